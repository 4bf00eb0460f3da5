using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Messenger;

namespace TorraVex.Droid.Views.Activities
{
    /// <summary>
    /// The presenter's root container, which shows MainViewModel: a drawer holding the navigation
    /// menu beside a content frame. The menu and the first screen are asked for once, when the
    /// activity is first created; every later view model of this container replaces the content
    /// and closes the drawer. The announcements that AnnouncementService picks to show (the Alerts
    /// of its FetchSystemMsgFinishedMessage) pop up over it.
    /// </summary>
    [Activity (Label = "Manga 360", ConfigurationChanges = ConfigChanges.Locale | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    [Android.Runtime.Register ("torravex.droid.views.activities.MainActivity")]
    public class MainActivity : ActivityFragmentBase<MainViewModel>
    {
        /// <summary>
        /// The drawer's side (GravityCompat.START).
        /// </summary>
        const int DrawerGravity = 8388611;

        DrawerLayout drawerLayout;

        /// <summary>
        /// The start-up view model has no view; it is kept here while it runs.
        /// </summary>
        BaseViewModel startupViewModel;

        SubscriptionToken alertsToken;

        public MainActivity () : base (Resource.Layout.activity_main) { }

        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);

            alertsToken = Mvx.Resolve<IMessenger> ().Subscribe<FetchSystemMsgFinishedMessage> (msg => {
                if (msg.Alerts != null)
                    msg.Alerts.ForEach (Mvx.Resolve<IUIService> ().ShowMessage);
            });

            if (savedInstanceState == null) {
                ViewModel.ShowMenu ();
                ViewModel.StartFirstViewModel ();
            }
        }

        public override void OnViewCreated ()
        {
            base.OnViewCreated ();

            drawerLayout = FindViewById<DrawerLayout> (Resource.Id.drawer_layout);
        }

        public override bool Show (MvxViewModelRequest request, Bundle bundle)
        {
            // BootstrapViewModel only decides what comes first (tutorial, then home), so it runs
            // here without a fragment.
            if (request.ViewModelType == typeof (BootstrapViewModel)) {
                startupViewModel = Mvx.Resolve<IMvxViewModelLoader> ().LoadViewModel (request, null) as BaseViewModel;
                if (startupViewModel != null)
                    startupViewModel.StartViewModel ();
                return startupViewModel != null;
            }

            if (!base.Show (request, bundle))
                return false;

            if (request.ViewModelType == typeof (NavigationMenuViewModel)) {
                ShowFragment (request.ViewModelType.Name, Resource.Id.navigation_frame, bundle);
            } else {
                ShowFragment (request.ViewModelType.Name, Resource.Id.content_frame, bundle);
                if (drawerLayout != null)
                    drawerLayout.CloseDrawers ();
            }

            return true;
        }

        /// <summary>
        /// The Home button opens and closes the navigation drawer.
        /// </summary>
        public override bool OnOptionsItemSelected (IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home && drawerLayout != null) {
                if (drawerLayout.IsDrawerOpen (DrawerGravity))
                    drawerLayout.CloseDrawer (DrawerGravity);
                else
                    drawerLayout.OpenDrawer (DrawerGravity);
                return true;
            }

            return base.OnOptionsItemSelected (item);
        }

        public override void OnBackPressed ()
        {
            if (drawerLayout != null && drawerLayout.IsDrawerOpen (DrawerGravity)) {
                drawerLayout.CloseDrawer (DrawerGravity);
                return;
            }

            base.OnBackPressed ();
        }
    }
}
