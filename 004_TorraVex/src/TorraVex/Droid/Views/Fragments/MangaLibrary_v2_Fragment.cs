using System.Linq;
using Android.OS;
using Android.Views;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    /// <summary>
    /// The online library: the catalogue page by page under the saved filter. Its menu opens the
    /// search, the filter (applying it fetches again from the first page) and the title index (all
    /// titles, "#" or a letter).
    /// </summary>
    [Android.Runtime.Register("torravex.droid.views.fragments.MangaLibrary_v2_Fragment")]
    [MvxOwnedViewModelFragment]
    public class MangaLibrary_v2_Fragment : PagingMangaCollectionFragment
    {
        const string TitleIndexes = "#ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public MangaLibrary_v2_Fragment()
            : base(Resource.Layout.manga_library)
        {
        }

        MangaLibrary_v2_ViewModel Library
        {
            get { return (MangaLibrary_v2_ViewModel)ViewModel; }
        }

        /// <summary>
        /// The library asks the portal for one page of six titles at a time.
        /// </summary>
        protected override void SetPageSize()
        {
            ViewModel.PageSize = 6;
            ViewModel.PagesPerRequest = 1;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = GetText(Resource.String.view_MangaLibrary_v2_online_library);
            HasOptionsMenu = true;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.manga_library_menu, menu);
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_search:
                    Library.ShowSearchCompactCommand.Execute(null);
                    return true;

                case Resource.Id.action_filter:
                    var request = new MvxViewModelRequest(typeof(FilterViewModel), null, null, MvxRequestedBy.UserAction);
                    var filter = new FilterFragment((FilterViewModel)Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null));
                    filter.Apply += (sender, e) => Library.RefetchOnFilterChangedCommand.Execute(null);
                    filter.Show(FragmentManager, typeof(FilterFragment).Name);
                    return true;

                case Resource.Id.action_filter_index:
                    // The first entry ("All") clears the index.
                    var indexes = new[] { Library.GetButtonText("filter_all") }.Concat(TitleIndexes.Select(c => c.ToString())).ToArray();
                    new Android.Support.V7.App.AlertDialog.Builder(Activity, Resource.Style.GenreDialog)
                        .SetItems(indexes, (sender, e) => Library.ChangeTitleIndexCommand.Execute(e.Which == 0 ? null : indexes[e.Which]))
                        .Create().Show();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
