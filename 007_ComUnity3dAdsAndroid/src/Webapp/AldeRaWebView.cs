// Binding of the Java class com/unity3d/ads/android/webapp/AldeRaWebView: the web view that runs
// the SDK's web app inside AldeRaMainView.
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp {
	[global::Android.Runtime.Register ("com/unity3d/ads/android/webapp/AldeRaWebView", DoNotGenerateAcw=true)]
	public class AldeRaWebView : global::Android.Webkit.WebView {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/webapp/AldeRaWebView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRaWebView); }
		}

		/// <summary>
		/// Wraps the view that Java hands back; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected AldeRaWebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
