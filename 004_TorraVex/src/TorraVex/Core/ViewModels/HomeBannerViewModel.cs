/*
 * View model for the home screen banner strip. Starting the view loads banners once through the
 * manga service for the current content language. A failed load shows an empty indicator instead
 * of banners. Selecting a banner records a tracking event and then opens the banner's link through
 * the UI service. The constructor registers this view model as the manga service's StatusUpdate
 * target, so status from the service's calls reports here.
 */
using System;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using Cirrious.MvvmCross.ViewModels;

namespace TorraVex.Core.ViewModels
{
    public class HomeBannerViewModel : BaseViewModel
    {
        IMangaService _mangaService;
        IUIService _uiService;
        ITrackingService _trackingService;

        public HomeBannerViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService, IUIService uiService, ITrackingService trackingService)
            : base(serviceLocator)
        {
            _mangaService = mangaService;
            _mangaService.StatusUpdate = this;
            _uiService = uiService;
            _trackingService = trackingService;
        }

        BannerCollection _banners;

        public BannerCollection Banners
        {
            get { return _banners; }
            set
            {
                // Reference equality check, so assigning the same collection instance again raises
                // no change notification.
                if (_banners == value)
                {
                    return;
                }
                _banners = value;
                RaisePropertyChanged(() => Banners);
            }
        }

        protected override void OnStart(bool reactivated)
        {
            // Reactivation keeps the banners already loaded instead of fetching again.
            if (reactivated) { return; }

            FetchBanners(false, null);
        }

        public void FetchBanners(bool refresh, Action<BannerCollection> complete)
        {
            // Clears any earlier empty state before the request, so a retry that succeeds no
            // longer shows it.
            this.EmptyIndicator = null;
            _mangaService.GetBanners(AppSettings.ContentLanguage, refresh, (banners) => {
                // A null result leaves the previously loaded Banners in place and only shows the
                // empty indicator.
                if (banners == null) 
                {
                    this.EmptyIndicator = new EmptyIndicator { Title = GetCommonText(TID.EMPTY_VIEW_GENERAL_TEXT) };
                }
                else
                {
                    this.Banners = banners;
                }
                // The caller's callback receives the raw result, including null on failure.
                if (complete != null) { complete(banners); }
            });
        }

        MvxCommand<Banner> _bannerSelectCommand;

        public IMvxCommand BannerSelectCommand
        {
            // Created lazily on first access and reused afterwards.
            get { return _bannerSelectCommand = _bannerSelectCommand ?? new MvxCommand<Banner>(OnBannerSelected); }
        }

        void OnBannerSelected(Banner banner)
        {
            // Banners with no link do nothing: no tracking event and no URL opened.
            if (banner == null || String.IsNullOrEmpty(banner.Link)) { return; }

            _trackingService.TrackEvent(TrackingCategoryType.CATEGORY_HOME, TrackingActionType.ACTION_HOME_LINK, banner.Link, 1);

            _uiService.OpenUrl(banner.Link);
        }
    }
}
