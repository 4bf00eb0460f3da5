// Stand-in for Mono.Android's Android.Preferences.PreferenceManager: the default shared preferences
// (named PACKAGE_preferences, as on Android).
using Android.Content;
using Android.Runtime;

namespace Android.Preferences
{
    [Register("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
    public class PreferenceManager : Java.Lang.Object
    {
        PreferenceManager() { }

        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
        }
    }
}
