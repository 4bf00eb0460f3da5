/*
 * Wraps the Java class com/beldarex/mraid/controller/MraidSensor so managed code can read its
 * heading and tilt, raise its heading, shake and tilt callbacks, and start or stop its heading,
 * shake and tilt listeners. Calls run in two directions. Each public member looks up a JNI method
 * ID once, keeps it in a static field, and invokes the Java method on Handle. Each n_ method is
 * the path from Java back into managed code: it resolves the wrapper object with GetObject and
 * forwards to the matching virtual member. The constructor must set Handle first, because every
 * member passes Handle to JNI.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Graphics;
using Android.Provider;
using Android.Content;

namespace Com.Beldarex.Mraid.Controller
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']"
	[global::Android.Runtime.Register ("com/beldarex/mraid/controller/MraidSensor", DoNotGenerateAcw=true)]
	public class MraidSensor : global::Com.Beldarex.Mraid.Controller.Abstract {
		/// <summary>
		/// Cached JNI class reference, zero until class_ref is first read. The new modifier hides
		/// the base class field of the same name, so this type resolves its own Java class and not
		/// the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The ref argument lets FindClass do the lookup only while java_class_handle is still
		/// zero, then store the result there and reuse it on every later read.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/controller/MraidSensor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for non-virtual calls when the managed object is a subclass of
		/// MraidSensor. It is paired with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). If they are equal, the object is exactly
		/// MraidSensor and a normal virtual JNI call is made. If not, a managed subclass is
		/// involved, and the call is made non-virtually on ThresholdClass. This keeps a subclass
		/// override that calls base from being sent back to itself through Java and recursing.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MraidSensor); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. The transfer value tells the base class
		/// whether to take ownership of the given JNI reference.
		/// </summary>
		protected MraidSensor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_;
		/// <summary>
		/// Creates a new Java MraidSensor from a view and a context. The base constructor gets
		/// IntPtr.Zero, so no Java peer exists yet, and this body creates one.
		/// </summary>
		[Register (".ctor", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", "")]
		public unsafe MraidSensor (global::Com.Beldarex.Mraid.View.MraidView p0, global::Android.Content.Context p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, for example when Java
			// created the object and the runtime is building its managed wrapper. In that case the
			// constructor creates nothing more.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go into a stack buffer in the order of the constructor signature: the
				// view first, then the context.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass the Java peer must be the subclass's own Java type. So
				// the instance is created from GetType() and the signature string, not from the
				// cached MraidSensor constructor ID.
				if (GetType () != typeof (MraidSensor)) {
					// StartCreateInstance only allocates the object. SetHandle then takes over the
					// local reference and links it to this wrapper. FinishCreateInstance runs the
					// Java constructor afterwards, so any callback made during construction can
					// already find the wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor method ID is looked up once and reused by later instances.
				// <init> is the JNI name for a constructor.
				if (id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V");
				// Same allocate, attach, then construct order as the subclass branch, but using
				// the cached class reference and constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getHeading. Keeping it in a static field means it
		/// is created once and stays alive for as long as Java may call it.
		/// </summary>
		static Delegate cb_getHeading;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Heading. The runtime calls it when it registers
		/// native methods and gets back a delegate that wraps n_GetHeading.
		/// </summary>
		static Delegate GetGetHeadingHandler ()
		{
			if (cb_getHeading == null)
				cb_getHeading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHeading);
			return cb_getHeading;
		}

		/// <summary>
		/// Entry point from Java for getHeading. The caller owns native__this, so DoNotTransfer is
		/// used. The value comes from the resolved wrapper's Heading, so a managed override of
		/// Heading supplies it.
		/// </summary>
		static float n_GetHeading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Heading;
		}
#pragma warning restore 0169

		static IntPtr id_getHeading;
		/// <summary>
		/// Heading as returned by the Java getHeading, read as a JNI float; the unit is whatever
		/// the Java side uses.
		/// </summary>
		public virtual unsafe float Heading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='getHeading' and count(parameter)=0]"
			[Register ("getHeading", "()F", "GetGetHeadingHandler")]
			get {
				// Method ID cached on first read. Zero means it has not been looked up yet.
				if (id_getHeading == IntPtr.Zero)
					id_getHeading = JNIEnv.GetMethodID (class_ref, "getHeading", "()F");
				try {

					// Only the non-virtual branch fetches its method ID from ThresholdClass, and
					// it does so on every call instead of using the cached id_getHeading.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getHeading);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeading", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate slot for getTilt, created on first request in the same way as cb_getHeading.
		/// </summary>
		static Delegate cb_getTilt;
#pragma warning disable 0169
		static Delegate GetGetTiltHandler ()
		{
			if (cb_getTilt == null)
				cb_getTilt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTilt);
			return cb_getTilt;
		}

		/// <summary>
		/// Entry point from Java for getTilt. The managed string from Tilt becomes a new Java
		/// string, and its local reference is returned to Java as the result.
		/// </summary>
		static IntPtr n_GetTilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Tilt);
		}
#pragma warning restore 0169

		static IntPtr id_getTilt;
		/// <summary>
		/// Tilt as a string from the Java getTilt; its format is whatever the Java side produces.
		/// </summary>
		public virtual unsafe string Tilt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='getTilt' and count(parameter)=0]"
			[Register ("getTilt", "()Ljava/lang/String;", "GetGetTiltHandler")]
			get {
				if (id_getTilt == IntPtr.Zero)
					id_getTilt = JNIEnv.GetMethodID (class_ref, "getTilt", "()Ljava/lang/String;");
				try {

					// GetString turns the returned Java string into a managed string. With
					// TransferLocalRef it also releases the local reference afterwards, so
					// repeated reads do not pile up JNI local references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTilt), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTilt", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for onHeadingChange, which takes one float.
		/// </summary>
		static Delegate cb_onHeadingChange_F;
#pragma warning disable 0169
		static Delegate GetOnHeadingChange_FHandler ()
		{
			if (cb_onHeadingChange_F == null)
				cb_onHeadingChange_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnHeadingChange_F);
			return cb_onHeadingChange_F;
		}

		/// <summary>
		/// Forwards a heading value from Java to the managed OnHeadingChange, so a subclass can
		/// react by overriding it.
		/// </summary>
		static void n_OnHeadingChange_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHeadingChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onHeadingChange with signature (F)V, meaning one float argument and no
		/// return value.
		/// </summary>
		static IntPtr id_onHeadingChange_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='onHeadingChange' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("onHeadingChange", "(F)V", "GetOnHeadingChange_FHandler")]
		public virtual unsafe void OnHeadingChange (float p0)
		{
			if (id_onHeadingChange_F == IntPtr.Zero)
				id_onHeadingChange_F = JNIEnv.GetMethodID (class_ref, "onHeadingChange", "(F)V");
			try {
				// One JValue holds the single float argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onHeadingChange_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHeadingChange", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for onShake, filled lazily by GetOnShakeHandler.
		/// </summary>
		static Delegate cb_onShake;
#pragma warning disable 0169
		static Delegate GetOnShakeHandler ()
		{
			if (cb_onShake == null)
				cb_onShake = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShake);
			return cb_onShake;
		}

		/// <summary>
		/// Entry point from Java for onShake. It resolves the wrapper and calls its OnShake.
		/// </summary>
		static void n_OnShake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShake ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onShake. The Java method takes no arguments, so OnShake builds no argument
		/// buffer.
		/// </summary>
		static IntPtr id_onShake;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='onShake' and count(parameter)=0]"
		[Register ("onShake", "()V", "GetOnShakeHandler")]
		public virtual unsafe void OnShake ()
		{
			if (id_onShake == IntPtr.Zero)
				id_onShake = JNIEnv.GetMethodID (class_ref, "onShake", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onShake);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShake", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for onTilt, which takes three floats.
		/// </summary>
		static Delegate cb_onTilt_FFF;
#pragma warning disable 0169
		static Delegate GetOnTilt_FFFHandler ()
		{
			if (cb_onTilt_FFF == null)
				cb_onTilt_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_OnTilt_FFF);
			return cb_onTilt_FFF;
		}

		/// <summary>
		/// Passes the three floats from Java to OnTilt in the same order.
		/// </summary>
		static void n_OnTilt_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTilt (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onTilt with signature (FFF)V.
		/// </summary>
		static IntPtr id_onTilt_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='onTilt' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("onTilt", "(FFF)V", "GetOnTilt_FFFHandler")]
		public virtual unsafe void OnTilt (float p0, float p1, float p2)
		{
			if (id_onTilt_FFF == IntPtr.Zero)
				id_onTilt_FFF = JNIEnv.GetMethodID (class_ref, "onTilt", "(FFF)V");
			try {
				// The three JValues are filled in the order p0, p1, p2 to match the three float
				// parameters. Swapping entries would swap the values that Java receives.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onTilt_FFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTilt", "(FFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for startHeadingListener.
		/// </summary>
		static Delegate cb_startHeadingListener;
#pragma warning disable 0169
		static Delegate GetStartHeadingListenerHandler ()
		{
			if (cb_startHeadingListener == null)
				cb_startHeadingListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartHeadingListener);
			return cb_startHeadingListener;
		}

		static void n_StartHeadingListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartHeadingListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java startHeadingListener. StopHeadingListener calls the matching Java stop
		/// method.
		/// </summary>
		static IntPtr id_startHeadingListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='startHeadingListener' and count(parameter)=0]"
		[Register ("startHeadingListener", "()V", "GetStartHeadingListenerHandler")]
		public virtual unsafe void StartHeadingListener ()
		{
			if (id_startHeadingListener == IntPtr.Zero)
				id_startHeadingListener = JNIEnv.GetMethodID (class_ref, "startHeadingListener", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startHeadingListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startHeadingListener", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for startShakeListener.
		/// </summary>
		static Delegate cb_startShakeListener;
#pragma warning disable 0169
		static Delegate GetStartShakeListenerHandler ()
		{
			if (cb_startShakeListener == null)
				cb_startShakeListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartShakeListener);
			return cb_startShakeListener;
		}

		static void n_StartShakeListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartShakeListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java startShakeListener. StopShakeListener calls the matching Java stop
		/// method.
		/// </summary>
		static IntPtr id_startShakeListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='startShakeListener' and count(parameter)=0]"
		[Register ("startShakeListener", "()V", "GetStartShakeListenerHandler")]
		public virtual unsafe void StartShakeListener ()
		{
			if (id_startShakeListener == IntPtr.Zero)
				id_startShakeListener = JNIEnv.GetMethodID (class_ref, "startShakeListener", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startShakeListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startShakeListener", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for startTiltListener.
		/// </summary>
		static Delegate cb_startTiltListener;
#pragma warning disable 0169
		static Delegate GetStartTiltListenerHandler ()
		{
			if (cb_startTiltListener == null)
				cb_startTiltListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTiltListener);
			return cb_startTiltListener;
		}

		static void n_StartTiltListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTiltListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java startTiltListener. StopTiltListener calls the matching Java stop method.
		/// </summary>
		static IntPtr id_startTiltListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='startTiltListener' and count(parameter)=0]"
		[Register ("startTiltListener", "()V", "GetStartTiltListenerHandler")]
		public virtual unsafe void StartTiltListener ()
		{
			if (id_startTiltListener == IntPtr.Zero)
				id_startTiltListener = JNIEnv.GetMethodID (class_ref, "startTiltListener", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startTiltListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTiltListener", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for stopAllListeners, a member this class overrides from Abstract.
		/// </summary>
		static Delegate cb_stopAllListeners;
#pragma warning disable 0169
		static Delegate GetStopAllListenersHandler ()
		{
			if (cb_stopAllListeners == null)
				cb_stopAllListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAllListeners);
			return cb_stopAllListeners;
		}

		static void n_StopAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared override, so a call made through an Abstract reference still lands here. It
		/// uses MraidSensor's own class reference and cached method ID rather than the base
		/// class's.
		/// </summary>
		static IntPtr id_stopAllListeners;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='stopAllListeners' and count(parameter)=0]"
		[Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
		public override unsafe void StopAllListeners ()
		{
			if (id_stopAllListeners == IntPtr.Zero)
				id_stopAllListeners = JNIEnv.GetMethodID (class_ref, "stopAllListeners", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopAllListeners);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAllListeners", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for stopHeadingListener.
		/// </summary>
		static Delegate cb_stopHeadingListener;
#pragma warning disable 0169
		static Delegate GetStopHeadingListenerHandler ()
		{
			if (cb_stopHeadingListener == null)
				cb_stopHeadingListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopHeadingListener);
			return cb_stopHeadingListener;
		}

		static void n_StopHeadingListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopHeadingListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java stopHeadingListener, which pairs with StartHeadingListener.
		/// </summary>
		static IntPtr id_stopHeadingListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='stopHeadingListener' and count(parameter)=0]"
		[Register ("stopHeadingListener", "()V", "GetStopHeadingListenerHandler")]
		public virtual unsafe void StopHeadingListener ()
		{
			if (id_stopHeadingListener == IntPtr.Zero)
				id_stopHeadingListener = JNIEnv.GetMethodID (class_ref, "stopHeadingListener", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopHeadingListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopHeadingListener", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for stopShakeListener.
		/// </summary>
		static Delegate cb_stopShakeListener;
#pragma warning disable 0169
		static Delegate GetStopShakeListenerHandler ()
		{
			if (cb_stopShakeListener == null)
				cb_stopShakeListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopShakeListener);
			return cb_stopShakeListener;
		}

		static void n_StopShakeListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopShakeListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java stopShakeListener, which pairs with StartShakeListener.
		/// </summary>
		static IntPtr id_stopShakeListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='stopShakeListener' and count(parameter)=0]"
		[Register ("stopShakeListener", "()V", "GetStopShakeListenerHandler")]
		public virtual unsafe void StopShakeListener ()
		{
			if (id_stopShakeListener == IntPtr.Zero)
				id_stopShakeListener = JNIEnv.GetMethodID (class_ref, "stopShakeListener", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopShakeListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopShakeListener", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for stopTiltListener.
		/// </summary>
		static Delegate cb_stopTiltListener;
#pragma warning disable 0169
		static Delegate GetStopTiltListenerHandler ()
		{
			if (cb_stopTiltListener == null)
				cb_stopTiltListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTiltListener);
			return cb_stopTiltListener;
		}

		static void n_StopTiltListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidSensor __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidSensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTiltListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java stopTiltListener, which pairs with StartTiltListener.
		/// </summary>
		static IntPtr id_stopTiltListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidSensor']/method[@name='stopTiltListener' and count(parameter)=0]"
		[Register ("stopTiltListener", "()V", "GetStopTiltListenerHandler")]
		public virtual unsafe void StopTiltListener ()
		{
			if (id_stopTiltListener == IntPtr.Zero)
				id_stopTiltListener = JNIEnv.GetMethodID (class_ref, "stopTiltListener", "()V");
			try {

				// No arguments are passed, so only Handle and the method ID go to JNI.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopTiltListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTiltListener", "()V"));
			} finally {
			}
		}

	}
}
