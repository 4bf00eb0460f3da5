/*
 * Lets managed code create, call and subclass the Java class com/beldarex/mraid/listener/Accel,
 * which also serves Android as a sensor event listener. Every Java method is bridged by three
 * parts that work together. A cached method ID field is used by the public virtual member to
 * invoke Java. A static n_ callback turns raw JNI handles back into managed objects and calls that
 * virtual member. A Get...Handler method, named in the member's Register attribute, lazily builds
 * and caches a delegate around the callback. All outgoing calls resolve their IDs against the
 * shared class handle exposed by class_ref.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591


namespace Com.Beldarex.Mraid.Listener
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class name without producing a
	/// Java wrapper for it, so the Java class itself must be present in the app for FindClass below
	/// to succeed.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/mraid/listener/Accel", DoNotGenerateAcw=true)]
	public class Accel : global::Java.Lang.Object, global::Android.Hardware.ISensorEventListener
	{
		/// <summary>
		/// Holds the Java class reference. It stays IntPtr.Zero until the first read of class_ref
		/// fills it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the cache field by ref. The first access does the lookup and stores the
		/// handle, and later accesses reuse it, so every method ID below is resolved against one
		/// class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/listener/Accel", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in every method below to
		/// tell a call on exactly Accel from a call on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Accel); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// decides whether this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected Accel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID. It is resolved on the first direct construction of an Accel and
		/// reused after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_;
		/// <summary>
		/// Creates a new Java Accel from a Context and a MraidSensor. Both are passed as object
		/// references in the order the JNI signature lists them.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/beldarex/mraid/controller/MraidSensor;)V", "")]
		public unsafe Accel (global::Android.Content.Context p0, global::Com.Beldarex.Mraid.Controller.MraidSensor p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the wrapper already holds a Java object, the constructor stops here, so one
			// managed instance never creates a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack and is valid only for this constructor
				// call. It holds exactly two entries, matching the two parameters in the
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the instance is created from the subclass's own type so
				// that the Java object matches it. The early return keeps the Accel path below
				// from creating a second object.
				if (GetType () != typeof (Accel)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/beldarex/mraid/controller/MraidSensor;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor with the same arguments on
					// the object that StartCreateInstance produced. Both calls must happen in this
					// order before Handle is usable.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/beldarex/mraid/controller/MraidSensor;)V", __args);
					return;
				}

				// Lazy ID lookup. Only the first construction of an exact Accel pays for
				// GetMethodID.
				if (id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/beldarex/mraid/controller/MraidSensor;)V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper, which then owns it through Handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_beldarex_mraid_controller_MraidSensor_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed Heading callback. It is null until
		/// GetGetHeadingHandler first runs.
		/// </summary>
		static Delegate cb_getHeading;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute on Heading's getter. The delegate is
		/// built once and the same instance is returned on every later call.
		/// </summary>
		static Delegate GetGetHeadingHandler ()
		{
			if (cb_getHeading == null)
				cb_getHeading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHeading);
			return cb_getHeading;
		}

		/// <summary>
		/// Entry point when Java reads the heading. The managed wrapper for native__this is looked
		/// up without taking ownership, and its virtual Heading is read, so a managed override's
		/// value is what Java receives.
		/// </summary>
		static float n_GetHeading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Heading;
		}
#pragma warning restore 0169

		static IntPtr id_getHeading;
		/// <summary>
		/// Returns the float from Java getHeading. On an exact Accel the call is virtual. On a
		/// subclass it is nonvirtual against ThresholdClass, so an override that reads base.Heading
		/// reaches Java's implementation and does not loop back through n_GetHeading into itself.
		/// </summary>
		public virtual unsafe float Heading {
			[Register ("getHeading", "()F", "GetGetHeadingHandler")]
			get {
				if (id_getHeading == IntPtr.Zero)
					id_getHeading = JNIEnv.GetMethodID (class_ref, "getHeading", "()F");
				try {

					// Only the exact-type branch uses the cached ID. The subclass branch runs
					// GetMethodID on every call because that ID is never stored.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getHeading);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeading", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the accuracy callback. It is filled on first use by the handler
		/// below.
		/// </summary>
		static Delegate cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
#pragma warning disable 0169
		static Delegate GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler ()
		{
			if (cb_onAccuracyChanged_Landroid_hardware_Sensor_I == null)
				cb_onAccuracyChanged_Landroid_hardware_Sensor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAccuracyChanged_Landroid_hardware_Sensor_I);
			return cb_onAccuracyChanged_Landroid_hardware_Sensor_I;
		}

		/// <summary>
		/// The sensor reference is wrapped without taking ownership. The int status is cast
		/// straight to SensorStatus with no range check, so a number outside the enum's named
		/// values still arrives in OnAccuracyChanged as that number.
		/// </summary>
		static void n_OnAccuracyChanged_Landroid_hardware_Sensor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Sensor p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Sensor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.SensorStatus p1 = (global::Android.Hardware.SensorStatus) native_p1;
			__this.OnAccuracyChanged (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onAccuracyChanged_Landroid_hardware_Sensor_I;
		/// <summary>
		/// Implements the listener's accuracy callback by forwarding to Java onAccuracyChanged. The
		/// sensor goes as an object reference and the status as the int the "I" in the signature
		/// requires.
		/// </summary>
		[Register ("onAccuracyChanged", "(Landroid/hardware/Sensor;I)V", "GetOnAccuracyChanged_Landroid_hardware_Sensor_IHandler")]
		public virtual unsafe void OnAccuracyChanged (global::Android.Hardware.Sensor p0, [global::Android.Runtime.GeneratedEnum] global::Android.Hardware.SensorStatus p1)
		{
			if (id_onAccuracyChanged_Landroid_hardware_Sensor_I == IntPtr.Zero)
				id_onAccuracyChanged_Landroid_hardware_Sensor_I = JNIEnv.GetMethodID (class_ref, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The enum is cast back to int because JNI carries it as a primitive. For example,
				// the raw value 3 comes in through n_OnAccuracyChanged and goes out here as 3.
				__args [1] = new JValue ((int) p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onAccuracyChanged_Landroid_hardware_Sensor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAccuracyChanged", "(Landroid/hardware/Sensor;I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the sensor-event callback, built lazily like the others.
		/// </summary>
		static Delegate cb_onSensorChanged_Landroid_hardware_SensorEvent_;
#pragma warning disable 0169
		static Delegate GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler ()
		{
			if (cb_onSensorChanged_Landroid_hardware_SensorEvent_ == null)
				cb_onSensorChanged_Landroid_hardware_SensorEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSensorChanged_Landroid_hardware_SensorEvent_);
			return cb_onSensorChanged_Landroid_hardware_SensorEvent_;
		}

		/// <summary>
		/// When Java delivers a sensor event, the event object is wrapped without taking ownership
		/// and then handed to the virtual OnSensorChanged.
		/// </summary>
		static void n_OnSensorChanged_Landroid_hardware_SensorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.SensorEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.SensorEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSensorChanged (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onSensorChanged_Landroid_hardware_SensorEvent_;
		/// <summary>
		/// Forwards a sensor event to Java onSensorChanged. Its single argument slot carries the
		/// event as an object reference, and dispatch follows the same exact-type versus subclass
		/// rule as Heading.
		/// </summary>
		[Register ("onSensorChanged", "(Landroid/hardware/SensorEvent;)V", "GetOnSensorChanged_Landroid_hardware_SensorEvent_Handler")]
		public virtual unsafe void OnSensorChanged (global::Android.Hardware.SensorEvent p0)
		{
			if (id_onSensorChanged_Landroid_hardware_SensorEvent_ == IntPtr.Zero)
				id_onSensorChanged_Landroid_hardware_SensorEvent_ = JNIEnv.GetMethodID (class_ref, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSensorChanged_Landroid_hardware_SensorEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSensorChanged", "(Landroid/hardware/SensorEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the sensor-delay callback.
		/// </summary>
		static Delegate cb_setSensorDelay_I;
#pragma warning disable 0169
		static Delegate GetSetSensorDelay_IHandler ()
		{
			if (cb_setSensorDelay_I == null)
				cb_setSensorDelay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSensorDelay_I);
			return cb_setSensorDelay_I;
		}

		/// <summary>
		/// The int delay from Java is passed through to SetSensorDelay unchanged.
		/// </summary>
		static void n_SetSensorDelay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSensorDelay (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSensorDelay_I;
		/// <summary>
		/// Sends the int to Java setSensorDelay as-is. Nothing here validates or converts it, so
		/// whatever range is accepted is decided on the Java side of the call.
		/// </summary>
		[Register ("setSensorDelay", "(I)V", "GetSetSensorDelay_IHandler")]
		public virtual unsafe void SetSensorDelay (int p0)
		{
			if (id_setSensorDelay_I == IntPtr.Zero)
				id_setSensorDelay_I = JNIEnv.GetMethodID (class_ref, "setSensorDelay", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSensorDelay_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSensorDelay", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the start-heading callback.
		/// </summary>
		static Delegate cb_startTrackingHeading;
#pragma warning disable 0169
		static Delegate GetStartTrackingHeadingHandler ()
		{
			if (cb_startTrackingHeading == null)
				cb_startTrackingHeading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingHeading);
			return cb_startTrackingHeading;
		}

		/// <summary>
		/// Resolves the managed peer for native__this and calls its virtual StartTrackingHeading,
		/// so a managed override runs when Java invokes the method.
		/// </summary>
		static void n_StartTrackingHeading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingHeading ();
		}
#pragma warning restore 0169

		static IntPtr id_startTrackingHeading;
		/// <summary>
		/// Calls Java startTrackingHeading. This and every method after it to the end of the class
		/// take no arguments and return nothing, so each calls JNI without an argument block.
		/// </summary>
		[Register ("startTrackingHeading", "()V", "GetStartTrackingHeadingHandler")]
		public virtual unsafe void StartTrackingHeading ()
		{
			if (id_startTrackingHeading == IntPtr.Zero)
				id_startTrackingHeading = JNIEnv.GetMethodID (class_ref, "startTrackingHeading", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startTrackingHeading);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTrackingHeading", "()V"));
			} finally {
			}
		}

		static Delegate cb_startTrackingShake;
#pragma warning disable 0169
		static Delegate GetStartTrackingShakeHandler ()
		{
			if (cb_startTrackingShake == null)
				cb_startTrackingShake = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingShake);
			return cb_startTrackingShake;
		}

		/// <summary>
		/// Java-to-managed entry for startTrackingShake, dispatched to the virtual member of the
		/// resolved peer.
		/// </summary>
		static void n_StartTrackingShake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingShake ();
		}
#pragma warning restore 0169

		static IntPtr id_startTrackingShake;
		/// <summary>
		/// Calls Java startTrackingShake. The ID is cached in id_startTrackingShake after the first
		/// call on an exact Accel.
		/// </summary>
		[Register ("startTrackingShake", "()V", "GetStartTrackingShakeHandler")]
		public virtual unsafe void StartTrackingShake ()
		{
			if (id_startTrackingShake == IntPtr.Zero)
				id_startTrackingShake = JNIEnv.GetMethodID (class_ref, "startTrackingShake", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startTrackingShake);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTrackingShake", "()V"));
			} finally {
			}
		}

		static Delegate cb_startTrackingTilt;
#pragma warning disable 0169
		static Delegate GetStartTrackingTiltHandler ()
		{
			if (cb_startTrackingTilt == null)
				cb_startTrackingTilt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingTilt);
			return cb_startTrackingTilt;
		}

		static void n_StartTrackingTilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingTilt ();
		}
#pragma warning restore 0169

		static IntPtr id_startTrackingTilt;
		/// <summary>
		/// Calls Java startTrackingTilt. A subclass call takes the nonvirtual branch so that a base
		/// call from an override reaches Java.
		/// </summary>
		[Register ("startTrackingTilt", "()V", "GetStartTrackingTiltHandler")]
		public virtual unsafe void StartTrackingTilt ()
		{
			if (id_startTrackingTilt == IntPtr.Zero)
				id_startTrackingTilt = JNIEnv.GetMethodID (class_ref, "startTrackingTilt", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startTrackingTilt);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTrackingTilt", "()V"));
			} finally {
			}
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Java-to-managed entry for stop. A managed override of Stop receives the call here.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_stop;
		/// <summary>
		/// Calls Java stop. The effect of the call is determined entirely by the Java
		/// implementation.
		/// </summary>
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			} finally {
			}
		}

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
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		static IntPtr id_stopAllListeners;
		/// <summary>
		/// Calls Java stopAllListeners. It is a separate JNI method from stop and the three
		/// stopTracking methods, each with its own cached ID.
		/// </summary>
		[Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
		public virtual unsafe void StopAllListeners ()
		{
			if (id_stopAllListeners == IntPtr.Zero)
				id_stopAllListeners = JNIEnv.GetMethodID (class_ref, "stopAllListeners", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopAllListeners);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAllListeners", "()V"));
			} finally {
			}
		}

		static Delegate cb_stopTrackingHeading;
#pragma warning disable 0169
		static Delegate GetStopTrackingHeadingHandler ()
		{
			if (cb_stopTrackingHeading == null)
				cb_stopTrackingHeading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTrackingHeading);
			return cb_stopTrackingHeading;
		}

		static void n_StopTrackingHeading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrackingHeading ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTrackingHeading;
		/// <summary>
		/// Calls Java stopTrackingHeading. In the subclass branch the method ID is looked up on
		/// every call.
		/// </summary>
		[Register ("stopTrackingHeading", "()V", "GetStopTrackingHeadingHandler")]
		public virtual unsafe void StopTrackingHeading ()
		{
			if (id_stopTrackingHeading == IntPtr.Zero)
				id_stopTrackingHeading = JNIEnv.GetMethodID (class_ref, "stopTrackingHeading", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopTrackingHeading);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTrackingHeading", "()V"));
			} finally {
			}
		}

		static Delegate cb_stopTrackingShake;
#pragma warning disable 0169
		static Delegate GetStopTrackingShakeHandler ()
		{
			if (cb_stopTrackingShake == null)
				cb_stopTrackingShake = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTrackingShake);
			return cb_stopTrackingShake;
		}

		static void n_StopTrackingShake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrackingShake ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTrackingShake;
		/// <summary>
		/// Calls Java stopTrackingShake. This is the counterpart of StartTrackingShake, with the
		/// same dispatch rules.
		/// </summary>
		[Register ("stopTrackingShake", "()V", "GetStopTrackingShakeHandler")]
		public virtual unsafe void StopTrackingShake ()
		{
			if (id_stopTrackingShake == IntPtr.Zero)
				id_stopTrackingShake = JNIEnv.GetMethodID (class_ref, "stopTrackingShake", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopTrackingShake);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTrackingShake", "()V"));
			} finally {
			}
		}

		static Delegate cb_stopTrackingTilt;
#pragma warning disable 0169
		static Delegate GetStopTrackingTiltHandler ()
		{
			if (cb_stopTrackingTilt == null)
				cb_stopTrackingTilt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTrackingTilt);
			return cb_stopTrackingTilt;
		}

		static void n_StopTrackingTilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Listener.Accel __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Listener.Accel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTrackingTilt ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTrackingTilt;
		/// <summary>
		/// Calls Java stopTrackingTilt. This is the last bridged method, and it is built on the
		/// same three-part pattern as every member above.
		/// </summary>
		[Register ("stopTrackingTilt", "()V", "GetStopTrackingTiltHandler")]
		public virtual unsafe void StopTrackingTilt ()
		{
			if (id_stopTrackingTilt == IntPtr.Zero)
				id_stopTrackingTilt = JNIEnv.GetMethodID (class_ref, "stopTrackingTilt", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopTrackingTilt);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTrackingTilt", "()V"));
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
