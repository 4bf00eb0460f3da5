/*
 * Creates an SDK interstitial, attaches a listener that passes its callbacks to the Action
 * properties here, and starts loading in the constructor. ShowIfReady shows the ad only once
 * loading has finished and reports whether it did. Callers can therefore carry on when no ad is
 * available.
 */
using System;
using Xamarin.Facebook.Ads;
using Android.Content;
using AdCallbacks;

namespace TorraVex.Droid.Services
{
	public class AudienceInterstitial : TorraVex.Core.Services.IInterstitialAd
	{

		public AudienceInterstitial (string adUnitId, Context context)
		{
			Context = context;
			AdInterstitial = new InterstitialAd (context, adUnitId);
			AdInterstitial.SetAdListener (new AudienceInterstitialAdListener (this));
			AdInterstitial.LoadAd ();
		}

		public Action OnAdDismiss {
			get; set;
		}

		public Action OnAdClicked {
			get; set;
		}

		public Action OnLoadCompleted {
			get; set;
		}

		public InterstitialAd AdInterstitial { get; private set; }

		public Context Context {
			get; set;
		}

		public bool ShowIfReady ()
		{
			if (AdInterstitial.IsAdLoaded) {
				AdInterstitial.Show();
				return true;
			}
			return false;
		}

		public void Stop ()
		{
			if (AdInterstitial != null) {
				AdInterstitial.Destroy ();
			}
		}
	}
}
