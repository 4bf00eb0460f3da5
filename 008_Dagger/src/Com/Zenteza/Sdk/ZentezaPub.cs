/*
 * Exposes the static methods of the Java class com/zenteza/sdk/ZentezaPub to C# through JNI, along
 * with its nested EventListener interface and Gender constants. Each wrapper looks up its Java
 * method ID on first use, caches it in a static field, packs arguments into a stack-allocated
 * JValue array and makes the static call on the class handle from class_ref. Strings cross the
 * boundary as Java local references, which are deleted after the call or converted to C# strings
 * with ownership transfer. Java-to-C# callbacks arrive through IEventListenerInvoker, and the
 * three C# events share one IEventListenerImplementor that is held by a weak reference and
 * registered with SetEventListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Sdk {
	/// <summary>
	/// Maps this managed type onto the existing Java class; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for it, so the Java class itself must be present in the app.
	/// </summary>
	[Register ("com/zenteza/sdk/ZentezaPub", DoNotGenerateAcw=true)]
	public sealed class ZentezaPub : global::Java.Lang.Object {
	/// <summary>
	/// Starts as IntPtr.Zero; JNIEnv.FindClass fills it on the first class_ref read, and later
	/// reads return the same cached handle.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/zenteza/sdk/ZentezaPub", ref java_class_handle);
		}
	}

	/// <summary>
	/// Reports to the Java.Lang.Object base which Java class this wrapper binds to, reusing the
	/// cached class handle.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (ZentezaPub); }
	}

	/// <summary>
	/// Only wraps an existing Java reference, with transfer saying whether this object takes
	/// ownership of the handle; there is no public constructor, so callers normally use the static
	/// members.
	/// </summary>
	internal ZentezaPub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	/*
	 * Public API
	 */

	public static bool IsVideoAvailable { 
		// Descriptor ()Z means no arguments and a boolean result; InvokeIsVideoAvailable calls a
		// Java overload with the same name and a different descriptor, so each keeps its own
		// method ID field.
		[Register("isVideoAvailable", "()Z", "GetIsVideoAvailableHandler")]
		get {
			// The lookup runs only while the ID is still IntPtr.Zero, so only the first read pays
			// for it; later reads reuse id_isVideoAvailable.
			if (id_isVideoAvailable == IntPtr.Zero)
				id_isVideoAvailable = JNIEnv.GetStaticMethodID (class_ref, "isVideoAvailable", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isVideoAvailable);
			} finally {
			}
		}
	}

	static IntPtr id_isVideoAvailable;

	/// <summary>
	/// Reading and writing map to two separate Java methods, getSoundEnabled and setSoundEnabled,
	/// and each caches its own method ID.
	/// </summary>
	public static unsafe bool SoundEnabled { 
		[Register("getSoundEnabled", "()Z", "GetGetSoundEnabledHandler")]
		get {
			if (id_getSoundEnabled == IntPtr.Zero)
				id_getSoundEnabled = JNIEnv.GetStaticMethodID (class_ref, "getSoundEnabled", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_getSoundEnabled);
			} finally {
			}
		}
		[Register("setSoundEnabled", "(Z)V", "GetSetSoundEnabled_ZHandler")]
		set {
			if (id_setSoundEnabled_Z == IntPtr.Zero)
				id_setSoundEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setSoundEnabled", "(Z)V");
			try {
				// A one-slot argument array on the stack that is valid only for this call; the
				// bool is wrapped as a JNI boolean to match the (Z)V descriptor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setSoundEnabled_Z, __args);
			} finally {
			}
		}
	}

	static IntPtr id_getSoundEnabled;
	static IntPtr id_setSoundEnabled_Z;

	public static string VersionString { 
		[Register("getVersionString", "()Ljava/lang/String;", "GetGetVersionStringHandler")]
		get {
			if (id_getVersionString == IntPtr.Zero)
				id_getVersionString = JNIEnv.GetStaticMethodID (class_ref, "getVersionString", "()Ljava/lang/String;");
			try {
				// CallStaticObjectMethod returns a local reference to a Java string;
				// TransferLocalRef lets GetString convert it to a C# string and release that
				// reference, so repeated reads do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVersionString), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static IntPtr id_getVersionString;

	/// <summary>
	/// Descriptor ()Z takes no arguments, and the Java boolean result is passed straight back to
	/// the caller.
	/// </summary>
	[Register("displayAdvert", "()Z", "")]
	public static bool DisplayAdvert ()
	{
		if (id_displayAdvert == IntPtr.Zero)
			id_displayAdvert = JNIEnv.GetStaticMethodID (class_ref, "displayAdvert", "()Z");
		try {
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_displayAdvert);
		} finally {
		}
	}

	static IntPtr id_displayAdvert;

	/// <summary>
	/// The boolean-only overload, matching descriptor (Z)Z; it has its own cached ID because JNI
	/// resolves methods by name plus descriptor.
	/// </summary>
	[Register("displayIncentivizedAdvert", "(Z)Z", "")]
	public static unsafe bool DisplayIncentivizedAdvert (bool p0)
	{
		if (id_displayIncentivizedAdvert_Z == IntPtr.Zero)
			id_displayIncentivizedAdvert_Z = JNIEnv.GetStaticMethodID (class_ref, "displayIncentivizedAdvert", "(Z)Z");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_displayIncentivizedAdvert_Z, __args);
		} finally {
		}
	}

	static IntPtr id_displayIncentivizedAdvert_Z;

	/// <summary>
	/// The overload with a string first, matching (Ljava/lang/String;Z)Z; the string goes in slot 0
	/// and the boolean in slot 1.
	/// </summary>
	[Register("displayIncentivizedAdvert", "(Ljava/lang/String;Z)Z", "")]
	public static unsafe bool DisplayIncentivizedAdvert (string p0, bool p1)
	{
		if (id_displayIncentivizedAdvert_Ljava_lang_String_Z == IntPtr.Zero)
			id_displayIncentivizedAdvert_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "displayIncentivizedAdvert", "(Ljava/lang/String;Z)Z");
		// The C# string is copied into a new Java string local reference before the try, so the
		// finally can delete it whether the Java call returns or throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_displayIncentivizedAdvert_Ljava_lang_String_Z, __args);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static IntPtr id_displayIncentivizedAdvert_Ljava_lang_String_Z;

	/// <summary>
	/// Descriptor (Landroid/content/Context;Ljava/lang/String;)V: the Context goes across as an
	/// object reference and the string as a fresh local reference.
	/// </summary>
	[Register("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
	public static unsafe void Init (global::Android.Content.Context p0, string p1)
	{
		if (id_init_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
			id_init_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;)V");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			// JValue wraps the Context's existing handle without creating a new reference, so only
			// native_p1 needs deleting afterwards.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_content_Context_Ljava_lang_String_, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_;


	/// <summary>
	/// A four-argument overload; the two ints fill the II in the descriptor in order, e.g.
	/// Init(ctx, s, 5, 10) sends 5 in slot 2 and 10 in slot 3.
	/// </summary>
	[Register("init", "(Landroid/content/Context;Ljava/lang/String;II)V", "")]
	public static unsafe void Init (global::Android.Content.Context p0, string p1, int p2, int p3)
	{
		if (id_init_Landroid_content_Context_Ljava_lang_String_II == IntPtr.Zero)
			id_init_Landroid_content_Context_Ljava_lang_String_II = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;II)V");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_content_Context_Ljava_lang_String_II, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_II;


	/// <summary>
	/// Shares the Java name isVideoAvailable with the IsVideoAvailable property but takes a
	/// boolean, descriptor (Z)Z, so it is a method with the Invoke prefix instead of a second
	/// property.
	/// </summary>
	[Register("isVideoAvailable", "(Z)Z", "")]
	public static unsafe bool InvokeIsVideoAvailable (bool p0)
	{
		if (id_isVideoAvailable_Z == IntPtr.Zero)
			id_isVideoAvailable_Z = JNIEnv.GetStaticMethodID (class_ref, "isVideoAvailable", "(Z)Z");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isVideoAvailable_Z, __args);
		} finally {
		}
	}

	static IntPtr id_isVideoAvailable_Z;


	/// <summary>
	/// Takes no arguments and returns nothing, so no argument array is allocated.
	/// </summary>
	[Register("onPause", "()V", "")]
	public static void OnPause()
	{
		if (id_onPause == IntPtr.Zero)
			id_onPause = JNIEnv.GetStaticMethodID (class_ref, "onPause", "()V");
		try {
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onPause);
		} finally {
		}
	}

	static IntPtr id_onPause;


	[Register("onResume", "()V", "")]
	public static void OnResume ()
	{
		if (id_onResume == IntPtr.Zero)
			id_onResume = JNIEnv.GetStaticMethodID (class_ref, "onResume", "()V");
		try {
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onResume);
		} finally {
		}
	}

	static IntPtr id_onResume;


	/// <summary>
	/// Like the other (Z)V setters, the bool is passed through unchanged and no copy of it is kept
	/// on the C# side.
	/// </summary>
	[Register("setAutoRotation", "(Z)V", "")]
	public static unsafe void SetAutoRotation (bool p0)
	{
		if (id_setAutoRotation_Z == IntPtr.Zero)
			id_setAutoRotation_Z = JNIEnv.GetStaticMethodID (class_ref, "setAutoRotation", "(Z)V");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setAutoRotation_Z, __args);
		} finally {
		}
	}

	static IntPtr id_setAutoRotation_Z;


	[Register("setBackButtonEnabled", "(Z)V", "")]
	public static unsafe void SetBackButtonEnabled (bool p0)
	{
		if (id_setBackButtonEnabled_Z == IntPtr.Zero)
			id_setBackButtonEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setBackButtonEnabled", "(Z)V");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setBackButtonEnabled_Z, __args);
		} finally {
		}
	}

	static IntPtr id_setBackButtonEnabled_Z;

	/// <summary>
	/// Holds the one implementor shared by all three events below; because the reference is weak,
	/// EventHelper creates and registers a new implementor when the old one is no longer alive.
	/// </summary>
	WeakReference weak_implementor_SetEventListener;

	/// <summary>
	/// Passes the listener's Java handle to setEventListener; the event accessors below call this
	/// with their implementor, and with null once no handlers remain.
	/// </summary>
	[Register("setEventListener", "(Lcom/zenteza/sdk/ZentezaPub$EventListener;)V", "")]
	public static unsafe void SetEventListener (global::Com.Zenteza.Sdk.ZentezaPub.IEventListener p0)
	{
		if (id_setEventListener_Lcom_zenteza_sdk_ZentezaPub_EventListener_ == IntPtr.Zero)
			id_setEventListener_Lcom_zenteza_sdk_ZentezaPub_EventListener_ = JNIEnv.GetStaticMethodID (class_ref, "setEventListener", "(Lcom/zenteza/sdk/ZentezaPub$EventListener;)V");
		try {
			JValue* __args = stackalloc JValue [1];
			// JValue takes the handle of the IJavaObject, so any IEventListener passed here must
			// be backed by a Java object.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setEventListener_Lcom_zenteza_sdk_ZentezaPub_EventListener_, __args);
		} finally {
		}
	}

	static IntPtr id_setEventListener_Lcom_zenteza_sdk_ZentezaPub_EventListener_;


	[Register("setIncentivizedBackButtonEnabled", "(Z)V", "")]
	public static unsafe void SetIncentivizedBackButtonEnabled (bool p0)
	{
		if (id_setIncentivizedBackButtonEnabled_Z == IntPtr.Zero)
			id_setIncentivizedBackButtonEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setIncentivizedBackButtonEnabled", "(Z)V");
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setIncentivizedBackButtonEnabled_Z, __args);
		} finally {
		}
	}

	static IntPtr id_setIncentivizedBackButtonEnabled_Z;

	// C# event syntax for Interface (SetEventListener):
	public event EventHandler ZentezaAdEnd {
		add {
			// EventHelper reuses the implementor held in weak_implementor_SetEventListener if it
			// is alive, or else builds one with __CreateIEventListenerImplementor and registers it
			// through SetEventListener, then adds value to its end handler.
			EventHelper.AddEventHandler<global::Com.Zenteza.Sdk.ZentezaPub.IEventListener, global::Com.Zenteza.Sdk.ZentezaPub.IEventListenerImplementor>(ref weak_implementor_SetEventListener, __CreateIEventListenerImplementor, SetEventListener, __h => __h.OnZentezaAdEndHandler += value);
		}
		remove {
			// Removes value, then calls SetEventListener(null) only if __IsEmpty finds no handlers
			// on any of the three delegates; removing the last ZentezaAdEnd handler while
			// ZentezaAdStart still has one keeps the listener registered.
			EventHelper.RemoveEventHandler<global::Com.Zenteza.Sdk.ZentezaPub.IEventListener, global::Com.Zenteza.Sdk.ZentezaPub.IEventListenerImplementor>(ref weak_implementor_SetEventListener, global::Com.Zenteza.Sdk.ZentezaPub.IEventListenerImplementor.__IsEmpty, __v => SetEventListener (null), __h => __h.OnZentezaAdEndHandler -= value);
		}
	}
	public event EventHandler ZentezaAdStart {
		add {
			EventHelper.AddEventHandler<global::Com.Zenteza.Sdk.ZentezaPub.IEventListener, global::Com.Zenteza.Sdk.ZentezaPub.IEventListenerImplementor>(ref weak_implementor_SetEventListener, __CreateIEventListenerImplementor, SetEventListener, __h => __h.OnZentezaAdStartHandler += value);
		}
		remove {
			EventHelper.RemoveEventHandler<global::Com.Zenteza.Sdk.ZentezaPub.IEventListener, global::Com.Zenteza.Sdk.ZentezaPub.IEventListenerImplementor>(ref weak_implementor_SetEventListener, global::Com.Zenteza.Sdk.ZentezaPub.IEventListenerImplementor.__IsEmpty, __v => SetEventListener (null), __h => __h.OnZentezaAdStartHandler -= value);
		}
	}
	/// <summary>
	/// Uses the same shared implementor; the two doubles from Java reach handlers as P0 and P1 of
	/// ZentezaViewEventArgs.
	/// </summary>
	public event EventHandler<ZentezaViewEventArgs> ZentezaView {
		add {
			EventHelper.AddEventHandler<global::Com.Zenteza.Sdk.ZentezaPub.IEventListener, global::Com.Zenteza.Sdk.ZentezaPub.IEventListenerImplementor>(ref weak_implementor_SetEventListener, __CreateIEventListenerImplementor, SetEventListener, __h => __h.OnZentezaViewHandler += value);
		}
		remove {
			EventHelper.RemoveEventHandler<global::Com.Zenteza.Sdk.ZentezaPub.IEventListener, global::Com.Zenteza.Sdk.ZentezaPub.IEventListenerImplementor>(ref weak_implementor_SetEventListener, global::Com.Zenteza.Sdk.ZentezaPub.IEventListenerImplementor.__IsEmpty, __v => SetEventListener (null), __h => __h.OnZentezaViewHandler -= value);
		}
	}


	/// <summary>
	/// Passes this as the sender, so handlers of all three events receive this ZentezaPub instance
	/// as their sender argument.
	/// </summary>
	IEventListenerImplementor __CreateIEventListenerImplementor ()
	{
		return new IEventListenerImplementor (this);
	}


	/// <summary>
	/// Carries the two doubles of onZentezaView unchanged; they are set in the constructor and
	/// read-only afterwards.
	/// </summary>
	public class ZentezaViewEventArgs : EventArgs {
		public ZentezaViewEventArgs (double p0, double p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		double p0;

		public double P0 {
			get { return p0; }
		}

		double p1;

		public double P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Wraps a Java object that implements the listener interface so C# can call its methods;
	/// IEventListener's Register attribute names this type as its invoker.
	/// </summary>
	[Register ("com/zenteza/sdk/ZentezaPub$EventListener", DoNotGenerateAcw=true)]
	internal class IEventListenerInvoker : Java.Lang.Object, IEventListener {
		/// <summary>
		/// Resolved once, when the type is first used, and used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zenteza/sdk/ZentezaPub$EventListener");

		IntPtr class_ref;

		public static IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a Java object that does not implement the
		/// interface is rejected with an InvalidCastException naming both types instead of being
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.sdk.ZentezaPub.EventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference made in the constructor and zeroes it, so a second
		/// Dispose finds IntPtr.Zero and deletes nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; it is promoted to a global reference so class_ref can serve later method-ID
			// lookups, and the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEventListenerInvoker); }
		}

		static Delegate cb_onZentezaAdEnd;
#pragma warning disable 0169
		/// <summary>
		/// Named in IEventListener's Register attribute; it wraps n_OnZentezaAdEnd in a
		/// JNI-callable delegate on the first request and returns the cached delegate after that.
		/// </summary>
		static Delegate GetOnZentezaAdEndHandler ()
		{
			if (cb_onZentezaAdEnd == null)
				cb_onZentezaAdEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnZentezaAdEnd);
			return cb_onZentezaAdEnd;
		}

		/// <summary>
		/// Called from Java: looks up the C# object behind native__this without taking ownership of
		/// the JNI handle and forwards the call, which on an IEventListenerImplementor raises its
		/// end handlers.
		/// </summary>
		static void n_OnZentezaAdEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Sdk.ZentezaPub.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Sdk.ZentezaPub.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnZentezaAdEnd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// A per-instance method ID, looked up on this object's own class_ref on the first call.
		/// </summary>
		IntPtr id_onZentezaAdEnd;
		public void OnZentezaAdEnd ()
		{
			if (id_onZentezaAdEnd == IntPtr.Zero)
				id_onZentezaAdEnd = JNIEnv.GetMethodID (class_ref, "onZentezaAdEnd", "()V");
			// Goes the other way from n_OnZentezaAdEnd, calling from C# into the wrapped Java
			// instance.
			JNIEnv.CallVoidMethod  (Handle, id_onZentezaAdEnd);
		}

		static Delegate cb_onZentezaAdStart;
#pragma warning disable 0169
		static Delegate GetOnZentezaAdStartHandler ()
		{
			if (cb_onZentezaAdStart == null)
				cb_onZentezaAdStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnZentezaAdStart);
			return cb_onZentezaAdStart;
		}

		static void n_OnZentezaAdStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Sdk.ZentezaPub.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Sdk.ZentezaPub.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnZentezaAdStart ();
		}
#pragma warning restore 0169

		IntPtr id_onZentezaAdStart;
		public void OnZentezaAdStart ()
		{
			if (id_onZentezaAdStart == IntPtr.Zero)
				id_onZentezaAdStart = JNIEnv.GetMethodID (class_ref, "onZentezaAdStart", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onZentezaAdStart);
		}

		static Delegate cb_onZentezaView_DD;
#pragma warning disable 0169
		static Delegate GetOnZentezaView_DDHandler ()
		{
			if (cb_onZentezaView_DD == null)
				cb_onZentezaView_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_OnZentezaView_DD);
			return cb_onZentezaView_DD;
		}

		static void n_OnZentezaView_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Com.Zenteza.Sdk.ZentezaPub.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Sdk.ZentezaPub.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnZentezaView (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onZentezaView_DD;
		public unsafe void OnZentezaView (double p0, double p1)
		{
			if (id_onZentezaView_DD == IntPtr.Zero)
				id_onZentezaView_DD = JNIEnv.GetMethodID (class_ref, "onZentezaView", "(DD)V");
			// Two JValue slots in the order of the (DD)V descriptor, p0 first.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onZentezaView_DD, __args);
		}

	}

	/// <summary>
	/// The third Register argument names IEventListenerInvoker as the type used to wrap Java
	/// objects seen through this interface.
	/// </summary>
	[Register ("com/zenteza/sdk/ZentezaPub$EventListener", "", "Com.Zenteza.Sdk.ZentezaPub/IEventListenerInvoker")]
	public interface IEventListener : IJavaObject {

		/// <summary>
		/// The connector string gives the static handler getter and the assembly that holds it.
		/// </summary>
		[Register ("onZentezaAdEnd", "()V", "GetOnZentezaAdEndHandler:Com.Zenteza.Sdk.ZentezaPub/IEventListenerInvoker, Zenteza")]
		void OnZentezaAdEnd ();

		[Register ("onZentezaAdStart", "()V", "GetOnZentezaAdStartHandler:Com.Zenteza.Sdk.ZentezaPub/IEventListenerInvoker, Zenteza")]
		void OnZentezaAdStart ();

		[Register ("onZentezaView", "(DD)V", "GetOnZentezaView_DDHandler:Com.Zenteza.Sdk.ZentezaPub/IEventListenerInvoker, Zenteza")]
		void OnZentezaView (double p0, double p1);
	}

	/// <summary>
	/// Registered under a mono/ Java class name, so each instance has a Java peer that Java code
	/// can hold and call as an EventListener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/zenteza/sdk/ZentezaPub_EventListenerImplementor")]
	internal sealed class IEventListenerImplementor : global::Java.Lang.Object, IEventListener {

		object sender;

		/// <summary>
		/// The Java peer is built in two steps: StartCreateInstance allocates it for the
		/// no-argument constructor ()V and hands the local reference to the base, then
		/// FinishCreateInstance runs that constructor once Handle is set.
		/// </summary>
		public IEventListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zenteza/sdk/ZentezaPub_EventListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0169
		public EventHandler OnZentezaAdEndHandler;
		public void OnZentezaAdEnd()
		{
			// Copying the delegate into a local first means a handler removed between the null
			// check and the call cannot turn it into a null invocation.
			var __h = OnZentezaAdEndHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnZentezaAdStartHandler;
		public void OnZentezaAdStart()
		{
			var __h = OnZentezaAdStartHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<ZentezaPub.ZentezaViewEventArgs> OnZentezaViewHandler;
		public void OnZentezaView(double p0, double p1)
		{
			var __h = OnZentezaViewHandler;
			if (__h != null)
				__h (sender, new ZentezaPub.ZentezaViewEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when all three delegates are null; RemoveEventHandler uses this to decide when
		/// to unregister with SetEventListener(null).
		/// </summary>
		internal static bool __IsEmpty (IEventListenerImplementor value)
		{
			return value.OnZentezaAdEndHandler == null && value.OnZentezaAdStartHandler == null && value.OnZentezaViewHandler == null;
		}
		#pragma warning restore 0169
	}

	/// <summary>
	/// Binds the nested Java class ZentezaPub$Gender the same way the outer class binds its class,
	/// with its own cached handle.
	/// </summary>
	[Register ("com/zenteza/sdk/ZentezaPub$Gender", DoNotGenerateAcw=true)]
	public sealed class Gender : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/sdk/ZentezaPub$Gender", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Gender); }
		}

		internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Values copied from the Java fields: Female 1, Male 0, Unknown -1. As const fields they
		/// are compiled into callers and never read from Java at run time.
		/// </summary>
		[Register ("FEMALE")]
		public const int Female = 1;

		[Register ("MALE")]
		public const int Male = 0;

		[Register ("UNKNOWN")]
		public const int Unknown = -1;

		/// <summary>
		/// Passes the int, such as Female's 1, to the Java static toString(int) and returns the
		/// converted string, releasing the Java local reference through TransferLocalRef; being
		/// static with an int parameter, it sits beside the inherited ToString() without overriding
		/// it.
		/// </summary>
		[Register ("toString", "(I)Ljava/lang/String;", "")]
		public static unsafe string ToString (int p0)
		{
			if (id_toString_I == IntPtr.Zero)
				id_toString_I = JNIEnv.GetStaticMethodID (class_ref, "toString", "(I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_toString_I;
	}

}

}
