// Binding of the Java interface com/zenteza/publisher/EventListener: the callbacks a publisher
// app registers with ZentezaPub.AddEventListeners (ad start and end, playable changes, missing
// ads, video views). Java calls reach a managed listener through IEventListenerInvoker's
// handlers, and Java listeners are wrapped by it.
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {

	/// <summary>
	/// The third Register argument names IEventListenerInvoker, the type the runtime uses to wrap a
	/// Java object that implements this interface but has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/publisher/EventListener", "", "Com.Zenteza.Publisher.IEventListenerInvoker")]
	public interface IEventListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The argument tells whether the user clicked the call to action.
		/// </summary>
		[global::Android.Runtime.Register ("onAdEnd", "(Z)V", "GetOnAdEnd_ZHandler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnAdEnd (bool p0);

		/// <summary>
		/// Each connector string names a static handler method on IEventListenerInvoker in the
		/// Zenteza assembly, so renaming that method or the assembly breaks the binding of this
		/// callback.
		/// </summary>
		[global::Android.Runtime.Register ("onAdPlayableChanged", "(Z)V", "GetOnAdPlayableChanged_ZHandler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnAdPlayableChanged (bool p0);

		[global::Android.Runtime.Register ("onAdStart", "()V", "GetOnAdStartHandler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnAdStart ();

		/// <summary>
		/// The reason arrives as a Java string and is turned into a managed string by the native
		/// callback before this method runs.
		/// </summary>
		[global::Android.Runtime.Register ("onAdUnavailable", "(Ljava/lang/String;)V", "GetOnAdUnavailable_Ljava_lang_String_Handler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnAdUnavailable (string p0);

		/// <summary>
		/// Whether the view was complete, then the watched and the full length in milliseconds,
		/// in the order of the Java signature "(ZII)V".
		/// </summary>
		[global::Android.Runtime.Register ("onVideoView", "(ZII)V", "GetOnVideoView_ZIIHandler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnVideoView (bool p0, int p1, int p2);
	}

	/// <summary>
	/// Wraps any Java object that implements com/zenteza/publisher/EventListener when no managed
	/// type represents it, and holds the handlers through which Java calls a managed listener.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/publisher/EventListener", DoNotGenerateAcw=true)]
	internal class IEventListenerInvoker : global::Java.Lang.Object, IEventListener {

		/// <summary>
		/// The interface class is looked up once, in the static initializer, and Validate checks
		/// every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zenteza/publisher/EventListener");

		/// <summary>
		/// Holds a global reference to the wrapped object's own class, not the interface's. The
		/// per-instance method ids are resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the handle to the runtime's lookup, which returns it as an IEventListener and
		/// treats the reference as transfer says.
		/// </summary>
		public static IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of another Java type fails before the
		/// wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts any Java class that implements the interface, which is
			// every listener the SDK can pass here.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.publisher.EventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below keep a second Dispose from deleting the global
			// reference twice. After disposal, ThresholdClass returns zero.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids are looked up on the listener's own class, kept as a global reference.
		/// </summary>
		public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current native
			// frame. It is promoted to a global reference for the invoker's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEventListenerInvoker); }
		}

		/// <summary>
		/// Created on the first handler request and reused for every later one.
		/// </summary>
		static Delegate cb_onAdEnd_Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the name in the onAdEnd connector. It calls the
		/// method to get the native implementation it binds to the Java method.
		/// </summary>
		static Delegate GetOnAdEnd_ZHandler ()
		{
			if (cb_onAdEnd_Z == null)
				cb_onAdEnd_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnAdEnd_Z);
			return cb_onAdEnd_Z;
		}

		/// <summary>
		/// Java calls this entry point. native__this is the Java listener, wrapped with
		/// DoNotTransfer because the calling frame owns that reference. The call then reaches the
		/// managed listener's OnAdEnd.
		/// </summary>
		static void n_OnAdEnd_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IEventListener __this = global::Java.Lang.Object.GetObject<IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdEnd (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdEnd_Z;
		/// <summary>
		/// This is the managed-to-Java direction: it calls onAdEnd on the wrapped Java object. The
		/// id is cached per instance because it belongs to this object's class_ref.
		/// </summary>
		public unsafe void OnAdEnd (bool p0)
		{
			if (id_onAdEnd_Z == IntPtr.Zero)
				id_onAdEnd_Z = JNIEnv.GetMethodID (class_ref, "onAdEnd", "(Z)V");
			// One JValue per parameter of "(Z)V". The stack array lasts only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdEnd_Z, __args);
		}

		static Delegate cb_onAdPlayableChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Works like GetOnAdEnd_ZHandler, but for onAdPlayableChanged.
		/// </summary>
		static Delegate GetOnAdPlayableChanged_ZHandler ()
		{
			if (cb_onAdPlayableChanged_Z == null)
				cb_onAdPlayableChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnAdPlayableChanged_Z);
			return cb_onAdPlayableChanged_Z;
		}

		static void n_OnAdPlayableChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IEventListener __this = global::Java.Lang.Object.GetObject<IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdPlayableChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdPlayableChanged_Z;
		public unsafe void OnAdPlayableChanged (bool p0)
		{
			if (id_onAdPlayableChanged_Z == IntPtr.Zero)
				id_onAdPlayableChanged_Z = JNIEnv.GetMethodID (class_ref, "onAdPlayableChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdPlayableChanged_Z, __args);
		}

		static Delegate cb_onAdStart;
#pragma warning disable 0169
		static Delegate GetOnAdStartHandler ()
		{
			if (cb_onAdStart == null)
				cb_onAdStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdStart);
			return cb_onAdStart;
		}

		/// <summary>
		/// Receives only the JNI environment and the receiver, matching the empty parameter list of
		/// "()V".
		/// </summary>
		static void n_OnAdStart (IntPtr jnienv, IntPtr native__this)
		{
			IEventListener __this = global::Java.Lang.Object.GetObject<IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdStart ();
		}
#pragma warning restore 0169

		IntPtr id_onAdStart;
		public void OnAdStart ()
		{
			if (id_onAdStart == IntPtr.Zero)
				id_onAdStart = JNIEnv.GetMethodID (class_ref, "onAdStart", "()V");
			// With no parameters, the call needs no JValue array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdStart);
		}

		static Delegate cb_onAdUnavailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdUnavailable_Ljava_lang_String_Handler ()
		{
			if (cb_onAdUnavailable_Ljava_lang_String_ == null)
				cb_onAdUnavailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdUnavailable_Ljava_lang_String_);
			return cb_onAdUnavailable_Ljava_lang_String_;
		}

		static void n_OnAdUnavailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IEventListener __this = global::Java.Lang.Object.GetObject<IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read without taking ownership, because the calling frame still
			// owns native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdUnavailable (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdUnavailable_Ljava_lang_String_;
		public unsafe void OnAdUnavailable (string p0)
		{
			if (id_onAdUnavailable_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdUnavailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdUnavailable", "(Ljava/lang/String;)V");
			// The reason string is a local reference owned here and freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdUnavailable_Ljava_lang_String_, __args);
			} finally {
				// Runs whether or not the Java call throws, so the string reference never outlives
				// this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onVideoView_ZII;
#pragma warning disable 0169
		static Delegate GetOnVideoView_ZIIHandler ()
		{
			if (cb_onVideoView_ZII == null)
				cb_onVideoView_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_OnVideoView_ZII);
			return cb_onVideoView_ZII;
		}

		/// <summary>
		/// The three values are forwarded unchanged and in signature order. For example, (true,
		/// 15000, 30000) reaches OnVideoView as p0 = true, p1 = 15000, p2 = 30000.
		/// </summary>
		static void n_OnVideoView_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
		{
			IEventListener __this = global::Java.Lang.Object.GetObject<IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoView (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onVideoView_ZII;
		public unsafe void OnVideoView (bool p0, int p1, int p2)
		{
			if (id_onVideoView_ZII == IntPtr.Zero)
				id_onVideoView_ZII = JNIEnv.GetMethodID (class_ref, "onVideoView", "(ZII)V");
			// Slots 0 to 2 hold the bool and the two ints in the order of "(ZII)V". Putting them
			// in another order would pass the ints to the wrong parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoView_ZII, __args);
		}
	}
}
