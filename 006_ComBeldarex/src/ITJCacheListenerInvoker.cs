/*
 * Bridges a Java listener with a single int callback in both directions. The invoker wraps an
 * existing Java listener and forwards calls to it through a method ID cached against its concrete
 * class. The implementor creates its own Java peer and raises Handler with a TJCacheEventArgs for
 * each callback Java makes.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Beldarex {
	[global::Android.Runtime.Register ("com/beldarex/TJCacheListener", DoNotGenerateAcw=true)]
	internal class ITJCacheListenerInvoker : global::Java.Lang.Object, global::Com.Beldarex.ITJCacheListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/TJCacheListener");

		IntPtr class_ref;

		public static global::Com.Beldarex.ITJCacheListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJCacheListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so a wrong type throws instead
			// of producing a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJCacheListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after the delete so disposing twice never frees the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITJCacheListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// Promoted to a global reference so later method lookups can use it outside this call;
			// the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITJCacheListenerInvoker); }
		}

		static Delegate cb_onCachingComplete_I;
#pragma warning disable 0169
		static Delegate GetOnCachingComplete_IHandler ()
		{
			if (cb_onCachingComplete_I == null)
				cb_onCachingComplete_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnCachingComplete_I);
			return cb_onCachingComplete_I;
		}

		static void n_OnCachingComplete_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.ITJCacheListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJCacheListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCachingComplete (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCachingComplete_I;
		public unsafe void OnCachingComplete (int p0)
		{
			// Looked up once per instance; the int is then passed in a one-slot argument buffer.
			if (id_onCachingComplete_I == IntPtr.Zero)
				id_onCachingComplete_I = JNIEnv.GetMethodID (class_ref, "onCachingComplete", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCachingComplete_I, __args);
		}

	}

	public class TJCacheEventArgs : global::System.EventArgs {

		public TJCacheEventArgs (int p0) : base ()
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/beldarex/TJCacheListenerImplementor")]
	internal sealed class ITJCacheListenerImplementor : global::Java.Lang.Object, global::Com.Beldarex.ITJCacheListener {
		/// <summary>
		/// Given to Handler as the sender in place of this Java peer.
		/// </summary>
		object sender;
		public EventHandler<TJCacheEventArgs> Handler;

		/// <summary>
		/// The Java object is created with its no-argument constructor before the sender is stored.
		/// </summary>
		public ITJCacheListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/beldarex/TJCacheListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnCachingComplete (int p0)
		{
			// A callback that arrives with no handler attached is ignored.
			if (Handler != null)
				Handler (this.sender, new TJCacheEventArgs (p0));
		}

		internal static bool __IsEmpty (ITJCacheListenerImplementor value)
		{
			// Reports whether no subscriber remains.
			return value.Handler == null;
		}
	}
}
