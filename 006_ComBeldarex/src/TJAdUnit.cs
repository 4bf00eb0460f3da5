// Binding of the Java class com/beldarex/TJAdUnit: the ad unit a TJAdUnitJSBridge can be built
// for.
using System;
using Android.Runtime;

namespace Com.Beldarex {
	[global::Android.Runtime.Register ("com/beldarex/TJAdUnit", DoNotGenerateAcw=true)]
	public class TJAdUnit : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJAdUnit", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJAdUnit); }
		}

		/// <summary>
		/// Wraps an ad unit that Java hands over; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected TJAdUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
