/*
 * The rest of the app announces lifecycle states through ApplicationStateMessage, and
 * AppLifecycleService subscribes to it when it is built. A memory warning empties the first-level
 * cache storage. A reactivation more than a day after the last check schedules a fetch of updated
 * favorites. OnAppReady counts launches and, from the second launch on, publishes announcements,
 * schedules the same fetch and opens a pending deep-linked manga. GetRemoteConfig loads the portal
 * config once, tidies and applies it, then waits for the ad refresh before calling complete.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using Pelnevel.Caching;
using Pelnevel.Persistence;
using TorraVex.Core.Utilities;
using TorraVex.Core.Portal;
using TorraVex.Core.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Messenger;
using Refractored.MvxPlugins.Settings;

namespace TorraVex.Core.Services
{
	public class ApplicationStateMessage : Message
	{
		public ApplicationStateMessage(object sender, ApplicationState state) : base(sender)
		{
			State = state;
		}

		public ApplicationState State { get; private set; }
	}
}

namespace AdCallbacks
{
    internal class AppLifecycleService : ISystemService
    {
		private IMessenger _messenger;
		SubscriptionToken _subscriptionToken;
		IMvxMainThreadDispatcher _dispatcher;

		IUserPreferenceService _userPreferenceService;
		ILocaleService _localeService;
		DateTime _lastReactivatedTime;

		public RemoteConfig RemoteConfig { get; set; }
		public static int AppStartWithMangaId { get; set;} = 0;

		public AppLifecycleService(IMessenger messenger, IMvxMainThreadDispatcher dispatcher, IUserPreferenceService userPreferenceService, ILocaleService localeService)
		{
			_messenger = messenger;
			_dispatcher = dispatcher;
			_userPreferenceService = userPreferenceService;
			_localeService = localeService;

			// The subscription is made here, so state messages published before construction are
			// not received.
			_subscriptionToken = _messenger.Subscribe<ApplicationStateMessage> (HandleApplicationState, ReferenceType.Weak, null);
		}

		public bool IsAppReady { get; private set; } = false;

		public void HandleApplicationState(ApplicationStateMessage msg)
		{
			if (msg.State == ApplicationState.MemoryWarning) {
				var cache = Mvx.Resolve<ICache> ();
				// These casts assume the resolved ICache is a GlobalCache whose PersistingCache is
				// a Cache. Any other implementation throws InvalidCastException.
				var storage = ((Pelnevel.Caching.Cache)((Pelnevel.Caching.GlobalCache)cache).PersistingCache).FirstLevelStorage;
				var usage = storage.Size;
				Console.WriteLine ($"Consume cache storage: {usage}");
				storage.Clear ();
				GC.Collect ();
				GC.WaitForPendingFinalizers ();
				Console.WriteLine ($"Clear cache done");
			} else if (msg.State == ApplicationState.WillDeactivate) {
			} else if (msg.State == ApplicationState.WillTerminate) {
			} else if (msg.State == ApplicationState.Reactivated) {
				var now = DateTime.Now;
				var diff = now - _lastReactivatedTime;
				// _lastReactivatedTime starts as DateTime.MinValue, so the first reactivation
				// before OnAppReady always passes. Reactivated 30 hours later gives 1.25 days,
				// which schedules the fetch and resets the time. After 20 hours nothing happens.
				if (diff.TotalDays > 1.0) {
					_lastReactivatedTime = DateTime.Now;

					Scheduler.SharedScheduler.ScheduleAfter (2.0f, () => {
						FetchUpdatedFavoriteManga ();
					});
				}
			}
		}

		public void OnAppReady() {
			var applicationLaunchTimes = Mvx.Resolve<ISettings>().GetValueOrDefault ("ApplicationLaunchTimes", 0);
			// This launch counts from the next one on: the first launch reads 0, each later one more.
			Mvx.Resolve<ISettings>().AddOrUpdateValue ("ApplicationLaunchTimes", applicationLaunchTimes + 1);
			Mvx.Resolve<ISettings>().Save ();

			IsAppReady = true;
			// On the first launch the stored count is 0. Only IsAppReady is set: announcements,
			// the favorite fetch and the deep link are all skipped.
			if (applicationLaunchTimes == 0) {
				return;
			}

			var announcementService = Mvx.Resolve<IAnnouncementService> ();
			announcementService.GetMessage ((c) => {
				announcementService.PublishMessage(true);
			});

			_lastReactivatedTime = DateTime.Now;
			var coroutine = Scheduler.SharedScheduler.ScheduleAfter (2.0f, () => {
				FetchUpdatedFavoriteManga ();

			});

			OpenDeepLinkingMangaIfReady ();
		}

		public void OpenDeepLinkingMangaIfReady() 
		{
			// It can be called before readiness and again from OnAppReady. Nothing opens until the
			// id is positive and IsAppReady is true.
			if(AppStartWithMangaId > 0 && IsAppReady) {
				Scheduler.SharedScheduler.ScheduleAfter(1.0f, () => {
					var appLinkService = Mvx.Resolve<IAppLinkService> ();
					appLinkService.OpenManga (AppStartWithMangaId);
				});
			}
		}

		public void FetchUpdatedFavoriteManga()
		{
			var favoriteData = _userPreferenceService.FavoriteData;
			var ids = favoriteData.Mangas;
			if (ids == null || ids.Count == 0)
				return;

			// Each favorite id is encoded with CoreUtil.IntToBase64 and the results are
			// comma-joined. Three ids give three tokens and two commas.
			var csvIds = string.Join (",", ids.Select ((m) => {
				return CoreUtil.IntToBase64(m);
			}));
			var client = Mvx.Resolve<IPortalClient> ();
			client.GetUpdatedMangas ("manga", csvIds, default(DateTime?), 1, true, 
				(info, error) =>  {
					// On an error or a null result nothing is published, so listeners keep the
					// last count.
					if (error != null || info == null)
						return; 
					MessengerHub.Instance.Publish (new FavoritedMangaUpdatedMessage (this, info.Count));
				});
		}

		public void ResetUpdatedFavoriteManga()
		{
			// Publishing 0 lets listeners clear any updated-favorites count.
			MessengerHub.Instance.Publish (new FavoritedMangaUpdatedMessage (this, 0));
		}


		public void GetRemoteConfig(Action complete)
		{
			// A non-null config is reused. A null result from GetConfig means the next call asks
			// the portal again.
			if (this.RemoteConfig != null) {
				if (complete != null)
					complete ();
				return;
			}

			var adService = Mvx.Resolve<IAdService> ();

			bool adResolved = false;
			// The config callback reads this flag to decide whether complete can run now or must
			// wait.
			adService.RefeshAdItems (() => {
				adResolved = true;
			});

			var client = Mvx.Resolve<IPortalClient> ();
			client.GetConfig ((config, error) => {
				this.RemoteConfig = config;
				if(this.RemoteConfig != null) {

					// Only one trailing slash is removed: "base/" becomes "base", and "base//"
					// becomes "base/".
					if(!string.IsNullOrEmpty(this.RemoteConfig.Base) &&
						this.RemoteConfig.Base.EndsWith("/")) {
						this.RemoteConfig.Base = this.RemoteConfig.Base.Remove (this.RemoteConfig.Base.Length - 1);
					}
					if(!string.IsNullOrEmpty(this.RemoteConfig.Root) &&
						this.RemoteConfig.Root.EndsWith("/")) {
						this.RemoteConfig.Root = this.RemoteConfig.Root.Remove (this.RemoteConfig.Root.Length - 1);
					}

					// Zero or negative values leave the ad service's current strategy and interval
					// unchanged.
					if (this.RemoteConfig.AdType > 0) {
						adService.Strategy = (AdStrategy)this.RemoteConfig.AdType;
					}
					if (this.RemoteConfig.AdInterval > 0) {
						adService.TimerIntervalSeconds = this.RemoteConfig.AdInterval;
					}


					// In debug mode the portal client keeps its own country code.
					if((this.RemoteConfig.Geo != null) && !_userPreferenceService.AppSettings.DebugMode) {
						var portalClient = Mvx.Resolve<IPortalClient> ();
						portalClient.CountryCode = this.RemoteConfig.Geo.CountryCode;
					}
				}
				if( adResolved) {
					if(complete != null) {
						complete();
					}
				} else {
					// The callback checks the flag every second. Once the flag is set it runs
					// complete and returns false, otherwise it returns true. complete runs even
					// when the config came back null.
					Scheduler.SharedScheduler.ScheduleEvery (1.0f, () => {
						if( adResolved) {
							if(complete != null) {
								complete();
							}
							return false;
						}
						return true;
					});
				}
			});
		}
    }
}
