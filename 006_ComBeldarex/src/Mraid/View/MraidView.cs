// Binding of the Java class com/beldarex/mraid/view/MraidView: the MRAID web view the
// controllers (MraidLocation, MraidSensor, Network) are built for.
using System;
using Android.Runtime;

namespace Com.Beldarex.Mraid.View {
	[global::Android.Runtime.Register ("com/beldarex/mraid/view/MraidView", DoNotGenerateAcw=true)]
	public class MraidView : global::Android.Webkit.WebView {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/view/MraidView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MraidView); }
		}

		/// <summary>
		/// Wraps a view that Java hands over; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected MraidView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
