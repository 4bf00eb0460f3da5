/*
 * Wraps an AdMob banner view and attaches it to a parent layout once an ad has loaded. The
 * constructor builds a full-width smart banner whose listener calls back into OnAdReceived. Start
 * sends a load request, and a successful load adds the view to Parent and raises Started. Refresh
 * discards the current view, builds a new one and loads again. Context and Parent are shared by
 * setup and by the load callback, so they must be set before a load completes.
 */
using Android.Content;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;

using TorraVex.Core.Services;
using TorraVex.Droid.Services;

namespace AdCallbacks
{
    /// <summary>
    /// Passes only successful loads back to the banner; an ad opening is handed to the base class
    /// and nothing more.
    /// </summary>
    internal class BannerAdListener : AdListener
    {
        AdMobBanner _banner;

        public BannerAdListener(AdMobBanner banner)
        {
            _banner = banner;
        }

        public override void OnAdLoaded()
        {
            base.OnAdLoaded();

            _banner.OnAdReceived();
        }

        public override void OnAdOpened()
        {
            base.OnAdOpened();
        }
    }
}

namespace TorraVex.Droid.Services
{
    public class AdMobBanner : IBannerAd
    {
        AdSize _adSize;

        public AdMobBanner(string adUnitId, Context context, ViewGroup parent)
        {
            AdId = adUnitId;
            Context = context;
            Parent = parent;

            InitAdView(adUnitId, AdSize.SmartBanner, context, parent);
        }

        public string AdId { get; private set; }

        public AdView AdView { get; private set; }

        public Context Context { get; set; }

        public ViewGroup Parent { get; set; }

        public void Start()
        {
            AdRequest adRequest = new AdRequest.Builder()
                .Build();

            AdView.LoadAd(adRequest);
        }

        /// <summary>
        /// The old view is removed from Parent before it is destroyed. The new view is added only
        /// when its own load succeeds, so the slot stays empty in between.
        /// </summary>
        public void Refresh()
        {
            if (AdView != null)
            {
                Parent?.RemoveView(AdView);
                AdView.Destroy();
            }

            InitAdView(AdId, AdSize.SmartBanner, Context, Parent);
            Start();
        }

        /// <summary>
        /// Destroys the view but leaves it in Parent and keeps the AdView reference.
        /// </summary>
        public void Stop()
        {
            if (AdView != null)
            {
                AdView.Destroy();
            }
        }

        /// <summary>
        /// The view moves only if a parent was already set; when Parent is null, the new parent is
        /// ignored.
        /// </summary>
        public void ChangeParent(ViewGroup parent)
        {
            if (Parent != null)
            {
                Parent.RemoveView(AdView);
                Parent = parent;
                Parent.AddView(AdView);
            }
        }

        public IBannerAd GetCurrentBanner()
        {
            return this;
        }

        public bool IsShowing
        {
            get { return AdView.Parent != null; }
        }

        public event System.EventHandler Started;

        /// <summary>
        /// Replaces AdView with a fresh instance and listener; any earlier view is not detached or
        /// destroyed here.
        /// </summary>
        void InitAdView(string adUnitId, AdSize adSize, Context context, ViewGroup parent)
        {
            AdView = new AdView(Context);
            AdView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            AdView.AdUnitId = adUnitId;
            AdView.AdSize = adSize;
            AdView.AdListener = new AdCallbacks.BannerAdListener(this);
        }

        /// <summary>
        /// Later loads while the view is already in Parent do nothing, so Started fires once per
        /// attachment; Parent must be non-null here.
        /// </summary>
        public void OnAdReceived()
        {
            ViewGroup parent = Parent;
            if (AdView.Parent != parent)
            {
                parent.AddView(AdView);
                if (Started != null)
                {
                    Started(this, null);
                }
            }
        }
    }
}
