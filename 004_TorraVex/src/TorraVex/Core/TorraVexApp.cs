/*
 * Bootstraps the MvvmCross application. Initialize binds services by a name convention and by an
 * explicit list, then SetupCore adds the messenger, a two-tier cache, the download storage and the
 * manga services, and only after that is the app start registered. Registrations are factories or
 * lazy singletons, so each object is built when it is first resolved. The cache and the download
 * storage both report internal exceptions to HandleFileStorageException, which uses
 * _lastExceptionTime and _syncLock to show a disk-error message at most once per five minutes.
 */
using System;
using System.IO;
using Pelnevel.Caching;
using Pelnevel.FileSystems;
using Pelnevel.Persistence;
using Pelnevel.Persistence.Serializers;
using Pelnevel.Threading;
using Cirrious.CrossCore;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.ViewModels;
using AdCallbacks;
using TorraVex.Core.Models;
using TorraVex.Core.Portal;
using TorraVex.Core.Services;
using TorraVex.Core.Services.Social;
using TorraVex.Messenger;

namespace TorraVex.Core
{
	public class TorraVexApp : MvxApplication 
	{
	    /// <summary>
	    /// Time the last disk-error message was let through. It starts at DateTime.MinValue, so the
	    /// first IOException always passes the five-minute test.
	    /// </summary>
	    private DateTime _lastExceptionTime;
	    /// <summary>
	    /// Guards the read and update of _lastExceptionTime, so two failures arriving together
	    /// cannot both pass the throttle.
	    /// </summary>
	    private object _syncLock = new object();

	    public override void Initialize()
		{
			// Every creatable type whose name ends in "Service" is bound to each interface it
			// implements, as a singleton built on first resolve.
			CreatableTypes()
				.EndingWith("Service")
				.AsInterfaces()
				.RegisterAsLazySingleton();

			//App
			Mvx.LazyConstructAndRegisterSingleton<IAnnouncementService, AnnouncementService>();
			// Implementations whose names lack the "Service" suffix, such as ConfigDataLoader or
			// ParameterStore, are missed by the scan above and need these explicit bindings.
			Mvx.LazyConstructAndRegisterSingleton<IDataService, ConfigDataLoader>();
			Mvx.LazyConstructAndRegisterSingleton<IDownloadManagerService, DownloadManager>();
			Mvx.LazyConstructAndRegisterSingleton<IFreeRideService, FreeRideService>();
			Mvx.LazyConstructAndRegisterSingleton<ILocaleService, LocaleService>();
			Mvx.LazyConstructAndRegisterSingleton<ITrackingService, AnalyticsTrackingService>();
			Mvx.LazyConstructAndRegisterSingleton<IMangaService, MangaServiceRouter>();
			Mvx.LazyConstructAndRegisterSingleton<IParameterService, ParameterStore>();
			Mvx.LazyConstructAndRegisterSingleton<IRateService, RatePrompter>();
			Mvx.LazyConstructAndRegisterSingleton<IParameterService, ParameterStore>();
			Mvx.LazyConstructAndRegisterSingleton<IReadingTrackerService, ReadingTracker>();
			Mvx.LazyConstructAndRegisterSingleton<ISystemService, AppLifecycleService>();
			Mvx.LazyConstructAndRegisterSingleton<IUserPreferenceService, UserPreferenceService>();
			Mvx.LazyConstructAndRegisterSingleton<IUserService, UserService>();
			Mvx.LazyConstructAndRegisterSingleton<IViewModelServiceLocator, ViewModelLocator>();
			Mvx.LazyConstructAndRegisterSingleton<IInAppPurchaseService, InAppPurchaseService>();

			//Social
			Mvx.LazyConstructAndRegisterSingleton<IFacebookService, FacebookSocialService>();
			Mvx.LazyConstructAndRegisterSingleton<IGoogleService, GoogleService>();
			Mvx.LazyConstructAndRegisterSingleton<ITwitterService, TwitterService>();
			Mvx.LazyConstructAndRegisterSingleton<ITwitterService, TwitterService>();

			// SetupCore runs before the app start is registered. Since all of its registrations
			// are deferred, no service is constructed at this point.
			SetupCore();
			RegisterAppStart(new AppStart());
		}

	    protected override IMvxViewModelLocator CreateDefaultViewModelLocator()
	    {
	        return new CustomViewModelLocator();
	    }

	    public override void LoadPlugins(IMvxPluginManager pluginManager)
	    {
	        // Base plugins load first, then the email, settings and share plugins are ensured.
	        base.LoadPlugins(pluginManager);
	        pluginManager.EnsurePluginLoaded<Cirrious.MvvmCross.Plugins.Email.PluginLoader>();
	        pluginManager.EnsurePluginLoaded<Refractored.MvxPlugins.Settings.PluginLoader>();
	        pluginManager.EnsurePluginLoaded<Cirrious.MvvmCross.Plugins.Share.PluginLoader>();
	    }
        
	    private void SetupCore()
		{
		    // With the factory overload, the existing hub instance is handed out as the messenger
		    // when IMessenger is first resolved.
		    Mvx.RegisterSingleton<IMessenger>(() => MessengerHub.Instance);
            
			Mvx.LazyConstructAndRegisterSingleton<IPortalClient, PortalClient>();
			Mvx.LazyConstructAndRegisterSingleton<ITrackingService, AnalyticsTrackingService>();
            Mvx.LazyConstructAndRegisterSingleton<IViewModelServiceLocator, ViewModelLocator>();

            // Builds a GlobalCache from two caches that share one size estimator, task manager and
            // policy set. One is a memory cache that spills to files in the Caches folder, and the
            // other has no disk tier.
            Mvx.RegisterSingleton<ICache>(() =>
            {
                // This is resolved inside the factory, so ITaskManager only has to be registered
                // by the time ICache is first resolved, not when SetupCore runs.
                var taskManager = Mvx.Resolve<ITaskManager>();

                var sizeEstimator = new SizeEstimator();

                // One serializer per type the disk tier writes. The download storage below keeps
                // its own list, which adds byte arrays and chapter download statuses but omits
                // genres, banners and similar collections.
                var serializerFactory = new SerializerFactory();
				serializerFactory.Register(new ImageSerializer());
				serializerFactory.Register(new PagingMangaCollectionSerializer());
				serializerFactory.Register(new MangaCollectionSerializer());
				serializerFactory.Register(new MangaSerializer());
				serializerFactory.Register(new SourceMangaCollectionSerializer());
				serializerFactory.Register(new SourceMangaSerializer());
				serializerFactory.Register(new ChapterCollectionSerializer());
				serializerFactory.Register(new ChapterSerializer());
				serializerFactory.Register(new ComboCollectionListSerializer());
				serializerFactory.Register(new EditorCollectionSerializer());
				serializerFactory.Register(new TrendingCollectionSerializer());
                serializerFactory.Register(new BannerCollectionSerializer());
				serializerFactory.Register(new GenreCollectionSerializer());
				serializerFactory.Register(new MangaTypeCollectionSerializer());
				serializerFactory.Register(new MangaSiteCollectionSerializer());

				var cachesFolder = SpecialFolder.GetFolder(SpecialFolderType.Caches);

                // The first two values evaluate to 64,000,000 and 200,000,000, which are decimal
                // multiples rather than powers of 1024. The last two are int.MaxValue.
                var policies = new CachePolicies(64 * 1000 * 1000, 200 * 1000 * 1000, int.MaxValue, int.MaxValue);
                // Disk tier. Its internal exceptions are passed to HandleFileStorageException,
                // which may show a disk-error message.
                var diskStorage = new FileStorage(cachesFolder, serializerFactory,
                    new FileStorage.IntervalRegistrySerializer(cachesFolder, 10))
                {
                    InternalExceptionHandler = HandleFileStorageException
                };

                var memoryCache = new Cache(new MemoryStorage(sizeEstimator)
                {
                    Listener = new MemoryStorageListener()
                },
                    diskStorage,
                    taskManager,
                    policies);

                // Passing null as the second storage gives this cache no disk tier, unlike
                // memoryCache above.
                var permanentCache = new Cache(new MemoryStorage(sizeEstimator), null, taskManager, policies);

                return new GlobalCache(memoryCache, permanentCache);
            });

		    // Downloaded content lives in its own DownloadedContent folder with its own
		    // serializers. It shares the same exception handler and therefore the same five-minute
		    // throttle.
		    Mvx.RegisterSingleton<IDownloadStorage>(() =>
            {
				var serializerFactory = new SerializerFactory();
				serializerFactory.Register(new ImageSerializer());
				serializerFactory.Register(new ByteArraySerializer());
                serializerFactory.Register(new MangaCollectionSerializer());
                serializerFactory.Register(new MangaSerializer());
                serializerFactory.Register(new SourceMangaCollectionSerializer());
                serializerFactory.Register(new SourceMangaSerializer());
                serializerFactory.Register(new ChapterCollectionSerializer());
                serializerFactory.Register(new ChapterSerializer());
				serializerFactory.Register(new ChapterDownloadStatusesSerializer());

				var downloadedContentFolder = SpecialFolder.GetFolder(SpecialFolderType.DownloadedContent);

				return new DownloadStorage(downloadedContentFolder, serializerFactory)
				{
					InternalExceptionHandler = HandleFileStorageException
				};
            });

			// RegisterType hands out a new instance on each resolve, unlike the singletons around
			// it.
			Mvx.RegisterType<ILocalMangaService, LocalMangaService>();
            Mvx.RegisterType<IOnlineMangaService, OnlineMangaService>();
			Mvx.RegisterType<IMangaService, MangaServiceRouter>();
		    Mvx.LazyConstructAndRegisterSingleton<IUserService, UserService>();
		    Mvx.LazyConstructAndRegisterSingleton<IUserPreferenceService, UserPreferenceService>();
            Mvx.LazyConstructAndRegisterSingleton<IDisqusService, DisqusService2>();
        }

	    /// <summary>
	    /// Only an IOException is acted on, and any other exception returns without effect. A
	    /// message shows at most once per five minutes: failures at minutes 0, 3 and 6 show
	    /// messages at 0 and 6, because at minute 3 only three minutes have passed since the last
	    /// one.
	    /// </summary>
	    private void HandleFileStorageException(Exception exception)
	    {
            if (exception is IOException)
	        {
	            lock (_syncLock)
	            {
                    // The check and the update happen under the lock, so the timestamp moves only
                    // when a message is about to be shown.
                    if ((DateTime.Now - _lastExceptionTime).TotalMinutes > 5)
                        _lastExceptionTime = DateTime.Now;
	                else
	                    return;
	            }
                
                // The message is posted to the main thread, so the handler can be called from
                // whichever thread the storage failed on.
                var dispatcher = Mvx.Resolve<Cirrious.CrossCore.Core.IMvxMainThreadDispatcher>();
                dispatcher.RequestMainThreadAction(() =>
                {
                    var uiService = Mvx.Resolve<IUIService>();

                    MessageToUser message = null;

                    if (exception is IOException)
                    {
                        message = new MessageToUser("Read/write failed", "Failed to read or write something to the disk, probably because SD card is not inserted.");
                        message.Icon = MessageIcon.Failed;
                        message.AddOption("OK", () => true, MessageToUser.OptionStatus.Negative);
                    }
                    else
                    {
                        message = new MessageToUser("Too many files in the disk", "Amount of files exceeds the max allowed by the OS, probably because the SD card is full.");
                        message.Icon = MessageIcon.Failed;
                        message.AddOption("OK", () => true, MessageToUser.OptionStatus.Negative);
                    }

                    uiService.ShowMessage(message);
                });
            }
	    }
	}
}
