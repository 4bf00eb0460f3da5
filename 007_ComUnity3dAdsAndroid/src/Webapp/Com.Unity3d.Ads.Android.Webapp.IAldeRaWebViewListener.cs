/*
 * Declares the single callback, OnWebAppLoaded, that Java code calls on a C# listener. Its ()V
 * signature means it takes no arguments and returns nothing.
 */
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IAldeRaWebViewListener']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/webapp/IAldeRaWebViewListener", "", "Com.Unity3d.Ads.Android.Webapp.IAldeRaWebViewListenerInvoker")]
	public interface IAldeRaWebViewListener : IJavaObject {

	
		[global::Android.Runtime.Register ("onWebAppLoaded", "()V", "GetOnWebAppLoadedHandler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebViewListenerInvoker, AldeRa")]
		void OnWebAppLoaded ();

	}
}
