/*
 * Connects the Xamarin.Facebook.Ads banner callbacks to an AudienceBanner. A successful load is
 * passed to the banner's OnAdReceived. Clicks and errors only write to the console.
 */
using System;
using Xamarin.Facebook.Ads;
using TorraVex.Droid.Services;

namespace AdCallbacks
{
	internal class AudienceBannerAdListener : Java.Lang.Object, IAdListener
	{
		AudienceBanner banner;

		public AudienceBannerAdListener (AudienceBanner banner)
		{
			this.banner = banner;
		}

		#region IAdListener implementation

		public void OnAdClicked (IAd p0)
		{
			System.Console.WriteLine ("lol");
		}

		public void OnAdLoaded (IAd p0)
		{
			banner.OnAdReceived ();
		}

		public void OnError (IAd p0, AdError p1)
		{
			System.Console.WriteLine ("hmm: {0}");
		}

		#endregion
	}
}
