// Binding of the Java class com/beldarex/mraid/controller/Abstract: the base of the MRAID
// controllers (MraidLocation, MraidSensor, Network). Java objects whose class has no binding of
// its own are wrapped by AbstractInvoker.
using System;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Controller {
	[global::Android.Runtime.Register ("com/beldarex/mraid/controller/Abstract", DoNotGenerateAcw=true)]
	public abstract class Abstract : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/controller/Abstract", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Abstract); }
		}

		/// <summary>
		/// Wraps a controller that Java hands over, or is the first step of a subclass
		/// constructor, which then creates its own Java peer.
		/// </summary>
		protected Abstract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_stopAllListeners;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute below; the runtime asks for it when a managed subclass
		/// is bound, and the delegate is built once.
		/// </summary>
		static Delegate GetStopAllListenersHandler ()
		{
			if (cb_stopAllListeners == null)
				cb_stopAllListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAllListeners);
			return cb_stopAllListeners;
		}

		static void n_StopAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Abstract __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Abstract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each controller stops the sensor, location or network listeners it started.
		/// </summary>
		[global::Android.Runtime.Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
		public abstract void StopAllListeners ();
	}
}
