using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IAldeRaWebDataListener']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/webapp/IAldeRaWebDataListener", "", "Com.Unity3d.Ads.Android.Webapp.IAldeRaWebDataListenerInvoker")]
	public interface IAldeRaWebDataListener : IJavaObject {

	
		/// <summary>
		/// Both callbacks take no arguments ("()V"), so success or failure is signalled only by
		/// which method Java calls.
		/// </summary>
		[global::Android.Runtime.Register ("onWebDataCompleted", "()V", "GetOnWebDataCompletedHandler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebDataListenerInvoker, AldeRa")]
		void OnWebDataCompleted ();

		
		/// <summary>
		/// The invoker type named in the interface attribute must exist in assembly AldeRa for
		/// these handlers to resolve.
		/// </summary>
		[global::Android.Runtime.Register ("onWebDataFailed", "()V", "GetOnWebDataFailedHandler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebDataListenerInvoker, AldeRa")]
		void OnWebDataFailed ();

	}
}
