/*
 * Lists the user's favorited manga page by page, asking the manga service for them by id.
 * UpdateIdList turns the stored favorite ids into one comma-separated string of base64 values.
 * Both page callbacks send that string with the saved sort option, and when it is empty they
 * complete with null without calling the service. OnStart and unfavoriting rebuild the string
 * before calling Refetch, while changing SortOption refetches directly. A message type carrying a
 * count of updated favorites is defined alongside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorraVex.Messenger;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
    /// <summary>
    /// Carries the sender and the number of favorited manga reported as updated.
    /// </summary>
    public class FavoritedMangaUpdatedMessage : TorraVex.Messenger.Message
    {
        public FavoritedMangaUpdatedMessage(object sender, int num) : base(sender)
        {
            NumberOfMangaUpdated = num;
        }

        public int NumberOfMangaUpdated { get; private set; }
    }

    public class FavoriteManga_v2_ViewModel : PagingMangaCollectionViewModel
    {
        /// <summary>
        /// Null when there are no favorites; only UpdateIdList sets it.
        /// </summary>
        private string _favoriteIdsString = null;
        private IPlatformService _platformService;

        public FavoriteManga_v2_ViewModel(IViewModelServiceLocator serviceLocator, 
            IMangaService mangaService, 
            ISystemService systemService, 
            IPlatformService platformService)
            : base(serviceLocator, mangaService, systemService)
        {
            _platformService = platformService;
        }

        /// <summary>
        /// Stored as an int in app settings; setting it saves the value and refetches at once.
        /// </summary>
        public FavoriteMangaSortOption SortOption
        {
            get 
            {
                return (FavoriteMangaSortOption)Services.UserPreference.AppSettings.FavoriteListSortOption;
            }
            set
            {
                Services.UserPreference.AppSettings.FavoriteListSortOption = (int)value;
                Refetch(false, false, null);
            }
        }

        protected override void OnStart(bool reactivated)
        {
            UpdateIdList();
            Refetch(false, false, null);
        }

        protected override void OnGetPagesCount(bool refresh, Action<PagingMangaCollection> complete)
        {
            if (String.IsNullOrEmpty(_favoriteIdsString))
            {
                complete.SafeInvoke(null);
                return;
            }

            // The stored option is sent shifted by one, so option 0 goes to the service as order
            // 1.
            var order = Services.UserPreference.AppSettings.FavoriteListSortOption + 1;

            // Asks for request page 1 with the same page size that content requests use, so the
            // count and the content pages line up.
            _mangaService.GetMangaCollectionFromIds(_favoriteIdsString,
                order,
                PageSize * PagesPerRequest,
                1,
                refresh,
                complete);
        }

        protected override void OnGetPagesContent(bool refresh, Action<PagingMangaCollection> complete)
        {        
            if (String.IsNullOrEmpty(_favoriteIdsString))
            {
                complete.SafeInvoke(null);
                return;
            }

            // Several view pages are fetched per request, and the request page is passed
            // one-based. Example: with PagesPerRequest 3 and PageSize 20, view page 4 maps to
            // request index 1 and is sent as page 2 of 60 items.
            var requestedPageIndex = CurrentPageIndex / PagesPerRequest;
            var order = Services.UserPreference.AppSettings.FavoriteListSortOption + 1;
            _mangaService.GetMangaCollectionFromIds(_favoriteIdsString, 
                order,
                PageSize * PagesPerRequest, 
                requestedPageIndex + 1, 
                refresh,
                (collection) => {

                    // Expects a non-null collection from the service here; watching states are
                    // updated before the caller's callback runs.
                    UpdateWatchingStates(collection.Results);
                    complete.SafeInvoke(collection);
                });
        }


        protected override EmptyIndicator CreateEmptyindicator()
        {
            var indicator = new EmptyIndicator();
            indicator.Title = GetText("label_favorite_empty_1");
            indicator.Subtitle = GetText("label_favorite_empty_2");
            indicator.ImageName = "no_reading.png";

            return indicator;
        }


        /// <summary>
        /// Removes the manga from stored favorites and rebuilds the id string so the next request
        /// leaves it out, then refetches.
        /// </summary>
        public void UnfavoriteManga(Manga manga)
        {
            Services.UserPreference.FavoriteData.Remove(manga);

            UpdateIdList();

            Refetch(false, true, null);
        }

        public void UpdateIdList()
        {
            var favoritedIds = Services.UserPreference.FavoriteData.Mangas;
            // A null or empty favorites list clears the string, which makes both page callbacks
            // complete with null.
            if (favoritedIds != null &&
                favoritedIds.Count > 0)
            {
                _favoriteIdsString = String.Join(",", 
                    favoritedIds.Select(i => 
                        CoreUtil.IntToBase64(i)
                        )
                   );
            }
            else
            {
                _favoriteIdsString = null;
            }
        }

        public void UpdateWatchingStates(IEnumerable<Manga> mangas)
        {
            var states = mangas.Select(m => m.HasNew).ToList();
            foreach (var manga in mangas)
            {
            }
        }

        /// <summary>
        /// Created on first access and cached, so bindings always get the same command instance.
        /// </summary>
        public System.Windows.Input.ICommand UnfavoriteMangaCommand
        {
            get
            {
                _unfavoriteMangaCommand = _unfavoriteMangaCommand ?? new MvxCommand<Manga>((manga) =>
                    {
                        UnfavoriteManga(manga);
                    });
                return _unfavoriteMangaCommand;
            }
        }
        private MvxCommand<Manga> _unfavoriteMangaCommand;

        public System.Windows.Input.ICommand ShowInfoCommand
        {
            get
            {
                // Shows a two-option message; the positive option opens this app's page in the
                // system settings, and both options return true.
                _showInfoCommand = _showInfoCommand ?? new MvxCommand(() =>
                    {
                        MessageToUser = new MessageToUser(GetCommonText("msg_ask_clear_favorites_0_1"),
                            GetCommonText("msg_ask_clear_favorites_0_2"))
                            .AddOption(GetButtonText("button_clear"), 
                                () =>
                                {
                                    _platformService.OpenThisAppInSettingsApp();
                                    return true;
                                }, 
                                MessageToUser.OptionStatus.Positive)
                             .AddOption(GetButtonText("button_done"), () => { return true; }, MessageToUser.OptionStatus.Negative);
                    });
                return _showInfoCommand;
            }
        }
        private MvxCommand _showInfoCommand;

        public System.Windows.Input.ICommand PopUpCommand
        {
            get
            {
                // Menu item 1 unfavorites and item 2 shows info or opens reading; any other order
                // does nothing. The item is cast to Manga, so any other item type throws.
                _popUpCommand = _popUpCommand ?? new MvxCommand<PopUpAction<object>>((a) =>
                    {
                        switch (a.MenuItemOrder) {

                            case 1:
                                UnfavoriteMangaCommand.Execute((Manga)a.Item);
                                break;

                            case 2:
                                ShowMangaInfoOrRead((Manga)a.Item);
                                break;

                            default:
                                break;
                        }
                    });
                return _popUpCommand;
            }
        }
        private MvxCommand<PopUpAction<object>> _popUpCommand;
    }
}
