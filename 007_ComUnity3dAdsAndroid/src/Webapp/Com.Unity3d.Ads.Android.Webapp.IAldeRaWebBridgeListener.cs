/*
 * Declares the callbacks through which Java code calls into a C# implementation of the web bridge
 * listener. Each method takes one Org.Json.JSONObject and returns nothing, matching the signature
 * (Lorg/json/JSONObject;)V. The interface-level Register attribute names
 * IAldeRaWebBridgeListenerInvoker. Each method's connector string names a static handler getter on
 * that type in assembly AldeRa, so renaming a method or a getter means editing these strings as
 * well.
 */
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IAldeRaWebBridgeListener']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/webapp/IAldeRaWebBridgeListener", "", "Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListenerInvoker")]
	public interface IAldeRaWebBridgeListener : IJavaObject {

	
		/// <summary>
		/// The getter name carries the JNI parameter type with slashes and the semicolon turned
		/// into underscores: Lorg/json/JSONObject; becomes _Lorg_json_JSONObject_, which gives
		/// GetOnCloseAdsView_Lorg_json_JSONObject_Handler.
		/// </summary>
		[global::Android.Runtime.Register ("onCloseAdsView", "(Lorg/json/JSONObject;)V", "GetOnCloseAdsView_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListenerInvoker, AldeRa")]
		void OnCloseAdsView (global::Org.Json.JSONObject p0);

		
		[global::Android.Runtime.Register ("onLaunchIntent", "(Lorg/json/JSONObject;)V", "GetOnLaunchIntent_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListenerInvoker, AldeRa")]
		void OnLaunchIntent (global::Org.Json.JSONObject p0);

		
		[global::Android.Runtime.Register ("onOpenPlayStore", "(Lorg/json/JSONObject;)V", "GetOnOpenPlayStore_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListenerInvoker, AldeRa")]
		void OnOpenPlayStore (global::Org.Json.JSONObject p0);

		
		[global::Android.Runtime.Register ("onOrientationRequest", "(Lorg/json/JSONObject;)V", "GetOnOrientationRequest_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListenerInvoker, AldeRa")]
		void OnOrientationRequest (global::Org.Json.JSONObject p0);

		
		[global::Android.Runtime.Register ("onPauseVideo", "(Lorg/json/JSONObject;)V", "GetOnPauseVideo_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListenerInvoker, AldeRa")]
		void OnPauseVideo (global::Org.Json.JSONObject p0);

		
		[global::Android.Runtime.Register ("onPlayVideo", "(Lorg/json/JSONObject;)V", "GetOnPlayVideo_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListenerInvoker, AldeRa")]
		void OnPlayVideo (global::Org.Json.JSONObject p0);

		
		/// <summary>
		/// p0 is the bound Java JSONObject wrapper, not a .NET JSON type.
		/// </summary>
		[global::Android.Runtime.Register ("onWebAppInitComplete", "(Lorg/json/JSONObject;)V", "GetOnWebAppInitComplete_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListenerInvoker, AldeRa")]
		void OnWebAppInitComplete (global::Org.Json.JSONObject p0);

		
		[global::Android.Runtime.Register ("onWebAppLoadComplete", "(Lorg/json/JSONObject;)V", "GetOnWebAppLoadComplete_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListenerInvoker, AldeRa")]
		void OnWebAppLoadComplete (global::Org.Json.JSONObject p0);

	}
}
