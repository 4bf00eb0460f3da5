// Stand-in for MvvmCross-AndroidSupport's fragment extensions in
// Cirrious.MvvmCross.Droid.Support.Fragging.Fragments: BindingInflate on a fragment view inflates a
// layout through the fragment's Android binding context.
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.FullFragging.Fragments;

namespace Cirrious.MvvmCross.Droid.Support.Fragging.Fragments
{
    public static class MvxFragmentExtensions
    {
        public static View BindingInflate(this IMvxFragmentView fragment, int resourceId, ViewGroup viewGroup)
        {
            return MvxBindingContextOwnerExtensions.BindingInflate(fragment, resourceId, viewGroup);
        }
    }
}
