// Binding of the Java class com/beldarex/TJPlacement: the placement the TJPlacementListener
// callbacks and TJPlacementManager hand around.
using System;
using Android.Runtime;

namespace Com.Beldarex {
	[global::Android.Runtime.Register ("com/beldarex/TJPlacement", DoNotGenerateAcw=true)]
	public class TJPlacement : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJPlacement", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJPlacement); }
		}

		/// <summary>
		/// Wraps a placement that Java hands over; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected TJPlacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
