// Binding of the Java class com/unity3d/ads/android/video/AldeRaVideoPlayView: the video player
// view inside AldeRaMainView.
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Video {
	[global::Android.Runtime.Register ("com/unity3d/ads/android/video/AldeRaVideoPlayView", DoNotGenerateAcw=true)]
	public class AldeRaVideoPlayView : global::Android.Widget.RelativeLayout {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/video/AldeRaVideoPlayView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRaVideoPlayView); }
		}

		/// <summary>
		/// Wraps the view that Java hands back; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected AldeRaVideoPlayView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
