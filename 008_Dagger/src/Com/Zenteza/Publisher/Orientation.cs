// Binding of the Java enum com/zenteza/publisher/Orientation: how an ad's video is oriented
// (AdConfig.Orientation).
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	[global::Android.Runtime.Register ("com/zenteza/publisher/Orientation", DoNotGenerateAcw=true)]
	public sealed class Orientation : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/Orientation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Orientation); }
		}

		/// <summary>
		/// Enum values only come from Java, so only the runtime wraps them.
		/// </summary>
		internal Orientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
