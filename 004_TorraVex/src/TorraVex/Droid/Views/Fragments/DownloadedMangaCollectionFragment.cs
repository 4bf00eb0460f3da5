/*
 * Shows the downloaded-manga collection, reusing MangaCollectionFragment with its own layout and
 * wiring a downloads-specific item context menu, item popup clicks and a cancel-all options item
 * to the view model's commands.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Views.Extensions;

namespace TorraVex.Droid.Views.Fragments
{
    [MvxOwnedViewModelFragment]
    public class DownloadedMangaCollectionFragment : MangaCollectionFragment<DownloadedMangaCollectionViewModel>
    {
        public DownloadedMangaCollectionFragment() : base(Resource.Layout.fragment_downloaded_manga_collection) { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = GetText(Resource.String.my_manga);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // Lets the host call OnCreateOptionsMenu and OnOptionsItemSelected on this fragment.
            HasOptionsMenu = true;
            base.OnViewCreated(view, savedInstanceState);

            var rv = FindViewById<MangaCollectionRecyclerView>(Resource.Id.MyMangaRV);
            // If the layout has no such recycler view, items simply get no context or popup menu.
            if (rv != null)
            {
                rv.ItemContextMenuResourceId = Resource.Menu.download_context;
                // Popup menu clicks on an item are routed to the view model's PopUpCommand.
                rv.ItemPopupMenuItemClick = ViewModel.PopUpCommand;
            }
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.downloads, menu);
            menu.SetItemsTintColorResource(Resource.Color.menu_text);
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Only the cancel item is handled here; every other item falls through to the base
                // class.
                case Resource.Id.cancel_button:
                    ViewModel.CancelAllDownloadCommand.Execute(null);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
