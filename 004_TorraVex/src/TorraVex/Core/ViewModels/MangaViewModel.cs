/*
 * Drives a screen for a single manga and mirrors the current manga into a child detail view model.
 * Init reads the navigation parameter, which is either a full Manga or an integer id. On first
 * start, OnStart either fetches the manga by id and then starts the detail view model, or starts
 * it straight away. Commands navigate back or to the chapter list, and AddRecentManga records the
 * current manga in user preferences.
 */
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Services.Social;
using TorraVex.Core.ViewModels;
using System.Windows.Input;

namespace TorraVex.Core.ViewModels
{
    public class MangaViewModel : BaseViewModel {
        #region Services
        private IMangaService _mangaService;
        private IFacebookService _facebookService;
        private IUserPreferenceService _preferences;

        public MangaViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService, IFacebookService facebookService)
            : base(serviceLocator) {
                _preferences = serviceLocator.UserPreference;
                _mangaService = mangaService;
                // Registers this view model as the receiver of the manga service's status updates.
                _mangaService.StatusUpdate = this;
            _facebookService = facebookService;
            DetailViewModel = Mvx.IocConstruct<MangaDetailViewModel>();
        }
        #endregion
        #region Property
        private Manga _manga;
        public MangaDetailViewModel DetailViewModel { get; private set; }

        public int StartWithMangaId { get; set; }
        public Manga Manga {
            get { return _manga; }
            set {
                // A reference-equality check skips re-pushing the same manga and raising a
                // redundant notification.
                if (_manga == value) return;
                _manga = value;
                // The detail view model receives the manga before listeners are notified.
                DetailViewModel.Manga = _manga;
                RaisePropertyChanged(() => Manga);
            }
        }

        #endregion

        #region Public Method

        public void Init(ParameterKey key) {
                var data = Services.Parameter.Retrieve(key);
                if (data != null) {
                    // Any non-Manga parameter is cast to int, so any other type throws at that
                    // cast.
                    if (data is Manga) {
                        Manga = data as Manga;
                        _mangaService.PreferLocal = Manga.IsLocal;
                    }
                    else {
                        StartWithMangaId = (int)data;
                    }
                }
        }

        protected override void OnStart(bool reactivated) {
            base.OnStart(reactivated);
            if (!reactivated) {
                if (Manga == null) {
            // If there is no manga and no positive id, the detail view model starts without a
            // manga.
            if (StartWithMangaId > 0) {
                // For example, id 42 requests "manga/42?full=1". A null result leaves the detail
                // view model unstarted.
                _mangaService.GetMangaDetail("manga/" + StartWithMangaId + "?full=1", false, manga => {
                    if(manga == null) return;
                    Manga = manga;
                    DetailViewModel.StartViewModel();
                });
                // Returning here defers starting the detail view model until the fetch callback
                // runs.
                return;
                    }
                }
                DetailViewModel.StartViewModel();
            }
        }
        #endregion
        #region Commands

        private MvxCommand _backCommand;
        public ICommand BackCommand {
            get {
                _backCommand = _backCommand ?? new MvxCommand(Close);
                return _backCommand;
            }
        }

        private MvxCommand<Manga> _showChapterCollectionCommand;

        public ICommand ShowChapterCollectionCommand {
            get {
                // The manga is stored in the parameter service and only its key is passed to the
                // chapter list.
                _showChapterCollectionCommand = _showChapterCollectionCommand ?? new MvxCommand<Manga>(manga => this.ShowViewModelExt<ChapterCollectionViewModel>(Services.Parameter.Store(manga), null, null));
                return _showChapterCollectionCommand;
            }
        }

        #endregion

        public void AddRecentManga() {
            _preferences.RecentViewData.AddRecentManga(Manga);
        }
    }
}
