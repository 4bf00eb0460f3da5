/*
 * Builds the filter screen's checkbox lists for genres, manga types, sites, chapter ranges and
 * publication status, lets the user toggle them, and writes the result back into the saved filter
 * settings. Genre, manga type and site lists come asynchronously from the manga service. Three
 * completion flags decide when the busy indicator is cleared and the caller's continuation runs.
 * Chapter ranges and publication status are built locally from static data. Every list starts with
 * an "All" entry whose id is AllFilter. Apply turns the checked ids of each loaded list into
 * settings, storing null where "All" is checked, then closes the view.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

#endregion

namespace TorraVex.Core.ViewModels
{
    public class FilterViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Sentinel id of the "All" entry that AddCollection puts first in every list. A checked
        /// "All" is saved as null, meaning no restriction for that group.
        /// </summary>
        private const int AllFilter = -1;
        private readonly IMangaService _mangaService;
        private List<FilterItem> _genreItems;
        private List<int> _selectedGenre;
        private List<FilterItem> _mangaTypeItems;
        private List<FilterItem> _demographicItems;
        private List<FilterItem> _siteItems;
        private List<FilterItem> _chapterRangeItems;
        private List<FilterItem> _publishcationStatusItems;
        private GenreFilterOperator _currentGenreOperator;
        private MvxCommand<FilterItem> _mangaSiteCheckedCommand;
        private MvxCommand<FilterItem> _genreCheckedCommand;
        private MvxCommand<FilterItem> _mangaTypeCheckedCommand;
        private MvxCommand _genreFilterOperatorCommand;
        private MvxCommand<FilterItem> _demographicCheckedCommand;
        private MvxCommand<FilterItem> _chapterRangeCheckedCommand;
        private MvxCommand<FilterItem> _publishcationStatusCheckedCommand;
        private MvxCommand _resetCommand;
        private MvxCommand _applyCommand;
        private MvxCommand _refreshCommand;
        /// <summary>
        /// Completion flags for FetchAll: index 0 for genres, 1 for manga types, 2 for sites. They
        /// are reset at the start of each FetchAll.
        /// </summary>
        private bool[] _filterProgress = new bool[3];
        /// <summary>
        /// Set to true only by a successful ApplyCommand; a failed apply closes the view with it
        /// still false.
        /// </summary>
        bool _closeWithApply;
        #endregion

        #region Constructors

        public FilterViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService)
            : base(serviceLocator)
        {
            _mangaService = mangaService;
            // Registers this view model as the service's progress sink, so the service's progress
            // reports arrive in StatusChanged below.
            _mangaService.StatusUpdate = this;
        }

        #endregion

        #region Property

        public List<int> SelectedGenre
        {
            get
            {
                return _selectedGenre;
            }
            set
            {
                _selectedGenre = value;
            }
        }

        public bool CloseWithApply
        {
            get { return _closeWithApply; }
            private set { _closeWithApply = value; }
        }

        public List<FilterItem> GenreItems
        {
            get { return _genreItems; }
            set
            {
                // Reference comparison, so toggling IsCheck on items inside the same list raises
                // no change notification; only assigning a different list does. The other list
                // properties follow the same rule.
                if (value == GenreItems)
                    return;

                _genreItems = value;
                RaisePropertyChanged(() => GenreItems);
            }
        }

        public List<FilterItem> MangaTypeItems
        {
            get { return _mangaTypeItems; }
            set
            {
                if (value == _mangaTypeItems)
                    return;

                _mangaTypeItems = value;
                RaisePropertyChanged(() => MangaTypeItems);
            }
        }

        public List<FilterItem> DemographicItems
        {
            get { return _demographicItems; }
            set
            {
                if (value == DemographicItems)
                    return;

                _demographicItems = value;
                RaisePropertyChanged(() => DemographicItems);
            }
        }

        public List<FilterItem> SiteItems
        {
            get { return _siteItems; }
            set
            {
                if (value == _siteItems)
                    return;

                _siteItems = value;
                RaisePropertyChanged(() => SiteItems);
            }
        }

        public List<FilterItem> ChapterRangeItems
        {
            get { return _chapterRangeItems; }
            set
            {
                if (value == _chapterRangeItems)
                    return;

                _chapterRangeItems = value;
                RaisePropertyChanged(() => ChapterRangeItems);
            }
        }

        public List<FilterItem> PublishcationStatusItems
        {
            get { return _publishcationStatusItems; }
            set
            {
                if (value == _publishcationStatusItems)
                    return;

                _publishcationStatusItems = value;
                RaisePropertyChanged(() => PublishcationStatusItems);
            }
        }

        public GenreFilterOperator CurrentGenreOperator
        {
            get { return _currentGenreOperator; }
            set
            {
                if (_currentGenreOperator == value)
                    return;

                _currentGenreOperator = value;
                RaisePropertyChanged(() => CurrentGenreOperator);
            }
        }
        #endregion

        #region Override

        public override void StatusChanged(ProgressStatus status, string message, float value)
        {
            switch (status)
            {
                case ProgressStatus.Started:
                case ProgressStatus.Running:
                    {
                        // A new indicator is created only when none exists, so later Running
                        // reports do not update the message or progress already shown. Ended does
                        // nothing here; FetchAll clears the indicator once all three fetches have
                        // called back.
                        if (BusyIndicator == null)
                        {
                            BusyIndicator = new BusyIndicator
                                            {
                                                Message = message,
                                                Progress = value,
                                                BlockUserInteraction = BlockUserInteractionWhenBusy
                                            };
                        }
                        break;
                    }

                case ProgressStatus.Ended:
                    break;
            }
        }

        public override void HandleError(Exception ex)
        {
            base.HandleError(ex);

            // Clearing these lists makes ApplyCommand skip genres and sites, so their previously
            // saved selections stay unchanged.
            GenreItems = null;
            DemographicItems = null;
            SiteItems = null;
        }

        #endregion

        public void Init()
        {
            // Starts the And/Or toggle from the saved setting; ApplyCommand writes it back.
            CurrentGenreOperator = AppSettings.FilterParam.GenreOperator;
        }

        protected override void OnStart(bool reactivated)
        {
            // On reactivation the lists and the user's unsaved checks are kept as they are instead
            // of being rebuilt from settings.
            if (reactivated)
                return;
            CloseWithApply = false;
            // false asks the service for data without forcing a server round trip; RefreshCommand
            // passes true instead.
            FetchAll(false, null);
        }

        #region Add Collection
        public List<FilterItem> AddSitesCollection(MangaSiteCollection mangaSiteCollection)
        {
            // Sites are sorted by name with language code, but the shown title is the plain name,
            // with the language as an upper-case prefix and an image key. For example, language
            // "en" gives Prefix "EN" and PrefixImage "drawable/lang_en".
            return AddCollection(FilterItemType.MangaSite,
                MangaSiteCheckedCommand,
                AppSettings.FilterParam.SiteIds,
                mangaSiteCollection.OrderBy(c => c.NameWithLanguageCode),
                m => m.Id,
                (mangaSite, filterItem) =>
                {
                    filterItem.Title = mangaSite.Name;
                    filterItem.Prefix = mangaSite.Language.ToUpper();
                    filterItem.PrefixImage = "drawable/lang_" + mangaSite.Language.ToLower();
                });
        }

        public List<FilterItem> AddDemographicCollection(DemographicCollection demographicCollection)
        {
            return AddCollection(FilterItemType.Demographic,
                DemographicCheckedCommand,
                AppSettings.FilterParam.DemographicIds,
                demographicCollection.OrderBy(m => m.Name),
                m => m.Id,
                (mangaSite, filterItem) =>
                {
                    filterItem.Title = mangaSite.Name;
                });
        }

        public List<FilterItem> AddMangaTypeCollection(MangaTypeCollection mangaTypeCollection)
        {
            return AddCollection(FilterItemType.MangaType,
                MangaTypeCheckedCommand,
                AppSettings.FilterParam.MangaTypeIds,
                mangaTypeCollection.OrderBy(m => m.Id),
                m => m.Id,
                (mangaSite, filterItem) =>
                {
                    filterItem.Title = mangaSite.Name;
                });
        }

        public List<FilterItem> AddGenreCollection(GenreCollection genreCollection)
        {
            return AddCollection(FilterItemType.Genre,
                GenreCheckedCommand,
                AppSettings.FilterParam.GenreIds,
                genreCollection.OrderBy(m => m.Name),
                m => m.Id,
                (mangaSite, filterItem) =>
                {
                    filterItem.Title = mangaSite.Name;
                });
        }

        public List<FilterItem> AddChapterRangeCollection()
        {
            return AddCollection(FilterItemType.ChapterRange,
               ChapterRangeCheckedCommand,
               AppSettings.FilterParam.ChapterRangeIds,
               FilterByChapterRange.Ranges.OrderBy(m => m.Name),
               m => m.Id,
               (mangaSite, filterItem) =>
               {
                   filterItem.Title = mangaSite.Name;
               });
        }

        public List<FilterItem> AddPublishcationStatusCollection()
        {
            // Publication status items come from every value of the MangaStatus enum, using the
            // integer value as the id. The int[] cast relies on the enum being int-backed.
            return AddCollection(FilterItemType.PublishcationStatus,
               PublishcationStatusCheckedCommand,
               AppSettings.FilterParam.PublishcationStatus,
               ((int[])Enum.GetValues(typeof(MangaStatus))).Select(p => (MangaStatus)p),
               m => (int)m,
               (mangaSite, filterItem) =>
               {
                   // Concatenating the enum value uses its name, so each title is looked up under
                   // "enum_status_" followed by that name.
                   filterItem.Title = Services.Localizer.GetText("enum_status_" + mangaSite);
               });
        }

        /// <summary>
        /// Builds one checkbox list: the "All" entry first, then one item per source element in the
        /// given order. Checks come from the saved ids. For example, saved ids [3, 7] over source
        /// ids 1, 3, 5 give All unchecked, 1 unchecked, 3 checked and 5 unchecked. Ids saved for
        /// elements no longer in the source are ignored.
        /// </summary>
        List<FilterItem> AddCollection<T>(FilterItemType type, ICommand checkedCommand, List<int> selectedIds, IEnumerable<T> src, Func<T, int> getId, Action<T, FilterItem> update)
        {
            // "All" is checked when there is no saved selection, whether the saved list is null or
            // empty.
            var allCheck = true;

            if (selectedIds != null)
            {
                if (selectedIds.Count > 0)
                    allCheck = false;
            }

            var filterItems = new List<FilterItem>
            {
                new FilterItem
                {
                    Id = AllFilter,
                    Title = GetButtonText("filter_all"),
                    Type = type,
                    IsCheck = allCheck,
                    CheckCommand = checkedCommand,
                }
            };

            foreach (var element in src)
            {
                var check = false;
                if (selectedIds != null)
                {
                    if (selectedIds.Contains(getId(element)))
                    {
                        check = true;
                    }
                }
                var filter = new FilterItem
                       {
                           Id = getId(element),
                           Type = type,
                           IsCheck = check,
                           CheckCommand = checkedCommand,
                       };

                // The caller's callback fills in the display fields, such as Title, after the id,
                // type, check state and command are set.
                update(element, filter);
                filterItems.Add(filter);
            }
            return filterItems;
        }
        #endregion

        #region Fetch
        void FetchGenreCollection(bool serverOnly, Action action)
        {
            _mangaService.GetGenreCollection(serverOnly,
                                                genreCollection =>
                                                {
                                                    // A null collection from the service leaves the list
                                                    // null, which ApplyCommand treats as "not loaded".
                                                    // The continuation runs only after the property is
                                                    // assigned.
                                                    GenreItems = genreCollection != null ? AddGenreCollection(genreCollection) : null;
                                                    if (action != null)
                                                        action();
                                                });
        }

        void FetchDemographicCollection(bool serverOnly, Action action)
        {
            _mangaService.GetDemographicCollection(serverOnly,
                                                demographicCollection =>
                                                {
                                                    DemographicItems = demographicCollection != null ? AddDemographicCollection(demographicCollection) : null;
                                                    if (action != null)
                                                        action();
                                                });
        }

        void FetchMangaTypeCollection(bool serverOnly, Action action)
        {
            _mangaService.GetMangaTypeCollection(serverOnly,
                                                mangaTypeCollection =>
                                                {
                                                    MangaTypeItems = mangaTypeCollection != null ? AddMangaTypeCollection(mangaTypeCollection) : null;
                                                    if (action != null)
                                                        action();
                                                });
        }

        void FetchSites(bool serverOnly, Action action)
        {
            _mangaService.GetMangaSiteCollection(serverOnly,
                                                mangaSiteCollection =>
                                                {
                                                    SiteItems = mangaSiteCollection != null ? AddSitesCollection(mangaSiteCollection) : null;
                                                    if (action != null)
                                                        action();
                                                });
        }


        /// <summary>
        /// Loads every list and runs action once all three service callbacks have completed, in
        /// whatever order they arrive. Chapter ranges and publication status are built only when
        /// still null, so a refresh keeps their current checks.
        /// </summary>
        public void FetchAll(bool refresh, Action action)
        {
            if (ChapterRangeItems == null)
                ChapterRangeItems = AddChapterRangeCollection();

            if (PublishcationStatusItems == null)
                PublishcationStatusItems = AddPublishcationStatusCollection();

            // Flags must be reset before the fetches start; otherwise stale true values from an
            // earlier run could fire the continuation after the first callback.
            _filterProgress[0] = _filterProgress[1] = _filterProgress[2] = false;
            RefreshableExecute(() =>
            {
                // Each callback marks its own flag, then checks all three. Only the callback that
                // finishes last clears the busy indicator and runs action. If one service call
                // never calls back, the indicator stays and action never runs.
                FetchGenreCollection(refresh, () =>
                {
                    _filterProgress[0] = true;
                    if (_filterProgress[0])
                    {
                        if (_filterProgress[1] && _filterProgress[2])
                        {
                            BusyIndicator = null;
                            if (action != null)
                                action();
                        }
                    }
                });
                FetchMangaTypeCollection(refresh, () =>
                {
                    _filterProgress[1] = true;
                    if (_filterProgress[0])
                    {
                        if (_filterProgress[1] && _filterProgress[2])
                        {
                            BusyIndicator = null;
                            if (action != null)
                                action();
                        }
                    }
                });
                FetchSites(refresh, () =>
                {
                    _filterProgress[2] = true;
                    if (_filterProgress[0])
                    {
                        if (_filterProgress[1] && _filterProgress[2])
                        {
                            BusyIndicator = null;
                            if (action != null)
                                action();
                        }
                    }
                });
            });
        }
        #endregion

        #region Click Event
        /// <summary>
        /// Applies one click to a list. Clicking "All" leaves it checked and clears every other
        /// item. In multi-select mode, the clicked item is toggled and "All" follows whether
        /// anything else is checked. In single-select mode, every other item, including "All", is
        /// cleared.
        /// </summary>
        void UpdateCheckedCollection(FilterItem selectedItem, List<FilterItem> itemCollection, bool isMulti = true)
        {
            if (selectedItem.Id == AllFilter)
            {
                // The expression is true for either value, so clicking "All" always leaves it
                // checked rather than toggling it.
                selectedItem.IsCheck = selectedItem.IsCheck || !selectedItem.IsCheck;
                if (selectedItem.IsCheck)
                {
                    foreach (var t in itemCollection)
                    {
                        if (t.Id != AllFilter)
                            t.IsCheck = false;
                    }
                }
            }
            else
            {
                if (isMulti)
                {
                    selectedItem.IsCheck = !selectedItem.IsCheck;
                    // Relies on "All" being at index 0, as AddCollection builds it. If "All" was
                    // checked and the user checks item 3, Any is true and "All" becomes unchecked.
                    // If the last checked item is unchecked, Any is false and "All" is checked
                    // again.
                    itemCollection[0].IsCheck = !itemCollection.Any(m => m.IsCheck);
                }
                else
                {
                    // Single-select mode, used for publication status: checking item 2 unchecks
                    // "All" and every other status.
                    selectedItem.IsCheck = !selectedItem.IsCheck;
                    foreach (var t in itemCollection)
                    {
                        if (t.Id != selectedItem.Id)
                            t.IsCheck = false;
                    }
                }
            }
        }

        public ICommand GenreCheckedCommand
        {
            // Each command is created once and cached. The lambda reads the list property when it
            // runs, so after a refresh it acts on the new list rather than the one that existed
            // when the command was made.
            get { return _genreCheckedCommand = _genreCheckedCommand ?? new MvxCommand<FilterItem>(selectedItem => UpdateCheckedCollection(selectedItem, GenreItems)); }
        }

        public ICommand MangaTypeCheckedCommand
        {
            get { return _mangaTypeCheckedCommand = _mangaTypeCheckedCommand ?? new MvxCommand<FilterItem>(selectedItem => UpdateCheckedCollection(selectedItem, MangaTypeItems)); }
        }

        public ICommand MangaSiteCheckedCommand
        {
            get { return _mangaSiteCheckedCommand = _mangaSiteCheckedCommand ?? new MvxCommand<FilterItem>(selectedItem => UpdateCheckedCollection(selectedItem, SiteItems)); }
        }
        
        public ICommand GenreFilterOperatorCommand
        {
            get
            {
                return _genreFilterOperatorCommand = _genreFilterOperatorCommand ?? new MvxCommand(() =>
                {
                    // Any value other than And switches to And, so the toggle settles into
                    // alternating between the two.
                    if (CurrentGenreOperator == GenreFilterOperator.And)
                    {
                        CurrentGenreOperator = GenreFilterOperator.Or;
                    }
                    else
                    {
                        CurrentGenreOperator = GenreFilterOperator.And;
                    }
                });
            }
        }

        public ICommand DemographicCheckedCommand
        {
            get { return _demographicCheckedCommand = _demographicCheckedCommand ?? new MvxCommand<FilterItem>(selectedItem => UpdateCheckedCollection(selectedItem, DemographicItems)); }
        }

        public ICommand ChapterRangeCheckedCommand
        {
            get { return _chapterRangeCheckedCommand = _chapterRangeCheckedCommand ?? new MvxCommand<FilterItem>(selectedItem => UpdateCheckedCollection(selectedItem, ChapterRangeItems)); }
        }

        public ICommand PublishcationStatusCheckedCommand
        {
            get { return _publishcationStatusCheckedCommand = _publishcationStatusCheckedCommand ?? new MvxCommand<FilterItem>(selectedItem => UpdateCheckedCollection(selectedItem, PublishcationStatusItems, false)); }
        }

        /// <summary>
        /// Restores the default view state of one list, with only "All" checked. Nothing is saved
        /// until ApplyCommand runs.
        /// </summary>
        void ResetCheckedCollection(List<FilterItem> itemCollection)
        {
            // Lists that failed to load or have not loaded yet are skipped.
            if (itemCollection == null)
                return;

            foreach (var item in itemCollection)
            {
                if (item.Id != AllFilter)
                    item.IsCheck = false;
                else
                    item.IsCheck = true;
            }
        }

        public ICommand ResetCommand
        {
            get
            {
                return _resetCommand = _resetCommand ?? new MvxCommand(() =>
                {
                    ResetCheckedCollection(GenreItems);
                    ResetCheckedCollection(MangaTypeItems);
                    ResetCheckedCollection(SiteItems);
                    ResetCheckedCollection(ChapterRangeItems);
                    ResetCheckedCollection(PublishcationStatusItems);
                });
            }
        }

        public ICommand ApplyCommand
        {
            get
            {
                return _applyCommand = _applyCommand ?? new MvxCommand(() =>
                {
                    try
                    {
                        // The settings object is changed in place, then marked as changed so the
                        // settings layer knows to persist it.
                        var filterParam = AppSettings.FilterParam;

                        filterParam.GenreOperator = _currentGenreOperator;

                        // A checked "All" is stored as null, meaning no restriction for that
                        // group. Otherwise the checked ids are stored. Example: [-1] becomes null,
                        // and [3, 7] stays [3, 7]. The same pattern repeats for each group below.
                        // A group whose list did not load keeps its saved selection.
                        if (GenreItems != null)
                        {
                            filterParam.GenreIds = GenreItems.Where(item => item.IsCheck).Select(item => item.Id).ToList();
                            filterParam.GenreIds = filterParam.GenreIds.Contains(AllFilter) ? null : filterParam.GenreIds;
                        }

                        if (MangaTypeItems != null)
                        {
                            filterParam.MangaTypeIds = MangaTypeItems.Where(item => item.IsCheck).Select(item => item.Id).ToList();
                            filterParam.MangaTypeIds = filterParam.MangaTypeIds.Contains(AllFilter) ? null : filterParam.MangaTypeIds;
                        }

                        if (SiteItems != null)
                        {
                            filterParam.SiteIds = SiteItems.Where(item => item.IsCheck).Select(item => item.Id).ToList();
                            filterParam.SiteIds = filterParam.SiteIds.Contains(AllFilter) ? null : filterParam.SiteIds;
                        }

                        // Chapter ranges and publication status are not null-checked, because
                        // FetchAll builds them synchronously before any fetch starts. An empty
                        // checked list is saved as an empty list rather than null.
                        filterParam.ChapterRangeIds = ChapterRangeItems.Where(item => item.IsCheck).Select(item => item.Id).ToList();
                        filterParam.ChapterRangeIds = filterParam.ChapterRangeIds.Contains(AllFilter) ? null : filterParam.ChapterRangeIds;

                        filterParam.PublishcationStatus = PublishcationStatusItems.Where(item => item.IsCheck).Select(item => item.Id).ToList();
                        filterParam.PublishcationStatus = filterParam.PublishcationStatus.Contains(AllFilter) ? null : filterParam.PublishcationStatus;

                        // Runs only after every group has been written; an exception in any group
                        // skips it and CloseWithApply.
                        AppSettings.MarkAsChanged();

                        CloseWithApply = true;

                        Close();
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is only written to the console and the view still
                        // closes, with CloseWithApply left false.
                        Console.WriteLine("apply failed:" + ex);
                        Close();
                    }
                });
            }
        }
        #endregion

        #region Refresh Event
        public ICommand RefreshCommand
        {
            get
            {
                return _refreshCommand = _refreshCommand ?? new MvxCommand(() =>
                {
                    // Refreshing is cleared only from the FetchAll continuation, which runs after
                    // all three server fetches have called back.
                    Refreshing = true;
                    // true forces the service to fetch from the server instead of returning cached
                    // collections.
                    FetchAll(true, () => { Refreshing = false; });
                });
            }
        }
        #endregion
    }
}
