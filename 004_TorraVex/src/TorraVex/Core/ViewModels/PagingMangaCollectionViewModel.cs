/*
 * Base for paged manga lists: Items is one array sized to the total item count whose slots are
 * filled block by block, a block being PagesPerRequest pages of PageSize items. Refetch first runs
 * the subclass's count request, which allocates the array and recomputes PageCount, then loads the
 * block holding CurrentPageIndex. Moving CurrentPageIndex loads the block for the new page, and
 * _pageRequested keeps each block to one request until the next recount. Subclasses supply both
 * requests and may override the empty indicator text.
 */
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using System;
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;
using Cirrious.CrossCore;
using System.Linq;
using System.Collections.Generic;

namespace TorraVex.Core.ViewModels
{
    public abstract class PagingMangaCollectionViewModel : BaseViewModel
    {
        protected IMangaService _mangaService;
        protected IUserPreferenceService _userPref;
        protected ISystemService _systemService;

        protected abstract void OnGetPagesCount(bool refresh, Action<PagingMangaCollection> complete);

        protected abstract void OnGetPagesContent(bool refresh, Action<PagingMangaCollection> complete);

        public PagingMangaCollectionViewModel(IViewModelServiceLocator serviceLocator,
                                              IMangaService mangaService, 
                                              ISystemService systemService)
            : base(serviceLocator)
        {
            PagesPerRequest = 10;

            _mangaService = mangaService;
            // Registers this instance as the service's status listener.
            _mangaService.StatusUpdate = this;
            _userPref = serviceLocator.UserPreference;
            _systemService = systemService;
        }
        
        int _itemCount;
        public int ItemCount
        {
            get { return _itemCount; }
            private set
            {
                _itemCount = value;
            }
        }

        /// <summary>
        /// Not set here; while it stays 0, UpdatePageCount keeps PageCount at 0.
        /// </summary>
        public int PageSize { get; set; }

        public int PagesPerRequest { get; set; }

        #region PageCount

        private int _pageCount;

        public int PageCount 
        {
            get { return _pageCount; }
            set
            {                              
                if (_pageCount == value)
                    return;  
                         
                _pageCount = value;
                RaisePropertyChanged(() => PageCount);
            }
        }

        public void UpdatePageCount()
        {
            if (ItemCount == 0 || PageSize == 0)
            {
                PageCount = 0;
                return;
            }

            // Ceiling division: 45 items with PageSize 20 give 2 full pages plus 1 partial page,
            // so 3.
            var numPage = ItemCount / PageSize;

            if (ItemCount % PageSize > 0)
                ++numPage;

            PageCount = numPage;
            
            // Pulls the index into the new range; moving from -1 to 0 here also starts the first
            // block's load through the setter.
            if (CurrentPageIndex < 0)
                CurrentPageIndex = 0;
            else if (CurrentPageIndex > (PageCount - 1))
                CurrentPageIndex = PageCount - 1;
        }

        #endregion

        #region CurrentPageIndex

        private int _currentPageIndex = -1;

        public int CurrentPageIndex 
        {
            get { return _currentPageIndex; }
            set
            {
                // Clamps to 0..PageCount-1, or to -1 when there are no pages; with 3 pages, 7
                // becomes 2.
                value = Math.Max(PageCount > 0 ? 0 : -1, Math.Min(PageCount - 1, value));

                if (_currentPageIndex == value)
                    return;

                _currentPageIndex = value;

                // Only a real page triggers loading, and FetchPagesContent skips blocks already
                // requested.
                if (_currentPageIndex >= 0)
                    FetchPagesContent(false, null);

                RaisePropertyChanged(() => CurrentPageIndex);
            }
        }

        #endregion

        #region Data

        Manga[] _items = null;
        public Manga[] Items
        {
            get { return _items; }
            set
            {
                if (_items == value)
                    return;
                
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        public void Refetch(bool resetPageIndex, bool refresh, Action complete)
        {
            // Content loads only inside the count callback, because the array and page range it
            // writes into come from that count.
            FetchPagesCount(resetPageIndex, refresh, () =>
            {
                if (ItemCount > 0)
                    FetchPagesContent(refresh, complete);
                else if (complete != null)
                    complete();
            });
        }

        #region FetchPagesCount

        private HashSet<int> _pageRequested = new HashSet<int>();

        public void FetchPagesCount(bool resetPageIndex, bool refresh, Action complete)
        {   
            // A recount replaces Items, so every block must be requested again.
            _pageRequested.Clear();
            RefreshableExecute(() =>
            {
                OnGetPagesCount(refresh, result => {
                    if (result == null)
                    {
                        EmptyIndicator = CreateEmptyindicator();
                        Items = null;
                        ItemCount = 0;
                    }
                    else
                    {
                        // Slots stay null until their block arrives; Count is the overall total,
                        // not the number of results returned.
                        Items = new Manga[result.Count];
                        ItemCount = result.Count;
                    }

                    UpdatePageCount();

                    if (resetPageIndex)
                        CurrentPageIndex = 0;
                    
                    if (complete != null)
                        complete();
                });
            });   
        }

        #endregion

        #region FetchPagesContent

        public void FetchPagesContent(bool refresh, Action complete)
        {
            // Blocks are numbered from 0: with PagesPerRequest 10, pages 0 to 9 are block 0 and
            // page 23 is block 2.
            var pageIndex = CurrentPageIndex / PagesPerRequest;

            // A block already requested, whether loaded or still in flight, is not asked for
            // again, and complete runs at once without waiting for it.
            if (_pageRequested.Contains(pageIndex))
            {
                if (complete != null)
                    complete();
                return;
            }
                
            // Marking before the request starts keeps page changes inside the same block from
            // sending duplicate requests meanwhile.
            var success = _pageRequested.Add(pageIndex);
            RefreshableExecute(() =>
            {
                OnGetPagesContent(refresh, (result) =>
                {                     
                    if (result == null || result.Count == 0)
                    {
                        // Unmarking lets a later page change retry this block.
                        _pageRequested.Remove(pageIndex);
                        EmptyIndicator = CreateEmptyindicator();
                    }
                    else
                    {
                        // With PageSize 20 and PagesPerRequest 10, block 2 starts at slot 400;
                        // with 450 items the copy is capped at the 50 remaining slots even if more
                        // results came back.
                        var contentOffset = (pageIndex) * PagesPerRequest * PageSize;
                        var copyCount = Math.Min(PagesPerRequest * PageSize, result.Results.Count);
                        copyCount = Math.Min(Items.Length - contentOffset, copyCount);

                        for (int i = 0; i < copyCount; i++)
                            Items[i + contentOffset] = result.Results[i];

                        // The array was changed in place, so the Items setter would see the same
                        // reference and raise nothing; the change is raised here instead.
                        RaisePropertyChanged(() => Items);
                    }

                    if (complete != null)
                        complete();
                });
            });
        }

        #endregion

        #endregion

        #region EmptyIndicator

        protected virtual EmptyIndicator CreateEmptyindicator()
        {
            return new EmptyIndicator
            {
                Title = GetText("empty_title"),
                Subtitle = GetText("empty_subtitle"),
            };
        }

        #endregion

        #region MVVM

        MvxCommand _showMenuCommand;
        MvxCommand _refreshCommand;
        MvxCommand<Manga> _showMangaCommand;

        public ICommand ShowMenuCommand
        {
            get
            {
                _showMenuCommand = _showMenuCommand ?? new MvxCommand(DoShowMenuCommand);
                return _showMenuCommand;
            }
        }

        public ICommand RefreshCommand
        {
            get
            {
                _refreshCommand = _refreshCommand ?? new MvxCommand(DoRefreshCommand);
                return _refreshCommand;
            }
        }

        public IMvxCommand ShowMangaCommand
        {
            get { return _showMangaCommand = _showMangaCommand ?? new MvxCommand<Manga>(ExecuteShowMangaCommand); }
        }

        private void DoShowMenuCommand() { 
            ShowViewModel<NavigationMenuViewModel>();
        }

        private void DoRefreshCommand()
        {            
            // Refetch with refresh keeps the current page, and the flag is cleared in its
            // completion callback.
            Refreshing = true;
            Refetch(false, true, () =>
            {      
                Refreshing = false;  
            });
        }
        
        void ExecuteShowMangaCommand(Manga obj) 
        {       
            // Slots of blocks not loaded yet are null, so selecting them does nothing.
            if (obj == null)
                return;

            ShowMangaInfo(obj);
        }

        #endregion
    }
}
