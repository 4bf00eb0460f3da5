/*
 * Passes interstitial lifecycle callbacks from the Xamarin.Facebook.Ads SDK to the optional Action
 * properties of an AudienceInterstitial, so the owning code can react to dismissal, clicks and
 * load completion. Each relay checks its Action for null first, so an unset handler is simply
 * skipped. The displayed and error callbacks only write to the console.
 */
using System;
using Xamarin.Facebook.Ads;
using TorraVex.Droid.Services;

namespace AdCallbacks
{
	internal class AudienceInterstitialAdListener : Java.Lang.Object, IInterstitialAdListener
	{
		AudienceInterstitial instertial{ get; set; }



		bool firstTimeLoaded;

		public AudienceInterstitialAdListener (AudienceInterstitial interstitial) : base ()
		{
			instertial = interstitial;
		}

		#region IInterstitialAdListener implementation

		public void OnInterstitialDismissed (IAd p0)
		{
			Console.WriteLine ("OnInterstitialDismissed");
			if (instertial.OnAdDismiss != null) {
				instertial.OnAdDismiss ();
			}
		}

		public void OnInterstitialDisplayed (IAd p0)
		{
			Console.WriteLine ("OnInterstitialDisplayed");
		}

		#endregion

		#region IAdListener implementation

		public void OnAdClicked (IAd p0)
		{
			Console.WriteLine ("OnAdClicked");
			if (instertial.OnAdClicked != null) {
				instertial.OnAdClicked ();
			}
		}

		public void OnAdLoaded (IAd p0)
		{
			if (instertial.OnLoadCompleted != null) {
				instertial.OnLoadCompleted ();
			}
		}

		public void OnError (IAd p0, AdError p1)
		{
			Console.WriteLine ("OnError: {0}");
		}

		#endregion
	}
}
