/*
 * Loads an AdMob interstitial as soon as it is constructed and passes its lifecycle to three
 * optional callbacks. The listener maps a successful load to OnLoadCompleted, the ad opening to
 * OnAdClicked and closing to OnAdDismiss; a failed load reaches no callback. Callers assign the
 * callbacks and then call ShowIfReady, which shows the ad only after loading has finished.
 */
using System;

using Android.Content;
using Android.Gms.Ads;

using TorraVex.Core.Services;
using TorraVex.Droid.Services;

namespace AdCallbacks
{
    /// <summary>
    /// Forwards AdMob interstitial events to the AdMobInterstitial's optional callbacks. Each one
    /// is checked for null first.
    /// </summary>
    internal class InterstitialAdListener : AdListener
    {
        AdMobInterstitial _ad;

        public InterstitialAdListener(AdMobInterstitial ad)
        {
            _ad = ad;
        }

        public override void OnAdFailedToLoad(int errorCode)
        {
            base.OnAdFailedToLoad(errorCode);
        }

        public override void OnAdOpened()
        {
            Console.WriteLine("Ad Opened");
            base.OnAdOpened();

            if (_ad.OnAdClicked != null)
            {
                _ad.OnAdClicked();
            }
        }

        public override void OnAdLoaded()
        {
            base.OnAdLoaded();
            if (_ad.OnLoadCompleted != null)
            {
                _ad.OnLoadCompleted();
            }
        }

        public override void OnAdClosed()
        {
            Console.WriteLine("Ad Closed");

            base.OnAdClosed();

            if (_ad.OnAdDismiss != null)
            {
                _ad.OnAdDismiss();
            }
        }
    }
}

namespace TorraVex.Droid.Services
{
    public class AdMobInterstitial : IInterstitialAd
    {
        /// <summary>
        /// The request goes out before any caller can assign callbacks. If the load finishes first,
        /// OnLoadCompleted is still null and that notification is skipped.
        /// </summary>
        public AdMobInterstitial(string adUnitId, Context context)
        {
            Context = context;
            AdInterstitial = new InterstitialAd(context);
            AdInterstitial.AdUnitId = adUnitId;
            AdInterstitial.AdListener = new AdCallbacks.InterstitialAdListener(this);

            AdRequest adRequest = new AdRequest.Builder().Build();

            AdInterstitial.LoadAd(adRequest);
        }

        public System.Action OnAdDismiss { get; set; }

        public System.Action OnAdClicked { get; set; }

        public System.Action OnLoadCompleted { get; set; }

        public InterstitialAd AdInterstitial { get; private set; }

        public Context Context { get; set; }

        /// <summary>
        /// Returns false while loading is still in progress or after a failed load. Nothing here
        /// requests a reload, so a failed instance does not become ready.
        /// </summary>
        public bool ShowIfReady()
        {
            if (AdInterstitial.IsLoaded)
            {
                AdInterstitial.Show();
                return true;
            }
            return false;
        }

        public void Stop()
        {
        }
    }
}
