/*
 * Shows a paged manga collection with a title, a count subtitle and an options menu for help and
 * sorting. OnBinding feeds the view model's Items into this fragment's Items, and each new array
 * recomputes the subtitle. Menu choices are passed on to the view model, which holds the help
 * command and the sort option. Once the view exists, the recycler view gets a context menu
 * specific to this screen.
 */
using Android.OS;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.Droid.Views;
using TorraVex.Core.Models;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Views.Extensions;

namespace TorraVex.Droid.Views.Fragments
{
    [Android.Runtime.Register("torravex.droid.views.fragments.FavoriteManga_v2_Fragment")]
    [MvxOwnedViewModelFragment]
    public class FavoriteManga_v2_Fragment : TorraVex.Droid.Views.Fragments.PagingMangaCollectionFragment
    {
        private Manga[] _items;

        public FavoriteManga_v2_Fragment()
            : base(Resource.Layout.favorite_manga_view)
        {
        }

        public new Manga[] Items
        {
            get
            {
                return _items;
            }
            set
            {
                // The comparison is by reference. Assigning the same array again skips the work,
                // but a new array with equal contents still recomputes the subtitle.
                if (_items == value)
                    return; // no need to do anything

                _items = value;

                if (_items != null && _items.Length > 0)
                {
                    // For example, 4 items put 4 into the format resource. A null or empty array
                    // clears the subtitle instead.
                    this.Subtitle = string.Format(Resources.GetString(Resource.String.favoritemanga_items_format), _items.Length);
                }
                else
                {
                    this.Subtitle = "";
                }
            }
        }

        protected override void SetPageSize()
        {
            // Replaces the base page size with 6 items per page for this screen.
            ViewModel.PageSize = 6;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Title = GetText(Resource.String.activity_title_favoritemanga);
        }

        public override void OnViewCreated()
        {
            base.OnViewCreated();
            // Turning on HasOptionsMenu makes Android call OnCreateOptionsMenu for this fragment.
            HasOptionsMenu = true;

            // set context menu for album items only
            var recyclerView = this.FindViewById<PagingMangaCollectionRecyclerView>(Resource.Id.recyclerView);
            // If the layout has no recycler view with this id, the view keeps the default context
            // menu that its own constructor sets.
            if (recyclerView != null)
            {
                recyclerView.ItemContextMenuResourceId = Resource.Menu.favoritemanga_contextmenu;
            }

        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.favoritemanga_menu, menu);

            // Items are inflated first so that the tint reaches each of them.
            menu.SetItemsTintColorResource(Resource.Color.colorControlNormal);
            
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var viewModel = ViewModel as FavoriteManga_v2_ViewModel;

            // A handled item returns true, so the base handler is never reached for it; any other
            // id falls through to the base.
            switch (item.ItemId)
            {
                case Resource.Id.menu_help:
                                viewModel.ShowInfoCommand.Execute(null);
                            return true;

                case Resource.Id.favoritemanga_orderby_lastupdated:
                                // Only the view model's SortOption changes here; nothing in the
                                // fragment reorders Items itself.
                                viewModel.SortOption = FavoriteMangaSortOption.ByLastestUpdate;
                            return true;

                case Resource.Id.favoritemanga_orderby_name:
                                viewModel.SortOption = FavoriteMangaSortOption.ByName;
                            return true;
            }

          
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnBinding()
        {
            base.OnBinding();

            // The view model's Items flow into the Items property above, so the subtitle follows
            // each new array.
            this.CreateBindingSet<FavoriteManga_v2_Fragment, FavoriteManga_v2_ViewModel>().Bind(this).For(x => x.Items).To(uu => uu.Items).Apply();
        }
    }
}
