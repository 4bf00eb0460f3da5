using Android.App;
using Android.Content.PM;
using Android.OS;
using AdCallbacks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Droid.Views.Fragments;
using TorraVex.Droid.Views;

namespace TorraVex.Droid.Views.Activities
{
    /// <summary>
    /// Activity containing 1 fragment with no toolbar and is full screen.
    /// 
    /// Useful for full-screen on a video player etc.
    /// </summary>
	[Activity (Name = "torravex.droid.views.activities.FullScreenContainerActivity", ConfigurationChanges = ConfigChanges.Locale | ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
	public class FullScreenContainerActivity : ActivityFragmentBase
	{
        /// <summary>
        /// Activity that hosts one fragment full screen in middle_fragment2, with no toolbar.
        /// </summary>
        public FullScreenContainerActivity():base(Resource.Layout.activity_full_screen)
		{ }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

            // The intent carries the view model request as a serialized string; it is deserialized
            // here to find which view model to show.
            var serializer = Mvx.Resolve<IMvxNavigationSerializer>();//gets the navigation serialziser from vvmx
            var serializedRequest = this.Intent.GetStringExtra(StringTable.GetString(2321));//gets the string with the view model request loaded into the intent
            var request = serializer.Serializer.DeserializeObject<MvxViewModelRequest>(serializedRequest);//get the actual view model request we want to serialize, represents the parameters passed to a view model
			Bundle startupBundle = new Bundle ();
			// The same serialized request is passed on in the bundle so the fragment can read its
			// own parameters.
			startupBundle.PutString (StringTable.GetString(1983), serializedRequest);
			bool success = Show (request, startupBundle);
		}

        /// <summary>
        /// The fragment is only added once the base has accepted the request; otherwise false is
        /// returned and nothing is shown.
        /// </summary>
        public override bool Show(MvxViewModelRequest request, Bundle bundle)
        {
            if(base.Show(request, bundle))
            {

                // The fragment is keyed by the view model type name.
                ShowFragment(request.ViewModelType.Name, Resource.Id.middle_fragment2, bundle);
                return true;
            }
            return false;
        }

        public override void OnBackPressed()
        {
            var fragment = SupportFragmentManager.FindFragmentById(Resource.Id.middle_fragment2);
            // Back is ignored while a tutorial is shown for the first time; it can still be closed
            // with its own button. Other fragments get the normal back behaviour.
            if (fragment is TutorialFragment)
            {
                if ((fragment as TutorialFragment).IsFirstTimePresent) //if it's the first time the video is being shown, dont pressing back will not close it (we can still tap the close button)
                    return;
            }
            base.OnBackPressed();
        }
	}
}
