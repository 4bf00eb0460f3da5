/*
 * Fragment that shows related manga as stacked collections, feeding RelatedViewModel's collection
 * list into the base class's CollectionViewModels and emptying the options menu. The base
 * constructor inflates manga_detailed_recommended_fragment.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.MangaRelatedFragment")]
    [MvxOwnedViewModelFragment]
    public class MangaRelatedFragment : MangaCollectionStackGroupFragment<RelatedViewModel>
    {
        public MangaRelatedFragment() : base(Resource.Layout.manga_detailed_recommended_fragment)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate so the fragment takes part in menu creation and gets the
            // chance to clear the menu.
            HasOptionsMenu = true;

            base.OnCreate(savedInstanceState);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            // We don't need the menu to pass on to the activity for this fragment.

            menu.Clear();
        }

        protected override void OnBinding()
        {
            base.OnBinding();
            var set = this.CreateBindingSet<MangaRelatedFragment, RelatedViewModel>();
            // Each change to the view model's list reaches the base setter, which rebuilds the
            // stack only when a different list instance arrives.
            set.Bind(this).For(v => v.CollectionViewModels).To(vm => vm.CollectionViewModels);
            set.Apply();
        }

    }
}
