// Stand-in for the Xamarin.GooglePlayServices.Ads binding (Android.Gms.Ads, Google Mobile Ads):
// banner and interstitial ads. An ad loads (reported to its AdListener on the main thread); a
// loaded banner shows a line naming its ad unit; a shown interstitial opens and then closes.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Ads
{
    [Register("com/google/android/gms/ads/AdListener", DoNotGenerateAcw = true)]
    public abstract class AdListener : Java.Lang.Object
    {
        public virtual void OnAdClosed() { }

        public virtual void OnAdFailedToLoad(int errorCode) { }

        public virtual void OnAdLoaded() { }

        public virtual void OnAdOpened() { }
    }

    [Register("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw = true)]
    public sealed class AdRequest : Java.Lang.Object
    {
        AdRequest() { }

        [Register("com/google/android/gms/ads/AdRequest$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    [Register("com/google/android/gms/ads/AdSize", DoNotGenerateAcw = true)]
    public sealed class AdSize : Java.Lang.Object
    {
        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>Full width (-1), height chosen by the screen (-2).</summary>
        public static AdSize SmartBanner { get; } = new AdSize(-1, -2);

        public int Width { get; }

        public int Height { get; }
    }

    [Register("com/google/android/gms/ads/AdView", DoNotGenerateAcw = true)]
    public sealed class AdView : ViewGroup
    {
        bool destroyed;

        public AdView(Context context) : base(context) { }

        public AdListener AdListener { get; set; }

        public AdSize AdSize { get; set; }

        public string AdUnitId { get; set; }

        /// <summary>Loads an ad: its content, a line naming the ad unit, then the listener hears it.</summary>
        public void LoadAd(AdRequest adRequest)
        {
            Vendors.MainThread.Post(() =>
            {
                if (destroyed)
                    return;
                if (ChildCount == 0)
                    AddView(new Android.Widget.TextView(Context) { Text = "ad " + AdUnitId });
                AdListener?.OnAdLoaded();
            });
        }

        public void Destroy() => destroyed = true;
    }

    [Register("com/google/android/gms/ads/InterstitialAd", DoNotGenerateAcw = true)]
    public sealed class InterstitialAd : Java.Lang.Object
    {
        public InterstitialAd(Context context) { }

        public AdListener AdListener { get; set; }

        public string AdUnitId { get; set; }

        public bool IsLoaded { get; private set; }

        public void LoadAd(AdRequest adRequest)
        {
            Vendors.MainThread.Post(() =>
            {
                IsLoaded = true;
                AdListener?.OnAdLoaded();
            });
        }

        /// <summary>Shows the loaded ad: it opens, then closes.</summary>
        public void Show()
        {
            if (!IsLoaded)
                return;
            IsLoaded = false;
            Vendors.MainThread.Post(() =>
            {
                AdListener?.OnAdOpened();
                AdListener?.OnAdClosed();
            });
        }
    }
}
