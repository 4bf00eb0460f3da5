/*
 * Adapts the DalmeNex SDK to IRewardedVideoAd. The constructor configures the SDK with the
 * FreeRide ids and registers a DalmeNexV4VCListener, which reports finished rewards through
 * DidCompleteVideo. OnResume and OnPause pass the host lifecycle on to the SDK, and ShowIfReady
 * plays an ad only while the zone is active.
 */
using System;
using TorraVex.Core.Services;
using Android.App;
using Com.Privato.Dalmenex;
using TorraVex.Core.Models;
using AdCallbacks;

namespace TorraVex.Droid
{
	/// <summary>
	/// Wraps the DalmeNex SDK as a rewarded video source; configuration and listener registration
	/// happen in the constructor.
	/// </summary>
	public class DalmeNexRewardedVideo : IRewardedVideoAd
	{
		private Activity _activity;
		private DalmeNexV4VCAd _item;
		private DalmeNexV4VCListener _listener;

		public DalmeNexRewardedVideo (Activity activity)
		{
			_activity = activity;
			DalmeNex.Configure (_activity, "YOUR_DALMENEX_CLIENT_ID", AppSettings2.AdPlacements.FreeRide.Info.DalmeNex_AppId, new[] { AppSettings2.AdPlacements.FreeRide.Info.DalmeNex_ZoneId });
			_listener = new DalmeNexV4VCListener (this);
			DalmeNex.AddV4VCListener (_listener);
		}

		#region IRewardedVideoAd implementation

		public void OnCreate (Activity activity)
		{
		}

		public void OnStart (Activity activity)
		{			
		}

		public void OnResume (Activity activity)
		{
			// A new ad object is made on every resume, and ShowIfReady uses it, so OnResume must
			// have run at least once before a show.
			_item = new DalmeNexV4VCAd ();
			DalmeNex.Resume (_activity);
		}

		public void OnPause (Activity activity)
		{
			DalmeNex.Pause ();
		}

		public void OnStop (Activity activity)
		{
		}

		public void OnDestroyView (Activity activity)
		{
		}

		public bool ShowIfReady()
		{
			var status = DalmeNex.StatusForZone (AppSettings2.AdPlacements.FreeRide.Info.DalmeNex_ZoneId);
			// Any status other than the exact string "active" counts as not ready and returns
			// false.
			if (status == "active") {
				_item.Show ();
				return true;
			}
			return false;
		}

		public Action DidFetchVideo{ get; set; }

		public Action DidCompleteVideo{ get; set; }
		#endregion
	}
}
