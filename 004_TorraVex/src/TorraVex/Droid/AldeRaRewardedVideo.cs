using System;
using TorraVex.Core.Services;
using Com.Unity3d.Ads.Android;
using Android.App;
using TorraVex.Core.Models;
using AdCallbacks;

namespace TorraVex.Droid
{
	/// <summary>
	/// Wraps the AldeRa SDK as a rewarded video source; the SDK is initialized once per
	/// instance, in the constructor.
	/// </summary>
	public class AldeRaRewardedVideo : IRewardedVideoAd
	{
		private Activity _activity;
		private AldeRaListener _aldeRaListener;

		public AldeRaRewardedVideo (Activity context)
		{
			_activity = context;
			_aldeRaListener = new AldeRaListener (this);
			AldeRa.Init (_activity, AppSettings2.AdPlacements.FreeRide.Info.AldeRa_AppId, _aldeRaListener);
#if DEBUG
			AldeRa.SetTestMode (true);
#endif
		}
			
		public void OnCreate (Activity activity)
		{
		}
		public void OnStart (Activity activity)
		{			
		}
		public void OnResume (Activity activity)
		{
			// AldeRa shows its video over the current activity, so the resumed activity is
			// handed over each time.
			AldeRa.ChangeActivity (activity);
		}
		public void OnPause (Activity activity)
		{
		}
		public void OnStop (Activity activity)
		{
		}
		public void OnDestroyView (Activity activity)
		{
		}

		public bool ShowIfReady()
		{
			// Returns false without touching the zone when no ad can be shown, so callers can fall
			// back to another network.
			if (AldeRa.CanShow ()) {
				AldeRa.SetZone (AppSettings2.AdPlacements.FreeRide.Info.AldeRa_PlacementId);
				AldeRa.Show ();
				return true;
			}

			return false;
		}

		public Action DidFetchVideo { get; set; }
		public Action DidCompleteVideo { get; set; }
	}
}
