/*
 * Builds the state behind a side navigation menu: a grouped list of entries, an account header and
 * a free-ride countdown string. The constructor connects the free-ride service events and four
 * messenger subscriptions, fills the header from the current user, and then calls ReloadData to
 * build the entries. ReloadData keeps references to the announcement, favorites and downloads
 * entries it creates, so the message handlers can later set or clear those entries' badge
 * accessories. Selection is tracked in two ways: by Id through SelectedItem, or by item instance
 * through ItemSelectCommand. Every command is built on first read and cached in a field, so each
 * later read returns the same instance.
 */
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Messenger;
using System;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;

namespace TorraVex.Core.ViewModels
{
	public class NavigationMenuViewModel : BaseViewModel
	{		
		public const string COMMAND_ADD_TO_QUICK_ACCESS = "COMMAND_ADD_TO_QUICK_ACCESS";

		private NavMenuItemCollection _Items;
		private string _FreeRideRemainingTime;
		/// <summary>
		/// These fields hold the tokens returned by the four Subscribe calls in the constructor,
		/// for as long as the view model exists.
		/// </summary>
		private SubscriptionToken _onUserChangedToken;
		private SubscriptionToken _onMesgChangedToken;
		private SubscriptionToken _onFavoritedMangaUpdatedToken;
		private SubscriptionToken _onDownloadMangaChangedToken;
		/// <summary>
		/// These fields are reassigned on every ReloadData call. The message handlers read them to
		/// change the badge Accessory of these three entries.
		/// </summary>
		private NavMenuItem _navAnnouncmentItem;
		private NavMenuItem _navFavoriteItem;
		private NavMenuItem _navDownloadsItem;
		private IFreeRideService freeRideService;
		private int _numberOfUpdatedFavoriteManga;
		private string _seletedItem;
		private MvxCommand<NavCommonItem> _itemSelectCommand;
		private MvxCommand _homeCommand;
		private MvxCommand _AccountHeaderCommand;
		private MvxCommand _allMangaCommand;
		private MvxCommand _recentCommand;
		private MvxCommand _systemMessageCommand;
		private MvxCommand _downloadsCommand;
		private MvxCommand _favoritesCommand;
		private MvxCommand _settingsCommand;
		private MvxCommand _proVersionCommand;
		private MvxCommand _copyRightCommand;
		private MvxCommand _moreAppCommand;
		private MvxCommand _hichHikingCommand;

		public static readonly string ITEM_HOME         = "ITEM_HOME";
		public static readonly string ITEM_LIBRARY      = "ITEM_LIBRARY";
		public static readonly string ITEM_ANNOUNCEMENT = "ITEM_ANNOUNCEMENT";
		public static readonly string ITEM_FREE_DRIVE   = "ITEM_FREE_DRIVE";
		public static readonly string ITEM_RECENT       = "ITEM_RECENT";
		public static readonly string ITEM_DOWNLOAD     = "ITEM_DOWNLOAD";
		public static readonly string ITEM_FAVORITE     = "ITEM_FAVORITE";
		public static readonly string ITEM_SETTINGS     = "ITEM_SETTINGS";
		public static readonly string ITEM_PROVERSION   = "ITEM_PROVERSION";
		public static readonly string ITEM_COPYRIGHT    = "ITEM_COPYRIGHT";
		public static readonly string ITEM_MOREAPP      = "ITEM_MOREAPP";
		public UserDetailViewModel UserDetailViewModel { get; set; }

		public NavMenuItemCollection Items {
			get { return _Items; }
			private set {
				_Items = value;
				RaisePropertyChanged(() => Items);
			}
		}
	
		/// <summary>
		/// Holds the text form of a TimeSpan in the h:mm:ss format; for example, 1 h 5 min 3 s
		/// becomes "1:05:03". The equality check skips the change notification when the text
		/// repeats, such as a second RunOutOfTime event that again gives "0:00:00".
		/// </summary>
		public string FreeRideRemainingTime
		{
			get { return _FreeRideRemainingTime; }
			set
			{
				if (_FreeRideRemainingTime == value) {
					return;
				}
				_FreeRideRemainingTime = value;
				RaisePropertyChanged(() => FreeRideRemainingTime);
			}
		}

		public NavAccountItem AccountHeader { get; private set; }

		private IUserPreferenceService _userPreference  { get; set; }
		private IUserService _userService { get; set; }

		/// <summary>
		/// Unlike FreeRideRemainingTime, this setter raises a change notification on every
		/// assignment, even when the value is the same.
		/// </summary>
		public int numberOfUpdatedFavoriteManga {
			get { return _numberOfUpdatedFavoriteManga; }
			set {
				_numberOfUpdatedFavoriteManga  = value;
				RaisePropertyChanged(() => numberOfUpdatedFavoriteManga);
			}
		}

		public NavigationMenuViewModel(IViewModelServiceLocator serviceLocator) : base(serviceLocator)
		{			
			// Sets the field directly, so no change notification is raised during construction.
			_FreeRideRemainingTime = TimeSpan.Zero.ToString (@"h\:mm\:ss");
			_userPreference = serviceLocator.UserPreference;
			_userService = serviceLocator.UserService;
			// This service is resolved from the MvvmCross container, not from the service locator
			// passed in.
			freeRideService = Cirrious.CrossCore.Mvx.Resolve<IFreeRideService> ();
			freeRideService.RunOutOfTime += (sender, e) => {
				FreeRideRemainingTime = TimeSpan.Zero.ToString (@"h\:mm\:ss");
			};
			// The handler casts e with "as" and then reads RemainingTime, so it expects every
			// event argument to be a FreeRideEventArgs.
			freeRideService.RemainingTimeChanged += (sender, e) => {
				FreeRideRemainingTime = (e as FreeRideEventArgs).RemainingTime. ToString (@"h\:mm\:ss");
			};

			_onUserChangedToken = serviceLocator.Messenger.Subscribe (new Action<UserChangedMessage> (OnUserChanged));
			_onMesgChangedToken = serviceLocator.Messenger.Subscribe (new Action<FetchSystemMsgFinishedMessage> (OnMessageChanged));
			_onFavoritedMangaUpdatedToken = serviceLocator.Messenger.Subscribe (new Action<FavoritedMangaUpdatedMessage> (OnFavoriteMangaUpdated));

			_onDownloadMangaChangedToken = serviceLocator.Messenger.Subscribe (new Action<DownloadMangaMessage> (OnDownloadingMangaChanged));

			// The header must exist before RefreshUserSection runs, because that method writes
			// into it. Reading ShowProfileCommand here creates and caches that command.
			this.AccountHeader  = new NavAccountItem () {
				SelectCommand = ShowProfileCommand
			};

			// Starts from the user already signed in (a start from saved credentials may finish
			// before this menu subscribes); a later UserChangedMessage replaces it.
			RefreshUserSection (_userService.CurrentUser);
			ReloadData ();
		}
		public void ReloadData ()
		{
			NavMenuItemCollection items = new NavMenuItemCollection ();
			// The announcement entry is stored in a field before it is added to a group, so
			// OnMessageChanged can find it later.
			_navAnnouncmentItem = new NavMenuItem () {
				Id = ITEM_ANNOUNCEMENT,
				Title = ITEM_ANNOUNCEMENT,
				Image = "nav_icon_sys_messager",
				Accessory = new AccessoryInfo () {
					Type = AccessoryTypes.NeedAttention,
					Text = String.Empty
				},
				SelectCommand = ShowSystemMessageCommand
			};

			items.AddGroupParams("", 
			                     new NavMenuItem () {
				Id = ITEM_HOME,
				Title = ITEM_HOME,
				Image = "nav_icon_home",
				SelectCommand = ShowHomeCommand
			}, 
			                     new NavMenuItem () {
				Id = ITEM_LIBRARY,
				Title = ITEM_LIBRARY,
				Image = "nav_icon_browse_comics",
				SelectCommand = BrowseMangasCommand
			}, _navAnnouncmentItem);
			
			_navFavoriteItem = new NavMenuItem () {
				Id = ITEM_FAVORITE,
				Title = "Favorites",
				Image = "nav_favourite",
				Accessory = new AccessoryInfo () {
					Type = AccessoryTypes.NeedAttention,
					Text = ""
				},
				SelectCommand = ShowFavortitesCommand
			};
			
			_navDownloadsItem = new NavMenuItem () {
				Id = ITEM_DOWNLOAD,
				Title = "Downloads",
				Image = "nav_icon_download",
				Accessory = new AccessoryInfo () {
					Type = AccessoryTypes.NeedAttention,
					Text = ""
				},
				SelectCommand = ShowDownloadedMangasCommand
			};

			items.AddGroupParams ("NAVI_HEADER_COMICS",
			                      new NavMenuItem () {
				Id = ITEM_RECENT,
				Title = "Recently Viewed",
				Image = "nav_icon_recently_viewed_1",
				Accessory = new AccessoryInfo () {
					Type = AccessoryTypes.NeedAttention,
					Text = ""
				},
				SelectCommand = ShowRecentsCommand
			}, 
			                      _navFavoriteItem,
			                      _navDownloadsItem);


			items.AddGroupParams ("NAVI_HEADER_SYSTEM",
			                      new NavMenuItem () {
				Id = ITEM_SETTINGS,
				Title = ITEM_SETTINGS,
				Image = "nav_icon_setting",
				SelectCommand = ShowSettingsCommand
			},
			                      new NavMenuItem () {
				Id = ITEM_COPYRIGHT,
				Title = ITEM_COPYRIGHT,
				Image = "nav_icon_copyright",
				SelectCommand = ShowCopyrightCommand
			});
			// The published list is the result of Clone with true, not the local collection
			// itself. Assigning it through the Items setter raises the change notification.
			Items = items.Clone<NavMenuItemCollection> (true);
		}

		/// <summary>
		/// A null user and a guest user are handled the same way: the header shows the localized
		/// ACCOUNT_HEADER_LOGIN text, and the avatar, provider and email are cleared. Only a
		/// signed-in, non-guest user fills all four fields.
		/// </summary>
		public void RefreshUserSection(User360 user)
		{
			if(user != null && !user.IsGuest)
			{
				AccountHeader.Username = user.DisplayName;
				AccountHeader.AvatarUrl = user.Picture;
				AccountHeader.Provider = user.Provider;
				AccountHeader.Email = user.Email;
			}
			else
			{
				AccountHeader.Username = GetText("ACCOUNT_HEADER_LOGIN");
				AccountHeader.AvatarUrl = null;
				AccountHeader.Provider = null;
				AccountHeader.Email = null;
			}
		}

		public void OnUserChanged(UserChangedMessage msg){
			RefreshUserSection (msg.User);
		}

		/// <summary>
		/// The message payload is not read. The count comes from the saved message data, so 5
		/// stored messages with 2 unread give a badge of "2". When there are no unread messages,
		/// the accessory is set to null, which removes the badge entirely.
		/// </summary>
		public void OnMessageChanged(FetchSystemMsgFinishedMessage msgs){
			var msgData = _userPreference.MessageData.Messages;
			var unreadCounts = msgData.Count (item => !item.WasRead);

			if (unreadCounts > 0) {				
				_navAnnouncmentItem.Accessory = new AccessoryInfo () {
					Text = unreadCounts.ToString(),
					Type = AccessoryTypes.NeedAttention
				};
			} else {
				_navAnnouncmentItem.Accessory = null;
			}
		}

		/// <summary>
		/// Same pattern as OnMessageChanged, but the count comes from the message: 3 updated titles
		/// show "3", and 0 or a negative count clears the accessory.
		/// </summary>
		public void OnFavoriteMangaUpdated(FavoritedMangaUpdatedMessage msg){
			if (msg.NumberOfMangaUpdated > 0) {				
				_navFavoriteItem.Accessory = new AccessoryInfo () {
					Text = msg.NumberOfMangaUpdated.ToString(),
					Type = AccessoryTypes.NeedAttention
				};
			} else {
				_navFavoriteItem.Accessory = null;
			}
		}

		/// <summary>
		/// The badge shows the number of chapters still downloading. It is cleared when that number
		/// is not positive.
		/// </summary>
		public void OnDownloadingMangaChanged(DownloadMangaMessage msg){
			if (msg.NumDownloadingChapters > 0) {				
				_navDownloadsItem.Accessory = new AccessoryInfo () {
					Text = msg.NumDownloadingChapters.ToString(),
					Type = AccessoryTypes.NeedAttention
				};
			} else {
				_navDownloadsItem.Accessory = null;
			}
		}

		/// <summary>
		/// Only entries that are NavMenuItem are checked. An entry whose Id equals the old
		/// selection is turned off, and an entry whose Id equals the new value is turned on; all
		/// other entries keep their state. Setting the same value again does nothing.
		/// </summary>
		public string SelectedItem
		{
			get{ return _seletedItem;}
			set
			{
				if (_seletedItem == value)
				{
					return;
				}
				foreach(var item in Items.Where(p=>p is NavMenuItem).Cast<NavMenuItem>())
				{
					if (item.Id == _seletedItem) 
					{
						item.Selected = false;
					} 
					else if (item.Id == value) 
					{
						item.Selected = true;
					}
				}
				_seletedItem = value;
			}
		}

		/// <summary>
		/// Runs the entry's own command only when it is set and CanExecute(null) returns true.
		/// After that, it marks exactly the chosen instance as selected and every other NavMenuItem
		/// as unselected. This path does not change the value SelectedItem reports.
		/// </summary>
		public ICommand ItemSelectCommand {get{ 
				return _itemSelectCommand = _itemSelectCommand ?? new MvxCommand<NavCommonItem> (
					nav => { 
						if (nav.SelectCommand != null) {
							if (nav.SelectCommand.CanExecute (null)) {
								nav.SelectCommand.Execute (null);

								foreach (var item in Items.Where(p=>p is NavMenuItem)){
									((NavMenuItem)item).Selected = (item == nav);
								}
							}
						} 
					}
				);
			}
		}

		/// <summary>
		/// Each getter uses ?? to create its command once and stores it through the assignment.
		/// Home and profile navigate with ShowViewModelExt, while the other commands use
		/// ShowViewModel.
		/// </summary>
		public ICommand ShowHomeCommand  	   { get { return _homeCommand		    = _homeCommand          ?? new MvxCommand (()=>{ShowViewModelExt<HomeViewModel>();     }); }}
		/// <summary>
		/// IsSignIn is checked each time the command runs, not when the command is created. A
		/// signed-in user opens the detail view, and anyone else opens the login view.
		/// </summary>
		public ICommand ShowProfileCommand     { get { return _AccountHeaderCommand = _AccountHeaderCommand ?? new MvxCommand (()=>{
			if(_userService.IsSignIn)
				ShowViewModelExt<UserDetailViewModel>();     
			else
				ShowViewModelExt<UserLoginViewModel>(); }); }}
		public ICommand BrowseMangasCommand    { get { return _allMangaCommand      = _allMangaCommand      ?? new MvxCommand (()=>{
				ShowViewModel<MangaLibrary_v2_ViewModel>(); });}}
		public ICommand ShowRecentsCommand     { get { return _recentCommand        = _recentCommand        ?? new MvxCommand (()=>{ 
				ShowViewModel<RecentsMangaCollectionContainerViewModel>(); });}}
		public ICommand ShowSystemMessageCommand{get { return _systemMessageCommand = _systemMessageCommand ?? new MvxCommand (()=>{ 
				ShowViewModel<AnnouncementViewModel>(); });}}
		public ICommand ShowDownloadedMangasCommand { get { return _downloadsCommand = _downloadsCommand ?? new MvxCommand (()=>{ ShowViewModel<DownloadedMangaCollectionViewModel>(); });}}
		public ICommand ShowFavortitesCommand  { get { return _favoritesCommand     = _favoritesCommand     ?? new MvxCommand (()=>{ ShowViewModel<FavoriteManga_v2_ViewModel>();}); }}
		public ICommand ShowSettingsCommand    { get { return _settingsCommand      = _settingsCommand      ?? new MvxCommand (()=>{ 
				ShowViewModel<SettingsViewModel>(); });}}
		public ICommand ShowProVersionCommand  { get { return _proVersionCommand    = _proVersionCommand    ?? new MvxCommand (()=>{ 
				ShowViewModel<ProVersionViewModel>();});}}
		public ICommand ShowCopyrightCommand   { get { return _copyRightCommand     = _copyRightCommand     ?? new MvxCommand (()=>{ 
				ShowViewModel<CopyrightViewModel>();});}}
		/// <summary>
		/// Passes a Parameters object to the web content view, carrying the more-apps URL and the
		/// localized NAVI_ITEM_MOREAPP caption.
		/// </summary>
		public ICommand ShowMoreAppCommand     { get { return _moreAppCommand       = _moreAppCommand       ?? new MvxCommand (()=>{ 
				
				var parameter = new WebContentViewModel.Parameters () {
				Url = (AboutLocal.MoreAppsUrl),
				Caption = GetText ("NAVI_ITEM_MOREAPP")
				};

				ShowViewModel<WebContentViewModel>(parameter);
				});}}

		/// <summary>
		/// Calls HichHiking(null) on the service. The countdown is not updated here; the new time
		/// arrives later through the RemainingTimeChanged and RunOutOfTime handlers wired in the
		/// constructor.
		/// </summary>
		public ICommand FreeRideCommand {
			get { return _hichHikingCommand = _hichHikingCommand ?? new MvxCommand(() => {
				this.freeRideService.HichHiking (null);
			});}
		}
	}
}
