// Stand-in for MvvmCross's FullFragging fragment extensions (Cirrious.MvvmCross.Droid.FullFragging.Fragments):
// EnsureBindingContextIsSet gives a platform fragment view an Android binding context that
// inflates through its activity's layout inflater (keeping the data context), or points an
// existing one at that inflater.
using Android.App;
using Android.OS;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;

namespace Cirrious.MvvmCross.Droid.FullFragging.Fragments
{
    public static class MvxFragmentExtensions
    {
        public static void EnsureBindingContextIsSet(this IMvxFragmentView fragment, Bundle savedInstanceState)
        {
            var activity = (fragment as Fragment)?.Activity;
            var inflater = activity != null ? new MvxSimpleLayoutInflaterHolder(activity.LayoutInflater) : null;
            if (fragment.BindingContext == null)
            {
                fragment.BindingContext = new MvxAndroidBindingContext(activity, inflater, fragment.DataContext);
                return;
            }
            var androidContext = fragment.BindingContext as IMvxAndroidBindingContext;
            if (androidContext != null && inflater != null)
                androidContext.LayoutInflater = inflater;
        }
    }
}
