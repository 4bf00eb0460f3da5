/*
 * Shows one tutorial page by inflating its layout through the MvvmCross binding inflater, so its
 * views bind to the fragment's TutorialItemViewModel.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.Droid.Support.Fragging.Fragments;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.TutorialPageFragment")]
    public class TutorialPageFragment : MvxFragment<TutorialItemViewModel>
    {
        /// <summary>
        /// Android recreates fragments through a parameterless constructor, so one must exist.
        /// </summary>
        public TutorialPageFragment()
        {
        }

        /// <summary>
        /// The layout from BindingInflate, not the base result, becomes the fragment's view.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var bindingView = this.BindingInflate(Resource.Layout.frag_tutorial_page, null);

            return bindingView;
        }

    }
}
