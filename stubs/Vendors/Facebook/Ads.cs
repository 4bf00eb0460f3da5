// Stand-in for the Xamarin.Facebook.Ads (Audience Network) binding: banner and interstitial ads.
// An ad loads (reported to its listener on the main thread); a shown interstitial is displayed and
// then dismissed.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Xamarin.Facebook.Ads
{
    /// <summary>
    /// Imitates Audience Network banner and interstitial ads: a load reports success through a
    /// main-thread post unless the ad was destroyed first, and OnError and OnAdClicked are never
    /// called.
    /// </summary>
    [Register("com/facebook/ads/Ad", "", "Xamarin.Facebook.Ads.IAdInvoker")]
    public interface IAd : IJavaObject
    {
        void LoadAd();
        void Destroy();
    }

    [Register("com/facebook/ads/AdListener", "", "Xamarin.Facebook.Ads.IAdListenerInvoker")]
    public interface IAdListener : IJavaObject
    {
        void OnAdClicked(IAd ad);
        void OnAdLoaded(IAd ad);
        void OnError(IAd ad, AdError error);
    }

    [Register("com/facebook/ads/InterstitialAdListener", "", "Xamarin.Facebook.Ads.IInterstitialAdListenerInvoker")]
    public interface IInterstitialAdListener : IAdListener
    {
        void OnInterstitialDisplayed(IAd ad);
        void OnInterstitialDismissed(IAd ad);
    }

    [Register("com/facebook/ads/AdError", DoNotGenerateAcw = true)]
    public class AdError : Java.Lang.Object
    {
        public AdError(int errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        public int ErrorCode { get; }

        public string ErrorMessage { get; }
    }

    [Register("com/facebook/ads/AdSize", DoNotGenerateAcw = true)]
    public class AdSize : Java.Lang.Object
    {
        AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>Full width (-1), 50 dp high.</summary>
        public static AdSize BannerHeight50 { get; } = new AdSize(-1, 50);

        public static AdSize BannerHeight90 { get; } = new AdSize(-1, 90);

        public int Width { get; }

        public int Height { get; }
    }

    [Register("com/facebook/ads/AdView", DoNotGenerateAcw = true)]
    public class AdView : RelativeLayout, IAd
    {
        IAdListener listener;
        bool destroyed;

        public AdView(Context context, string placementId, AdSize adSize) : base(context)
        {
            PlacementId = placementId;
            AdSize = adSize;
        }

        internal string PlacementId { get; }

        internal AdSize AdSize { get; }

        internal bool IsAdLoaded { get; private set; }

        public void SetAdListener(IAdListener listener) => this.listener = listener;

        public void LoadAd()
        {
            // No network request is made, so unlike the real SDK a load cannot fail.
            Vendors.MainThread.Post(() =>
            {
                if (destroyed)
                    return;
                IsAdLoaded = true;
                listener?.OnAdLoaded(this);
            });
        }

        public void Destroy()
        {
            destroyed = true;
            IsAdLoaded = false;
        }
    }

    [Register("com/facebook/ads/InterstitialAd", DoNotGenerateAcw = true)]
    public class InterstitialAd : Java.Lang.Object, IAd
    {
        IInterstitialAdListener listener;
        bool destroyed;

        public InterstitialAd(Context context, string placementId)
        {
            PlacementId = placementId;
        }

        internal string PlacementId { get; }

        public bool IsAdLoaded { get; private set; }

        public void SetAdListener(IInterstitialAdListener listener) => this.listener = listener;

        public void LoadAd()
        {
            Vendors.MainThread.Post(() =>
            {
                if (destroyed)
                    return;
                IsAdLoaded = true;
                listener?.OnAdLoaded(this);
            });
        }

        /// <summary>Shows a loaded ad (answers false when none is loaded); it is displayed, then dismissed.</summary>
        public bool Show()
        {
            if (!IsAdLoaded)
                return false;
            IsAdLoaded = false;
            // Displayed and dismissed fire together in one post, with no ad screen shown.
            Vendors.MainThread.Post(() =>
            {
                listener?.OnInterstitialDisplayed(this);
                listener?.OnInterstitialDismissed(this);
            });
            return true;
        }

        public void Destroy()
        {
            destroyed = true;
            IsAdLoaded = false;
        }
    }
}
