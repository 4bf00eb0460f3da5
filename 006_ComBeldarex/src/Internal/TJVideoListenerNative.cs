/*
 * Binds a concrete Java listener class with three video callbacks so managed code can both call it
 * and subclass it. Each public method is virtual and registered against its Java name and
 * signature. Java reaches an override through the matching n_ callback, which finds the managed
 * object for the handle and calls the method on it. Method IDs are kept in static fields, so all
 * instances share one lookup.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Beldarex.Internal {
	[global::Android.Runtime.Register ("com/beldarex/internal/TJVideoListenerNative", DoNotGenerateAcw=true)]
	public class TJVideoListenerNative : global::Java.Lang.Object, global::Com.Beldarex.ITJVideoListener {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/internal/TJVideoListenerNative", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJVideoListenerNative); }
		}

		/// <summary>
		/// Protected, so only subclasses or the runtime wrap an existing Java reference; ownership
		/// follows the transfer flag.
		/// </summary>
		protected TJVideoListenerNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_onVideoComplete;
		static IntPtr id_onVideoComplete;
		/// <summary>
		/// Builds the delegate once and keeps it in the static field for every later request.
		/// </summary>
		static Delegate GetOnVideoCompleteHandler ()
		{
			if (cb_onVideoComplete == null)
				cb_onVideoComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoComplete);

			return cb_onVideoComplete;
		}

		static void n_OnVideoComplete (IntPtr jnienv, IntPtr native__this)
		{
			// The object found for the handle may be a managed subclass, so the virtual call below
			// reaches its override.
			var __this = global::Java.Lang.Object.GetObject<Com.Beldarex.Internal.TJVideoListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoComplete ();
		}

		[global::Android.Runtime.Register ("onVideoComplete", "()V", "GetOnVideoCompleteHandler")]
		public virtual unsafe void OnVideoComplete ()
		{
			if (id_onVideoComplete == IntPtr.Zero)
				id_onVideoComplete = JNIEnv.GetMethodID (class_ref, "onVideoComplete", "()V");

			try {
				// When the object is exactly this class, a normal virtual call is made. For a
				// managed subclass, a nonvirtual call runs this class's Java method, so an
				// override that calls the base does not loop back into itself through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onVideoComplete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoComplete", "()V"));
			} finally {
			}
		}

		static Delegate cb_onVideoError_I;
		static IntPtr id_onVideoError_I;
		static Delegate GetOnVideoError_IHandler ()
		{
			if (cb_onVideoError_I == null)
				cb_onVideoError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnVideoError_I);

			return cb_onVideoError_I;
		}

		static void n_OnVideoError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Beldarex.Internal.TJVideoListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoError (p0);
		}

		[global::Android.Runtime.Register ("onVideoError", "(I)V", "GetOnVideoError_IHandler")]
		public virtual unsafe void OnVideoError (int p0)
		{
			if (id_onVideoError_I == IntPtr.Zero)
				id_onVideoError_I = JNIEnv.GetMethodID (class_ref, "onVideoError", "(I)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch choice as OnVideoComplete; the int argument is set up first so
				// both branches pass the same buffer. The nonvirtual branch looks up its method ID
				// on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onVideoError_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoError", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onVideoStart;
		static IntPtr id_onVideoStart;
		static Delegate GetOnVideoStartHandler ()
		{
			if (cb_onVideoStart == null)
				cb_onVideoStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoStart);

			return cb_onVideoStart;
		}

		static void n_OnVideoStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Beldarex.Internal.TJVideoListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStart ();
		}

		[global::Android.Runtime.Register ("onVideoStart", "()V", "GetOnVideoStartHandler")]
		public virtual unsafe void OnVideoStart ()
		{
			if (id_onVideoStart == IntPtr.Zero)
				id_onVideoStart = JNIEnv.GetMethodID (class_ref, "onVideoStart", "()V");

			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onVideoStart);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoStart", "()V"));
			} finally {
			}
		}

	}
}
