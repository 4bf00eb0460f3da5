/*
 * Backs a settings screen with bindable properties that read and write AppSettings and injected
 * services, plus lazily created commands for support, sharing, storage cleanup and navigation.
 * Most setters write the new value to a service or AppSettings, persist it with SaveLocal, then
 * raise PropertyChanged so bindings refresh. Prompts and busy indicators go out through the
 * MessageToUser and ProgressToUser properties. Disk work runs on Task.Factory.StartNew inside
 * async void helpers, whose callbacks then update DownloadLocation or re-raise size properties. A
 * hidden tap counter toggles debug mode, and OnStart chooses between registering for purchase
 * status and refreshing storage sizes.
 */
namespace TorraVex.Core.ViewModels
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Cirrious.CrossCore;
    using Cirrious.CrossCore.Exceptions;
    using Cirrious.MvvmCross.Plugins.Email;
    using Cirrious.MvvmCross.Plugins.Share;
    using Cirrious.MvvmCross.ViewModels;
    using TorraVex.Core.Services;
    using TorraVex.Core.Services.Social;
    using TorraVex.Core.Utilities;
    using Pelnevel;
    using Pelnevel.Caching;
    using Pelnevel.FileSystems;
    using Pelnevel.Persistence;
    using AdCallbacks;

    public class SettingsViewModel : BaseViewModel
    {
        #region Services

        IThemeService themeService;
        /// <summary>
        /// Holds the persisting Cache unwrapped from the injected global cache, so CacheSize can
        /// read its second-level storage directly.
        /// </summary>
        Cache cache;
        IDownloadStorage downloadStorage;
        IInAppPurchaseService iapService;
        ILocaleService localeService;
        IUIService uiService;
        ILocalMangaService localMangaService;
        IFacebookService fbService;
        IMvxShareTask twitterService;

        #endregion

        #region Lifecycle

        /// <summary>
        /// Every dependency arrives through injection. The cache argument must be a GlobalCache
        /// whose PersistingCache is a Cache, because both casts throw InvalidCastException
        /// otherwise.
        /// </summary>
        public SettingsViewModel(
			IViewModelServiceLocator serviceLocator,
			IThemeService themeService,
			ICache cache,
			IDownloadStorage downloadStorage,
			IInAppPurchaseService iapService,
			ILocaleService localeService,
			IUIService uiService,
			ILocalMangaService localMangaService,
            IFacebookService facebookService,
            IMvxShareTask twitterService) :
        base (serviceLocator)
        {
            this.themeService = themeService;
            this.cache = (Cache)((GlobalCache)cache).PersistingCache;
            this.downloadStorage = downloadStorage;
            this.iapService = iapService;
            this.localeService = localeService;
            this.uiService = uiService;
            this.localMangaService = localMangaService;
            this.fbService = facebookService;
            this.twitterService = twitterService;
        }

        /// <summary>
        /// On the first start the view model only registers itself as the purchase service's status
        /// receiver and skips the size refresh. On each reactivation it recomputes the storage
        /// sizes instead.
        /// </summary>
        protected override void OnStart (bool reactivated)
        {
            if (!reactivated)
            {
                this.iapService.StatusUpdate = this;
                return;
            }
            UpdateStorageSize ();
        }
            
        /// <summary>
        /// Re-raises the two computed size strings so bindings re-read them from storage. It also
        /// starts an asynchronous fetch of the exported size, which raises ExportSize itself when
        /// the result arrives.
        /// </summary>
        public void UpdateStorageSize ()
        {
            RaisePropertyChanged (() => CacheSize);
            RaisePropertyChanged (() => DownloadSize);
            getExportMangaSize ();
        }

        #endregion

        #region Properties
			
		#region General + hidden pattern

		/// <summary>
		/// Number of pattern presses counted in the current ten-second window; it is set back to
		/// zero after a toggle.
		/// </summary>
		int hiddenPatternCount = 0;
		/// <summary>
		/// Time of the first press in the current window; default(DateTime) guarantees that the
		/// next press starts a new window.
		/// </summary>
		DateTime hiddenPatternFirstTimePress;

		#endregion

        #region Language
        /// <summary>
        /// The language is mirrored in the locale service and in AppSettings. The setter updates
        /// the service first, then persists, then notifies.
        /// </summary>
        public LanguageCode Language
        {
            get
            {
                return localeService.Language;
            }
            set
            {
                localeService.Language = value;
                AppSettings.Language = value;
                AppSettings.SaveLocal();
                RaisePropertyChanged(() => Language);
            }
        }

        /// <summary>
        /// Derived view of Language. The setter converts the value and goes through Language, so
        /// persistence happens there, and PropertyChanged is raised for Language rather than for
        /// UILanguage.
        /// </summary>
        public UILanguage UILanguage
        {
            get
            {
                return Language.ToUILanguage();
            }
            
            set
            {
                Language = value.ToLanguageCode();
            }
        }

        public LanguageCode ContentLanguage
        {
            get
            {
                return AppSettings.ContentLanguage;
            }
            
            set
            {
                AppSettings.ContentLanguage = value;
                AppSettings.SaveLocal();
                RaisePropertyChanged(() => ContentLanguage);
				// Publishes only when something is subscribed. The message carries this view model
				// as sender and the content language just saved.
				if (Services.Messenger.HasSubscriptionsFor<LanguageChangedMessage>())
				{
					Services.Messenger.Publish(new LanguageChangedMessage(this, true, AppSettings.ContentLanguage));
				}
            }
        }
        #endregion

        #region Theme
        public AppTheme AppTheme
        {
            get
            {
                return themeService.Theme;
            }
            
            set
            {				
                // Block pro theme for non-pro user
                if (ThemeService.IsProTheme(value) && !Services.UserPreference.PurchasedContent.IsFullAccess)
                {
					// Pro themes need full access. Without it, the user gets a prompt with a
					// dismiss option and a positive option that opens ProVersionViewModel, and the
					// theme is left unchanged.
					MessageToUser = new MessageToUser(GetCommonText(StringTable.GetString(31215)),
                        GetCommonText(StringTable.GetString(31256)))
                        .AddOption(GetButtonText(StringTable.GetString(14156)), () => true)
                        .AddOption(GetButtonText(StringTable.GetString(31293)),
                            () =>
                            {
								ShowViewModelExt<ProVersionViewModel>();
                                return true;
                            }, MessageToUser.OptionStatus.Positive);
					// Raised without changing the theme, so a bound picker reads back the current
					// theme and drops the rejected selection.
					RaisePropertyChanged(() => AppTheme);
                    return;
                }
                
                // The theme goes to the service, then to AppSettings and disk, before bindings are
                // notified. After that a one-button confirmation message is shown.
                themeService.Theme = value;
                AppSettings.Theme = value;
                AppSettings.SaveLocal();
                RaisePropertyChanged(() => AppTheme);

                MessageToUser = new MessageToUser (GetText(StringTable.GetString(32782)),
                    GetText(StringTable.GetString(32825)),
                    GetButtonText(StringTable.GetString(14156)),
                    () => true);
            }
        }
        #endregion

        #region Download Settings

        public bool OnlyDownloadWithWifi
        {
            get
            {
                return AppSettings.OnlyDownloadWithWifi;
            }
            
            set
            {
                AppSettings.OnlyDownloadWithWifi = value;
                RaisePropertyChanged(() => OnlyDownloadWithWifi);
            }
        }

        #region Change download path

        /// <summary>
        /// Holds only the stored path string. Existing files are moved by
        /// SmartChangeDownloadLocation, which assigns this property only after its chosen disk work
        /// finishes.
        /// </summary>
        public string DownloadLocation
        {
            get
            {
                return AppSettings.DownloadLocation;
            }
            
            set
            {
                AppSettings.DownloadLocation = value;
                AppSettings.SaveLocal();
                RaisePropertyChanged(() => DownloadLocation);
            }
        }
        
        /// <summary>
        /// Chooses how to switch folders based on whether the old and new paths exist. If the old
        /// folder is missing, the path switches at once and complete gets true. If only the old
        /// folder exists, its size is compared with the free space at the new path: when it does
        /// not fit, the user may delete it or cancel; otherwise, move it or cancel. When both
        /// exist, the user picks between moving and deleting. Cancel reports false, and move or
        /// delete report true only after their background work succeeds.
        /// </summary>
        public void SmartChangeDownloadLocation(string newPath, Action<bool> complete)
        {
			Folder currentFolder = new Folder(DownloadLocation);
            Folder newFolder = new Folder(newPath);
            bool currentExisted = currentFolder.Exist();
            bool newExisted = newFolder.Exist();
            
            // Old path doesn't exist

            if (!currentExisted)
            {
                // New path exists
                if (newExisted)
                {
                    // The old folder is gone and the new one exists, so there is nothing to carry
                    // over and only the stored path changes.
                    DownloadLocation = newPath;
                    if (complete != null)
                        complete(true);
                    return;
                }
            }

            // Both doesn't exist
            if (!currentExisted && !newExisted)
            {
                // Neither folder exists yet, so the path is switched without touching the disk.
                DownloadLocation = newPath;
                if (complete != null)
                    complete(true);
                return;
            }


            // If old path exists but new one isn't
            if (currentExisted && !newExisted)
            {
                // Ask to move
                long currentFolderSize = currentFolder.GetSize();
                // Free space is measured in bytes at the destination and compared with the old
                // folder's total size. Example: a 3 GB folder with 2 GB free gives the
                // delete-or-cancel prompt, and a 1 GB folder with 2 GB free gives move-or-cancel.
                // Because the test is strictly greater-than, equal sizes lead to the move prompt.
                long leftDiskSize = DeviceUtils.GetAvailableBytes(newPath);
                if (currentFolderSize > leftDiskSize)
                {
                    // There is not enough room to move. The first option deletes the old folder
                    // and then switches the path; the second reports false and leaves everything
                    // as it is.
                    MessageToUser = new MessageToUser(StringTable.GetString(32864),
                            StringTable.GetString(32887))
                            .AddOption(StringTable.GetString(33081), () =>
                            {
                                try
                                {
                                    deleteFolder(currentFolder, () => {
                                        DownloadLocation = newPath;
                                        if (complete != null)
                                            complete(true);
                                    });
                                }
                                catch (Exception) { }
                                // The option returns true at once. DownloadLocation and complete
                                // are updated later, from deleteFolder's callback, once the
                                // deletion has finished.
                                return true;
                            })
                            .AddOption(GetButtonText(StringTable.GetString(6948)), () =>
                            {
                                if (complete != null)
                                    complete(false);
                                return true;
                            });
                }
                else
                {
                    MessageToUser = new MessageToUser(StringTable.GetString(33122),
                            StringTable.GetString(33137))
                            .AddOption(GetButtonText(StringTable.GetString(14156)), () =>
                            {
                                try
                                {
                                    // Moves the whole old folder to the new path on a background
                                    // task. The path is switched only from the callback, after the
                                    // move completes.
                                    moveFolderToFolder(currentFolder, newPath, () => {
                                        DownloadLocation = newPath;
                                        if (complete != null)
                                            complete(true);
                                    });
                                }
                                catch (Exception) { }
                                return true;
                            })
                            .AddOption(GetButtonText(StringTable.GetString(6948)), () =>
                            {
                                if (complete != null)
                                    complete(false);
                                return true;
                            });   
                }
            }
            // Both folders exist, so the user chooses between moving the old folder to the new
            // path and deleting the old folder. This prompt has no cancel option, and
            // complete(false) is never sent from it.
            if (currentExisted && newExisted)
            {
                MessageToUser message = new MessageToUser(StringTable.GetString(33214),
                        StringTable.GetString(33241))
                        .AddOption(StringTable.GetString(33407), () =>
                        {
                            try
                            {
                                moveFolderToFolder(currentFolder, newPath, () =>
                                {
                                    DownloadLocation = newPath;
                                    if (complete != null)
                                        complete(true);
                                });   
                            }
                            catch (Exception) { }
                            return true;
                        })
                        .AddOption(StringTable.GetString(33432), () =>
                        {
                            try
                            {
                                deleteFolder(currentFolder, () =>
                                {
                                    DownloadLocation = newPath;
                                    if (complete != null)
                                        complete(true);
                                });
                            }
                            catch (Exception) { }
                            return true;
                        });
                message.DisplayAsChoices = true;
                MessageToUser = message;
            }
        }
        /// <summary>
        /// Shows a progress indicator, runs MoveTo on a background task, then clears the indicator.
        /// If MoveTo throws, the exception is caught here: progress is cleared, complete is not
        /// called, and DownloadLocation keeps its old value. Callers cannot await this method, so
        /// the callback is their only completion signal.
        /// </summary>
        async void moveFolderToFolder(IFolder current, string newPath, Action complete)
        {
            ProgressToUser = new ProgressToUser() { Title = GetCommonText(StringTable.GetString(47900)) };
            try
            {
            await Task.Factory.StartNew(()=>
            {
                current.MoveTo(newPath, true, true);
            });
            }
            catch (Exception)
            {
                ProgressToUser = null;
                return;
            }
            ProgressToUser = null;

            if (complete != null)
                complete();
        }

        /// <summary>
        /// Same shape as moveFolderToFolder, with Delete in place of MoveTo: complete runs only
        /// after a successful delete.
        /// </summary>
        async void deleteFolder(IFolder folder, Action complete)
        {
            ProgressToUser = new ProgressToUser() { Title = GetCommonText(StringTable.GetString(47925)) };
            try
            {
            await Task.Factory.StartNew(() =>
            {
                folder.Delete();
            });
            }
            catch (Exception)
            {
                ProgressToUser = null;
                return;
            }
            ProgressToUser = null;

            if (complete != null)
                complete();
        }

        #endregion

        #region Image Quality

        public int DownloadImageQuality
        {
            get
            {
                return AppSettings.DownloadImageQuality;
            }
            
            set
            {
                AppSettings.DownloadImageQuality = value;
                RaisePropertyChanged(() => DownloadImageQuality);
            }
        }

        #endregion

        #region Cache & Download settings

        /// <summary>
        /// Formatted on every read from the persisting cache's second-level storage. Nothing is
        /// stored here, so raising PropertyChanged is enough to refresh the display.
        /// </summary>
        public string CacheSize
        {
            get
            {
                return cache.SecondLevelStorage.Size.BytesToString();
            }
        }


        /// <summary>
        /// Same read-on-demand pattern, applied to the download storage size.
        /// </summary>
        public string DownloadSize
        {
            get
            {
                return downloadStorage.Size.BytesToString();
            }
        }

        /// <summary>
        /// Last exported-manga size returned by localMangaService; it stays zero until the first
        /// fetch completes.
        /// </summary>
        long exportSizeBytes;

        /// <summary>
        /// The setter raises ExportSize, the formatted string that bindings use, rather than this
        /// raw property.
        /// </summary>
        long ExportSizeBytes
        {
            get
            {
                return exportSizeBytes;
            }

            set
            {
                exportSizeBytes = value;
                RaisePropertyChanged(() => ExportSize);
            }
        }

		public string ExportSize
        {
            get
            {
                return ExportSizeBytes.BytesToString();
            }
        }

        #endregion
        
        #endregion
        
        #region Help & Support
        
        public string Version
        {
            get
            {
                return AppInfo.VersionName;
            }
        }


        #endregion

        #region Debug

        /// <summary>
        /// Read-only to bindings. It changes only through hiddenPatternUpdate, which raises this
        /// property after toggling.
        /// </summary>
        public bool DebugMode
        {
            get
            {
                return AppSettings.DebugMode;
            }
                
        }

        #endregion

        #endregion
        #region Private Methods

        /// <summary>
        /// Runs without being awaited. The result lands in ExportSizeBytes, which notifies
        /// ExportSize, and overlapping calls each write their own result when they finish.
        /// </summary>
        async void getExportMangaSize()
        {
            ExportSizeBytes = await localMangaService.GetExportedMangaSizeAsync();
        }

		/// <summary>
		/// Shows progress, awaits the clear and refreshes DownloadSize. It then starts a new
		/// export-size fetch without awaiting it and hides progress.
		/// </summary>
		async void clearExportedManga()
        {
			ProgressToUser = new ProgressToUser() { Title = GetCommonText(StringTable.GetString(47807)) };
            await localMangaService.ClearExportedMangaAsync();
			RaisePropertyChanged (() => DownloadSize);
			getExportMangaSize();
            ProgressToUser = null;
        }

        /// <summary>
        /// Like clearExportedManga but for local downloaded data, so only DownloadSize is
        /// refreshed.
        /// </summary>
        async void clearTempDownloadedData()
        {
			ProgressToUser = new ProgressToUser() { Title = GetCommonText(StringTable.GetString(47807)) };
            await localMangaService.ClearLocalStorageAsync();
			RaisePropertyChanged (() => DownloadSize);
            ProgressToUser = null;
        }

        /// <summary>
        /// Clears the persisting cache's second-level storage on a background task. It resolves
        /// ICache again through Mvx and unwraps it the same way the constructor does, then
        /// refreshes CacheSize.
        /// </summary>
        async void clearCache()
        {
			ProgressToUser = new ProgressToUser() { Title = GetCommonText(StringTable.GetString(47807)) };
            await Task.Factory.StartNew(() =>
            {
                var cache = Mvx.Resolve<ICache>();
                ((Cache)((GlobalCache)cache).PersistingCache).SecondLevelStorage.Clear();
            });
            RaisePropertyChanged (() => CacheSize);
            ProgressToUser = null;
        }

        /// <summary>
        /// Counts presses within ten seconds of the first press. The first press after a reset
        /// always sees more than ten seconds elapsed since default(DateTime), so it sets the count
        /// to 1 and opens the window. Later presses increment the count, and reaching 20 toggles
        /// DebugMode, persists it, shows an on or off message and resets. Example: 20 taps within 9
        /// seconds toggle the mode, but if the 15th tap comes 11 seconds after the first, the count
        /// restarts at 1.
        /// </summary>
        void hiddenPatternUpdate()
        {
            if ((DateTime.Now - hiddenPatternFirstTimePress).TotalSeconds > 10d)
            {
                hiddenPatternCount = 1;
                hiddenPatternFirstTimePress = DateTime.Now;
                return;
            }

            hiddenPatternCount++;
            if (hiddenPatternCount == 20)
            {
                AppSettings.DebugMode = !AppSettings.DebugMode;
                AppSettings.SaveLocal();
                if (AppSettings.DebugMode)
                {
                    MessageToUser = new MessageToUser(StringTable.GetString(33457),
                        StringTable.GetString(33468),
                        StringTable.GetString(33561),
                        () => true);
                }
                else
                {
                    MessageToUser = new MessageToUser(StringTable.GetString(33457),
                        StringTable.GetString(33566),
                        StringTable.GetString(33561),
                        () => true);
                }
                hiddenPatternCount = 0;
                hiddenPatternFirstTimePress = default(DateTime);
                RaisePropertyChanged(() => DebugMode);
            }
        }

        #endregion

        #region Command

        /// <summary>
        /// Backing fields for the commands below. Each getter creates its MvxCommand on first
        /// access and returns that same instance afterwards.
        /// </summary>
        MvxCommand patternEnterCommand;
        MvxCommand showMenuCommand;
        MvxCommand viewTutorialCommand;
        MvxCommand ratingCommand;
        MvxCommand findUsOnFacebookCommand;
        MvxCommand followUsOnTwitterCommand;
        MvxCommand sendSupportMailCommand;
        MvxCommand emailUsCommand;
        MvxCommand clearCacheCommand;
        MvxCommand clearDownloadCommand;
        MvxCommand clearExportCommand;
        MvxCommand shareFacebookThisAppCommand;
        MvxCommand shareMessengerThisAppCommand;
        MvxCommand shareTwitterThisAppCommand;

        public ICommand PatternEnterCommand
		{
			get 
			{ 
				patternEnterCommand = patternEnterCommand ?? new MvxCommand(() =>
                {
                    hiddenPatternUpdate();
                });
                return patternEnterCommand;
			}
		}

		public ICommand ShowMenuCommand
        {
            get 
            { 
				showMenuCommand = showMenuCommand ?? new MvxCommand(() => this.ShowViewModel<NavigationMenuViewModel>()); 
                return showMenuCommand;
			}
        }

        public ICommand ViewTutorialCommand
        {
            get 
            { 
				viewTutorialCommand = viewTutorialCommand ?? new MvxCommand(() => 
				{
					// The tutorial opens as a replay, and Closed is passed as the close callback.
					ShowViewModelExt<TutorialViewModel>(new { isReplay = true }, onClose: Closed);
				}); 
                return viewTutorialCommand;
			}
        }

        public ICommand RatingCommand
        {
            get 
            { 
                ratingCommand = ratingCommand ?? new MvxCommand(() =>
                {
                    // Opens the store page for the app ID held in AppSettings2.AppInfo2.
                    uiService.OpenStoreProduct(AppSettings2.AppInfo2.AppID);
                }); 
                return ratingCommand;
            }
        } 


        public ICommand FindUsOnFacebook
        {
            get 
            { 
                findUsOnFacebookCommand = findUsOnFacebookCommand ?? new MvxCommand(() =>
                {
                    uiService.OpenUrl(AppSettings2.AppInfo2.FacebookPage);
                }); 
                return findUsOnFacebookCommand;
            }
        }

        public ICommand FollowUsOnTwitter
        {
            get 
            { 
                followUsOnTwitterCommand = followUsOnTwitterCommand ?? new MvxCommand(() =>
                {
                    uiService.OpenUrl(AppSettings2.AppInfo2.TwitterPage);
                }); 
                return followUsOnTwitterCommand;
            }
        }

        public ICommand SendSupportMailCommand
        {
            get 
            { 
                sendSupportMailCommand = sendSupportMailCommand ?? new MvxCommand(() =>
                {
                    var composeEmailTask = Mvx.Resolve<IMvxComposeEmailTask>();
                    try
                    {
                        // uid defaults to a string-table value and is replaced by the current
                        // user's id when a user is present. pro starts as the subscription status
                        // and gets a suffix appended when ProVersion is set.
                        string uid = StringTable.GetString(33661);
                        var userService = Mvx.Resolve<IUserService>();
                        if (userService.CurrentUser != null)
                        {
                            uid = userService.CurrentUser.Id + "";
                        }
                        string pro = Services.UserPreference.PurchasedContent.ProSubsciptionStatus + "";
                        if (Services.UserPreference.PurchasedContent.ProVersion)
                        {
                            pro += StringTable.GetString(33680);
                        }
                        // The body template is filled, in order, with device type, version name,
                        // OS name with version, uid and pro status.
                        composeEmailTask.ComposeEmail(AppSettings2.AppInfo2.SupportEmail, String.Empty, String.Format(GetText(StringTable.GetString(33732)), StringTable.GetString(33775)), 
                            String.Format(GetText(StringTable.GetString(33705)), AppInfo.DeviceType, AppInfo.VersionName, AppInfo.OSNameWithVersion, uid, pro), false);
                    }
                    catch (MvxException) 
                    {
                        // Only MvxException is handled here; it is shown as a failed-icon message
                        // with one dismiss button.
                        MessageToUser = new MessageToUser(GetCommonText(StringTable.GetString(33786)), GetText(StringTable.GetString(33809)), 
                            GetButtonText(StringTable.GetString(14156)), () => true) { Icon = MessageIcon.Failed };
                    }
                }); 
                return sendSupportMailCommand;
            }
        }

        public ICommand EmailUsCommand
        {
            get
            { 
                emailUsCommand = emailUsCommand ?? new MvxCommand(() =>
                {
                    var composeEmailTask = Mvx.Resolve<IMvxComposeEmailTask>();
                    try
                    {
                        // Same compose-then-fallback pattern as the support mail, but with a fixed
                        // subject and body and no device details.
                        composeEmailTask.ComposeEmail(AppSettings2.AppInfo2.StudioEmail, String.Empty, GetText(StringTable.GetString(33846)), GetText(StringTable.GetString(33877)), false);
                    }
                    catch (MvxException) 
                    {
                        MessageToUser = new MessageToUser(GetCommonText(StringTable.GetString(33786)), GetText(StringTable.GetString(33809)), 
                            GetButtonText(StringTable.GetString(14156)), () => true) { Icon = MessageIcon.Failed };
                    }
                }); 
                return emailUsCommand;
            }
        }
			
		public ICommand ClearCacheCommand
		{
			get 
			{ 
				clearCacheCommand = clearCacheCommand ?? new MvxCommand(() =>
                {
                    // Each clear command hands its async helper to ShowConfirmMessage along with a
                    // confirmation text, rather than clearing directly.
                    ShowConfirmMessage(GetText(StringTable.GetString(33902)), clearCache);
                }); 
                return clearCacheCommand;
			}
		}

        public ICommand ClearDownloadCommand
        {
            get 
            { 
                clearDownloadCommand = clearDownloadCommand ?? new MvxCommand(() =>
                {
					ShowConfirmMessage(GetText(StringTable.GetString(33947)), clearTempDownloadedData);
                }); 
                return clearDownloadCommand;
            }
        }

        public ICommand ClearExportCommand
        {
            get 
            { 
                clearExportCommand = clearExportCommand ?? new MvxCommand(() =>
                {
					ShowConfirmMessage(GetText(StringTable.GetString(33998)), clearExportedManga);
                }); 
                return clearExportCommand;
            }
        }

        public ICommand ShareFacebookThisAppCommand
        {
            get 
            { 
                shareFacebookThisAppCommand = shareFacebookThisAppCommand ?? new MvxCommand(() =>
                {
                    // The first argument selects the share path: false here, true in the Messenger
                    // command. The callback's message and code become the first two arguments of a
                    // one-button message, and result is not read.
                    fbService.ShareApp ( false, (result, message, code) =>
                    {
                        MessageToUser = new MessageToUser (message, code, GetButtonText(StringTable.GetString(14156)), () => true);
                    });
                }); 
                return shareFacebookThisAppCommand;
            }
        }

        public ICommand ShareMessengerThisAppCommand
        {
            get 
            { 
                shareMessengerThisAppCommand = shareMessengerThisAppCommand ?? new MvxCommand(() =>
                {
                    fbService.ShareApp ( true, (result, message, code) =>
                    {
                        MessageToUser = new MessageToUser (message, code, GetButtonText(StringTable.GetString(14156)), () => true);
                    });
                }); 
                return shareMessengerThisAppCommand;
            }
        }

        public ICommand ShareTwitterThisAppCommand
        {
            get
            {
                shareTwitterThisAppCommand = shareTwitterThisAppCommand ?? new MvxCommand(() =>
                {
                    // The share call is scheduled on the shared scheduler with a 0.5 delay instead
                    // of running inline. It passes the app name, a localized text and the share
                    // URL.
                    CoroutineNode n = Scheduler.SharedScheduler.ScheduleAfter(0.5f, () =>
                    {
                        twitterService.ShareLink(AppSettings2.AppInfo2.AppName, this.Services.Localizer.GetText(StringTable.GetString(34045)),  AppSettings2.AppInfo2.ShareAppUrl);
                    });
                }); 
                return shareTwitterThisAppCommand;
            }
        }
        #endregion
    }
}
