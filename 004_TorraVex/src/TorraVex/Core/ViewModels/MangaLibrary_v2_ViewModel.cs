/*
 * Shows the user's filtered manga library as pages, loading items from the manga service in blocks
 * of PagesPerRequest pages whose request parameters come from the saved filter. The base class
 * first asks for the total through OnGetPagesCount, then fills slots block by block through
 * OnGetPagesContent. The commands here change the title index, or refetch when the filter changes,
 * and both return to the first page.
 */
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using System;
using System.Windows.Input;

namespace TorraVex.Core.ViewModels
{
    public class MangaLibrary_v2_ViewModel : PagingMangaCollectionViewModel
    {
        public MangaLibrary_v2_ViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService, ISystemService systemService)
            : base(serviceLocator, mangaService, systemService)
        {

        }

        protected override void OnStart(bool reactivated)
        { 
            if (reactivated)
                return;

            // Only the first start loads, keeping the page index and allowing cached data.
            Refetch(false, false, null);
        }

        protected override void OnGetPagesCount(bool refresh, Action<PagingMangaCollection> complete)
        {
            var filter = AppSettings.FilterParam;
            // Any block-sized request reports the total, so the first page is asked for.
            var param = filter.GetParam(PageSize * PagesPerRequest, 1);
            _mangaService.GetMangaCollection(param, refresh, complete);
        }

        protected override void OnGetPagesContent(bool refresh, Action<PagingMangaCollection> complete)
        {
            var filter = AppSettings.FilterParam;
            // Turns the zero-based page into a one-based block request, e.g. PageSize 20,
            // PagesPerRequest 10 and page 23 give block 2 and a request for page 3, which holds
            // items 400 to 599.
            var pageIndex = CurrentPageIndex / PagesPerRequest;
            var param = filter.GetParam(PageSize * PagesPerRequest, pageIndex + 1);

            _mangaService.GetMangaCollection(param, refresh, complete);
        }

        #region MVVM

        MvxCommand _refetchOnFilterChangedCommand;
        MvxCommand<string> _changeTitleIndexCommand;
        MvxCommand _showSearchCompactCommand;

        public ICommand RefetchOnFilterChangedCommand
        {
            get
            {
                _refetchOnFilterChangedCommand = _refetchOnFilterChangedCommand ?? new MvxCommand(DoRefetchOnFilterChangedCommand);
                return _refetchOnFilterChangedCommand;
            }
        }

        public ICommand ChangeTitleIndexCommand 
        {
            get
            {
                _changeTitleIndexCommand = _changeTitleIndexCommand ?? new MvxCommand<string>(ExecuteChangeAlphabetCommand);
                return _changeTitleIndexCommand;
            }
        }

        public IMvxCommand ShowSearchCompactCommand
        {
            get { return _showSearchCompactCommand = _showSearchCompactCommand ?? new MvxCommand(DoShowSearchCompactCommand); }
        }

        private void DoRefetchOnFilterChangedCommand() {
            Refetch(true, false, null);
        }

        private void ExecuteChangeAlphabetCommand(string alphabet) {
         
            AppSettings.FilterParam.TitleIndex = alphabet;
            // The filter is changed in place, so the settings are flagged before refetching from
            // page 0.
            AppSettings.MarkAsChanged();
            Refetch(true, false, null);
        }

        void DoShowSearchCompactCommand()
        {
            ShowViewModel<SearchCompactViewModel>();
        }

        #endregion
    }
}
