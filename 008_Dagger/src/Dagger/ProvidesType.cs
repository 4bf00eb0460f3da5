// Binding of the Java enum dagger/Provides$Type (how a @Provides method contributes: one value or
// set entries). Named in __TypeRegistrations' table for the package dagger.
using System;
using Android.Runtime;

namespace Dagger {
	[global::Android.Runtime.Register ("dagger/Provides$Type", DoNotGenerateAcw=true)]
	public sealed class ProvidesType : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/Provides$Type", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProvidesType); }
		}

		/// <summary>
		/// Enum values only come from Java, so only the runtime wraps them.
		/// </summary>
		internal ProvidesType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
