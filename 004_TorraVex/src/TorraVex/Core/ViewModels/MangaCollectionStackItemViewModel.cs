/*
 * Abstract base for one horizontal collection row in a stack. A subclass fetches a collection into
 * SpecificCollection. That setter derives a trimmed Mangas list, an upper-cased Title and the
 * empty indicator. ShowCollection opens SeeAllCollectionViewModel with this row's URL and title.
 * It passes this row's FetchFullCollectionDetail as the callback that loads the complete list
 * there. The popup menu dispatches to favoriting or showing info for the chosen manga.
 */
using System;
using System.Linq;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using Cirrious.MvvmCross.ViewModels;

namespace TorraVex.Core.ViewModels
{
    public abstract class MangaCollectionStackItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Upper bound on items shown in the compact row, and the size compact fetches request.
        /// </summary>
        public const int COMPACT_SIZE = 20;

        protected IMangaService _mangaService;
        protected IUserPreferenceService _userPrefService;

        public MangaCollectionStackItemViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService)
            : base(serviceLocator)
        {
            _mangaService = mangaService;
            _mangaService.StatusUpdate = this;
            _userPrefService = serviceLocator.UserPreference;
        }

        string _collectionUrl;

        public string CollectionUrl
        {
            get { return _collectionUrl; }
            set { _collectionUrl = value; }
        }

        SpecificMangaCollection _specificCollection;

        public SpecificMangaCollection SpecificCollection
        {
            get { return _specificCollection; }
            set
            {
                if (_specificCollection == value)
                {
                    return;
                }
                _specificCollection = value;

                // Keeps only the first COMPACT_SIZE items. For example, a 35-item collection
                // yields a 20-item Mangas, and a 7-item one stays at 7.
                Mangas = _specificCollection != null && _specificCollection.Mangas != null
                    ? new MangaCollection(_specificCollection.Mangas.Take(COMPACT_SIZE))
                    : null;

                Title = _specificCollection != null ? _specificCollection.Title : null;

                // A null collection and an empty one both show the empty indicator built from
                // EmptyText.
                if (_specificCollection == null || _specificCollection.IsEmpty())
                {
                    this.EmptyIndicator = new EmptyIndicator { Title = this.EmptyText };
                }
                else
                {
                    this.EmptyIndicator = null;
                }
            }
        }

        MangaCollection _mangas;

        public MangaCollection Mangas
        { 
            get { return _mangas; }
            set
            {
                if (_mangas == value) { return; }
                _mangas = value;
                RaisePropertyChanged(() => Mangas);
            }
        }

        string _title;

        public string Title
        {
            get { return _title; }
            set 
            { 
                // The comparison runs against the stored upper-cased value. Setting "Top" stores
                // "TOP", and setting "Top" again still differs from it, so the field is reassigned
                // and notification is raised again.
                if (_title == value) { return; }
                _title = value;
                if (_title != null)
                {
                    // Upper-cases with the content language's culture rather than the current
                    // culture, so language-specific casing rules apply.
                    _title = _title.ToUpper(LanguageUtil.GetCultureInfo(AppSettings.ContentLanguage));
                }
                RaisePropertyChanged(() => Title); 
            }
        }

        /// <summary>
        /// Subclasses may override this to show a different message when the row is empty.
        /// </summary>
        protected virtual string EmptyText
        {
            get { return GetCommonText(TID.EMPTY_VIEW_GENERAL_TEXT); }
        }

        protected override void OnStart(bool reactivated)
        {
            if (reactivated) { return; }

            // NeedRefresh decides whether this first fetch bypasses cached data.
            FetchCompactCollectionDetail(NeedRefresh, null);
        }

        /// <summary>
        /// Implementations should set SpecificCollection and then invoke complete, which may be
        /// null.
        /// </summary>
        public abstract void FetchCompactCollectionDetail(bool refresh, Action complete);

        /// <summary>
        /// Implementations pass the full list, or null, to complete. The see-all screen later calls
        /// this through SeeAllCollectionParams.RetrieveMangas.
        /// </summary>
        public abstract void FetchFullCollectionDetail(IMangaService mangaService, bool refresh, Action<MangaCollection> complete);

        #region Commands

        MvxCommand<Manga> _showMangaCommand;

        public IMvxCommand ShowMangaCommand
        {
            get { return _showMangaCommand = _showMangaCommand ?? new MvxCommand<Manga>(ShowMangaInfo); }
        }

        MvxCommand _showCollection;

        public IMvxCommand ShowCollection
        {
            get { return _showCollection = _showCollection ?? new MvxCommand(() =>
            {
                var nav = Services.Parameter;

                var param = new SeeAllCollectionParams
                {
                    Url = CollectionUrl,
                    Title = Title,
                    RetrieveMangas = FetchFullCollectionDetail,
                    ShouldCloseWhenSelectItem = this.ShouldCloseWhenSelectItem(),
                };
                // The params object is stored through the parameter service, and the returned
                // value is what travels with navigation.
                this.ShowViewModelExt<SeeAllCollectionViewModel>(nav.Store(param));
            });}
        }

        MvxCommand<PopUpAction<object>> _popUpCommand;

        public IMvxCommand PopUpCommand
        {
            get { return _popUpCommand = _popUpCommand ?? new MvxCommand<PopUpAction<object>>(OnMenuSelect); }
        }

        /// <summary>
        /// Overridden to make the see-all screen close itself when a manga is picked.
        /// </summary>
        protected virtual bool ShouldCloseWhenSelectItem()
        {
            return false;
        }

        void OnMenuSelect(PopUpAction<object> itemSelected)
        {
            System.Console.WriteLine("COLLECTION VIEW MODEL ============ SELECT ITEM");
            // Item is cast to Manga, so popup items must carry a Manga. Menu types other than
            // favorite and info are ignored.
            switch (itemSelected.MenuItemOrder)
            {
                case PopUpMenuType.POPUP_FAVORITE:
                    {
                        System.Console.WriteLine("COLLECTION VIEW MODEL ============ SELECT FAVORITE");
                        FavoriteManga((Manga)itemSelected.Item, null);
                        break;
                    }
                case PopUpMenuType.POPUP_INFO:
                    {
                        System.Console.WriteLine("COLLECTION VIEW MODEL ============ SELECT INFO");
                        ShowMangaInfoOrRead((Manga)itemSelected.Item);
                        break;
                    }
            }
        }

        #endregion Commands
    }
}
