// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Droid.Platform saved state: a view model's saved
// state travels in an Android Bundle under one key, as a bundle of strings.
using Android.OS;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Droid.Platform
{
    public interface IMvxSavedStateConverter
    {
        IMvxBundle Read(Bundle bundle);
        void Write(Bundle bundle, IMvxBundle savedState);
    }

    public class MvxSavedStateConverter : IMvxSavedStateConverter
    {
        private const string ExtrasKey = "MvxSaveStateExtras";

        // The saved state in the bundle, or null when it holds none.
        public IMvxBundle Read(Bundle bundle)
        {
            var extras = bundle?.GetBundle(ExtrasKey);
            if (extras == null)
                return null;
            var result = new MvxBundle();
            foreach (var key in extras.KeySet())
                result.Data[key] = extras.GetString(key);
            return result;
        }

        public void Write(Bundle bundle, IMvxBundle savedState)
        {
            if (savedState == null || savedState.Data.Count == 0)
                return;
            var extras = new Bundle();
            foreach (var pair in savedState.Data)
                extras.PutString(pair.Key, pair.Value);
            bundle.PutBundle(ExtrasKey, extras);
        }
    }
}
