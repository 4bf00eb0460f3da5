// Binding of the Java class dagger/internal/SetBinding: the Binding that collects a set's entries
// from several @Provides methods (BindingsGroup.ContributeSetBinding).
using System;
using Android.Runtime;

namespace Dagger.Internal {
	[global::Android.Runtime.Register ("dagger/internal/SetBinding", DoNotGenerateAcw=true)]
	public sealed class SetBinding : global::Dagger.Internal.Binding {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/SetBinding", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SetBinding); }
		}

		internal SetBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
