// Binding of the Java class com/beldarex/BeldarexHttpURLResponse: what the
// BeldarexURLConnection request methods answer.
using System;
using Android.Runtime;

namespace Com.Beldarex {
	[global::Android.Runtime.Register ("com/beldarex/BeldarexHttpURLResponse", DoNotGenerateAcw=true)]
	public class BeldarexHttpURLResponse : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/BeldarexHttpURLResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexHttpURLResponse); }
		}

		/// <summary>
		/// Wraps a response that Java hands back; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected BeldarexHttpURLResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
