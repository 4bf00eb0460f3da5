/*
 * Wraps an SDK AdView as a core IBannerAd. The constructor builds the view and Start requests an
 * ad. The view joins the parent ViewGroup only when the listener reports a load, and at that point
 * Started fires. Refresh destroys the view and builds a new one before loading again, so AdView
 * refers to a different object after each refresh. The banner size comes from the banner_height
 * dimension resource.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xamarin.Facebook.Ads;
using AdCallbacks;

namespace TorraVex.Droid.Services
{
	public class AudienceBanner : TorraVex.Core.Services.IBannerAd
	{
		AdSize AdSize;

		EventHandler startEvent;

		string adId;

		Context context;

		ViewGroup parent;

		public AudienceBanner (string adUnitId, Context context, ViewGroup parent)
		{
			AdId = adUnitId;
			Context = context;
			Parent = parent;
			Init (adUnitId, context, parent);
		}

		public string AdId{
			get { return adId; }
			private set{ adId = value; }
		}

		public AdView AdView { get; private set; }

		public Context Context {
			get{ return context; }
			set{ context = value; }
		}

		public ViewGroup Parent {
			get{ return parent; }
			set{ parent = value; }
		}

		public void Start ()
		{
			AdView.LoadAd ();
		}

		public void Refresh ()
		{
			if (AdView != null) {
				// The old view is removed before it is destroyed so the parent does not keep it;
				// the new view is added only when its ad loads.
				Parent?.RemoveView (AdView);
				AdView.Destroy ();
			}
			Init (AdId, Context, Parent);
			Start ();
		}

		public void Stop ()
		{
			if (AdView != null) {
				AdView.Destroy ();
			}
		}

		public void ChangeParent (ViewGroup parent)
		{
			// When no parent was ever set, this does nothing.
			if (Parent != null) {
				Parent.RemoveView (AdView);
				Parent = parent;
				Parent.AddView (AdView);
			}
		}

		public TorraVex.Core.Services.IBannerAd GetCurrentBanner ()
		{
			return this;
		}

		public bool IsShowing {
			get{ return AdView.Parent != null; }
		}

		public event EventHandler Started{
			add{ startEvent += value; }
			remove{ startEvent -= value; }
		}

		void Init (string adId, Context context, ViewGroup parent)
		{
			var heightInPx = context.Resources.GetDimension (Resource.Dimension.banner_height);
			var heightInDp = DeviceUtils.PixelsToDp (heightInPx);
			var adSize = AdSize.BannerHeight50;
			// Only 50 or 90 after conversion select a size; any other height keeps the 50-height
			// banner.
			switch (heightInDp) {
			case 50:
				adSize = AdSize.BannerHeight50;
				break;
			case 90:
				adSize = AdSize.BannerHeight90;
				break;
			}
			InitAd (adId, adSize, context, parent);
		}

		void InitAd (string adId, AdSize adSize, Context context, ViewGroup parent)
		{
			AdView = new AdView (Context, adId, adSize);
			var layoutParams = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			AdView.LayoutParameters = layoutParams;
			AdView.SetAdListener (new AudienceBannerAdListener (this));
		}

		public void OnAdReceived ()
		{
			var parent = Parent;
			// Comparing with the current parent stops a repeated load from adding the view twice
			// or raising Started again.
			if (AdView.Parent != parent) {
				parent.AddView (AdView);
				if (startEvent != null) {
					startEvent (this, null);
				}
			}
			
		}
	}
}
