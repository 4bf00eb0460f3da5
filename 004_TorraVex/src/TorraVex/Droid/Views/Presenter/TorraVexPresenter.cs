/*
 * Configures the Android presenter with a table that maps each view-model type to how it is shown,
 * and names MainActivity as the root container and ContainerActivity as the popup container. The
 * inherited Show reads each request's entry to decide whether the destination needs a connection
 * and which activity hosts it; a type missing from the table makes Show throw. The constructor
 * also posts a scheduler tick to the main looper. That tick reposts itself after each run, so it
 * keeps firing on the UI thread after the first delay.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Support.V4.App;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Views.Activities;
using TorraVex.Core.Utilities;
using TorraVex.Droid.Views.Fragments;
using TorraVex.Droid;

namespace TorraVex.Droid.Views.Presenter
{
    /// <summary>
    /// Supplies configuration only, since all navigation logic is inherited. Changing how a view
    /// model is presented means editing its table entry here, while the routing rules themselves
    /// live in BasePresenter.Show.
    /// </summary>
    public class TorraVexPresenter : BasePresenter
    {
        /// <summary>
        /// Delay in milliseconds between the end of one scheduler pass and the start of the next.
        /// UpdateSchedulers reposts only after UpdateAllSchedulers returns, so the real period is
        /// this value plus the pass time. For example, a pass taking 30 ms gives passes starting
        /// about 130 ms apart.
        /// </summary>
        private const int SCHEDULER_UPDATE_DELAY_MS = 100;

        /// <summary>
        /// Bound to the main looper, so the first tick and every repost run on the UI thread
        /// whichever thread builds the presenter. A slow scheduler pass therefore holds up other
        /// work queued on that thread.
        /// </summary>
        Handler _internalInvokerHandle = new Handler(Looper.MainLooper);

        /// <summary>
        /// Fills the table and the default capacity before posting the first tick, so both exist by
        /// the time UpdateSchedulers or any Show call runs. The first tick is posted rather than
        /// run inline, so it fires about 100 ms after construction. The viewModelLoader argument is
        /// only forwarded to the base constructor.
        /// </summary>
        public TorraVexPresenter(IMvxViewModelLoader viewModelLoader)
            : base(viewModelLoader)
        {
            // Of the 27 entries, Show uses only ContainerType and PersitentConnection.
            // MainViewModel and MangaViewModel have no container and start their own activities,
            // with shared-element transitions on Lollipop and later when transition views are set.
            // MainActivity entries become fragments when the current host is assignable to
            // MainActivity; elsewhere Show starts ContainerActivity instead.
            // ChapterReadingV2ViewModel and TutorialViewModel use FullScreenContainerActivity, and
            // SettingsViewModel uses PreferenceActivity. The nine entries with PersitentConnection
            // true get the offline dialog when Reachability reports NotReachable. A repeated key
            // would make the initializer throw ArgumentException during construction.
            _viewModelsCapacities = new Dictionary<Type, ViewModelCapacities>() 
            {
                 { typeof (MainViewModel),                                      
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true, 
                        PersitentConnection = false,
                        ContainerType = null
                    } 
                },
                 { typeof (MangaViewModel),      
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false, 
                        PersitentConnection = false,
                        ContainerType = null
                    } 
                },
                { typeof (BootstrapViewModel),                                                                  
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true, 
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    }
                },
                { typeof (NavigationMenuViewModel),                                
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (MangaLibrary_v2_ViewModel),                       
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = true,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (HomeViewModel),                                       
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = true,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (DownloadedMangaCollectionViewModel),                  
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (FavoriteMangaCollectionViewModel),
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    }
                },
                { typeof (FavoriteManga_v2_ViewModel),                      
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = true,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (RecentsMangaCollectionContainerViewModel),                                      
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (ProVersionViewModel),                                
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (CopyrightViewModel),                             
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (AnnouncementViewModel),                             
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (UserDetailViewModel),                             
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = true,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (UserLoginViewModel),                                                     
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = true,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (SearchCompactViewModel),                 
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = true,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.MainActivity)
                    } 
                },
                { typeof (SearchFullViewModel),                                    
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false,                     
                        PersitentConnection = true,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.ContainerActivity),                        
                    } 
                },
                { typeof (SeeAllCollectionViewModel),                                    
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false,                     
                        PersitentConnection = true,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.ContainerActivity),                        
                    } 
                },
                { typeof (ChapterReadingV2ViewModel),                                
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.FullScreenContainerActivity)
                    } 
                },                
                { typeof (ChapterReadingViewModel),                                
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.ContainerActivity)
                    } 
                },
                { typeof (FilterViewModel),                    
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = true,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.ContainerActivity)
                    } 
                },               
                { typeof (ChapterCollectionViewModel),                             
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.ContainerActivity)
                    } 
                },
                { typeof (AnnouncementDetailViewModel),                             
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.ContainerActivity)
                    } 
                },
                { typeof (SourceCollectionViewModel),                             
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = false,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.ContainerActivity)
                    } 
                },
                { typeof (TutorialViewModel),                                
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.FullScreenContainerActivity)
                    } 
                },
                { typeof (WebContentViewModel),                   
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.ContainerActivity)
                    } 
                },
                { typeof (SettingsViewModel),                             
                    new ViewModelCapacities(){
                        SingletonView = true,
                        SingletonViewModel = true,                     
                        PersitentConnection = false,
                        ContainerType = typeof(TorraVex.Droid.Views.Activities.PreferenceActivity)
                    } 
                } 
            };

            //Create a default viewModelcapacty
            DefaultViewModelsCapacities = new ViewModelCapacities() 
            {
                SingletonView = false,
                SingletonViewModel = false,
                PersitentConnection = false
            };

            //Kick off background schedulers
            _internalInvokerHandle.PostDelayed(() => { this.UpdateSchedulers(); }, SCHEDULER_UPDATE_DELAY_MS);            
        }

        /// <summary>
        /// Show compares ContainerType to this value with ==, so only entries naming exactly
        /// MainActivity are redirected to PopupContainerType when the current activity cannot host
        /// them. For example, HomeViewModel requested from a ContainerActivity opens a new
        /// ContainerActivity rather than a second MainActivity.
        /// </summary>
        public override Type RootContainerType
        {
            get {return typeof(TorraVex.Droid.Views.Activities.MainActivity); }
        }

        /// <summary>
        /// Substitute container used for that redirect. It is also the ContainerType of several
        /// entries, so those are shown in place when the current host is assignable to
        /// ContainerActivity, and start a new one otherwise.
        /// </summary>
        public override Type PopupContainerType
        {
            get { return typeof(TorraVex.Droid.Views.Activities.ContainerActivity); }
        }

        /// <summary>
        /// Runs one pass over all schedulers, then queues the next pass on the same handler.
        /// Nothing in this class removes the posted callback, so the loop lasts while the main
        /// looper runs, and each posted lambda keeps this presenter reachable.
        /// </summary>
        private void UpdateSchedulers()
        {
            // The repost comes after this call, so an exception thrown here leaves the next pass
            // unqueued and ends the loop.
            TorraVex.Core.Utilities.Scheduler.UpdateAllSchedulers();
            //Kick off background schedulers
            _internalInvokerHandle.PostDelayed(() => { this.UpdateSchedulers(); }, SCHEDULER_UPDATE_DELAY_MS);            
        }
    }

}
