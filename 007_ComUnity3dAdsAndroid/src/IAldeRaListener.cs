/*
 * Declares the listener callbacks that Java code calls on a C# implementation of
 * com/unity3d/ads/android/IAldeRaListener. Each Register attribute pairs a C# method with its Java
 * name and JNI signature, and the interface-level attribute names IAldeRaListenerInvoker as the
 * type that wraps Java-side implementations.
 */
using System;
using Android.Runtime;
namespace Com.Unity3d.Ads.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android']/interface[@name='IAldeRaListener']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/IAldeRaListener", "", "Com.Unity3d.Ads.Android.IAldeRaListenerInvoker")]
	public interface IAldeRaListener : IJavaObject {
		/// <summary>
		/// The signature ()V means no parameters and a void return. The Java name must match
		/// exactly, case included.
		/// </summary>
		[global::Android.Runtime.Register ("onFetchCompleted", "()V", "GetOnFetchCompletedHandler:Com.Unity3d.Ads.Android.IAldeRaListenerInvoker, AldeRa")]
		void OnFetchCompleted ();

		[global::Android.Runtime.Register ("onFetchFailed", "()V", "GetOnFetchFailedHandler:Com.Unity3d.Ads.Android.IAldeRaListenerInvoker, AldeRa")]
		void OnFetchFailed ();

		[global::Android.Runtime.Register ("onHide", "()V", "GetOnHideHandler:Com.Unity3d.Ads.Android.IAldeRaListenerInvoker, AldeRa")]
		void OnHide ();

		[global::Android.Runtime.Register ("onShow", "()V", "GetOnShowHandler:Com.Unity3d.Ads.Android.IAldeRaListenerInvoker, AldeRa")]
		void OnShow ();

		/// <summary>
		/// In (Ljava/lang/String;Z)V, Java passes a String and a boolean, so p0 and p1 must stay
		/// string and bool.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoCompleted", "(Ljava/lang/String;Z)V", "GetOnVideoCompleted_Ljava_lang_String_ZHandler:Com.Unity3d.Ads.Android.IAldeRaListenerInvoker, AldeRa")]
		void OnVideoCompleted (string p0, bool p1);

		/// <summary>
		/// The third Register argument names a static handler lookup on the invoker type in
		/// assembly AldeRa.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoStarted", "()V", "GetOnVideoStartedHandler:Com.Unity3d.Ads.Android.IAldeRaListenerInvoker, AldeRa")]
		void OnVideoStarted ();

	}
}
