// Binding of the Java class dagger/internal/ProvidesBinding: the Binding a module's @Provides
// method contributes (BindingsGroup.ContributeProvidesBinding). Java objects whose class has no
// binding of its own are wrapped by ProvidesBindingInvoker.
using System;
using Android.Runtime;

namespace Dagger.Internal {
	[global::Android.Runtime.Register ("dagger/internal/ProvidesBinding", DoNotGenerateAcw=true)]
	public abstract class ProvidesBinding : global::Dagger.Internal.Binding {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/ProvidesBinding", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProvidesBinding); }
		}

		protected ProvidesBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("dagger/internal/ProvidesBinding", DoNotGenerateAcw=true)]
	internal class ProvidesBindingInvoker : global::Dagger.Internal.ProvidesBinding {

		public ProvidesBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProvidesBindingInvoker); }
		}
	}
}
