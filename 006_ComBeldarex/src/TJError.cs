// Binding of the Java class com/beldarex/TJError: the error passed to
// TJPlacementListener.onRequestFailure.
using System;
using Android.Runtime;

namespace Com.Beldarex {
	[global::Android.Runtime.Register ("com/beldarex/TJError", DoNotGenerateAcw=true)]
	public class TJError : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJError); }
		}

		/// <summary>
		/// Wraps an error object that Java hands over; transfer says whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected TJError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
