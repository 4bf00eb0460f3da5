/*
 * Exposes a Java class to managed code through JNI as an IOverrideModule. Its class reference is
 * looked up on first use and then cached, and the parameterless constructor creates the matching
 * Java object and takes ownership of its local reference.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Inject {
	[global::Android.Runtime.Register ("com/zenteza/publisher/inject/AdaptiveIdOverrideModule", DoNotGenerateAcw=true)]
	public class AdaptiveIdOverrideModule : global::Java.Lang.Object, global::Com.Zenteza.Publisher.Inject.IOverrideModule, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks up the class only while java_class_handle is zero, and otherwise
				// returns the cached reference.
				return JNIEnv.FindClass ("com/zenteza/publisher/inject/AdaptiveIdOverrideModule", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdaptiveIdOverrideModule); }
		}

		protected AdaptiveIdOverrideModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public AdaptiveIdOverrideModule ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own type
			// rather than from this class's constructor ID.
			if (GetType () != typeof (AdaptiveIdOverrideModule)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}
	}
}
