/*
 * Lets managed code create a Java MraidLocation object, call its location methods, and let managed
 * subclasses override them. Each Java method follows one pattern. Its JNI method ID is looked up
 * once and cached in a static field. A call then goes to the Java object virtually when the
 * instance is exactly MraidLocation, or non-virtually to this class's Java implementation when it
 * is a managed subclass. In the other direction, each method has a lazily created delegate and a
 * static n_ callback that Java invokes; the callback finds the managed object behind the Java
 * reference and calls the virtual member, so a managed override runs. The shared state is the
 * class handle plus one method ID and one delegate per method, each filled on first use.
 */
using System;
using Android.Provider;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Media;
using Android.Webkit;
using Android.App;
using Android.Content;
using Android.Views.Animations;
using Android.Graphics;
using Android;

namespace Com.Beldarex.Mraid.Controller {
	// Generated from MraidLocation.java.
	[global::Android.Runtime.Register ("com/beldarex/mraid/controller/MraidLocation", DoNotGenerateAcw=true)]
	public class MraidLocation : global::Com.Beldarex.Mraid.Controller.Abstract {

		/// <summary>
		/// Holds the Java class handle once FindClass has resolved it. The "new" modifier hides the
		/// base class field of the same name, so this wrapper keeps its own class rather than its
		/// parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name on first access and returns the cached handle in
		/// java_class_handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/controller/MraidLocation", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that non-virtual calls target when the instance is a managed subclass, so
		/// they run MraidLocation's own Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every method compares GetType() with this. Equal means there is no managed subclass, so
		/// ordinary virtual dispatch on the Java object is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MraidLocation); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected MraidLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved only on the direct MraidLocation path and kept for later
		/// constructions.
		/// </summary>
		static IntPtr id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_;
		[Register (".ctor", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", "")]
		public unsafe MraidLocation (global::Com.Beldarex.Mraid.View.MraidView p0, global::Android.Content.Context p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already exists and this managed object is
			// being attached to it, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two arguments live on the stack only for the duration of this constructor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java object is created from the subclass's own type,
				// so its Java counterpart is instantiated and Java calls to overridden methods
				// reach the managed overrides.
				if (GetType () != typeof (MraidLocation)) {
					// Creation happens in two steps. StartCreateInstance yields a local reference
					// whose ownership passes to this wrapper, then FinishCreateInstance runs the
					// Java constructor with the same signature and arguments.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", __args);
					// Returning here stops the direct-type path below from building a second
					// object.
					return;
				}

				// Direct MraidLocation: the constructor ID is resolved once, then the same
				// two-step creation runs against class_ref.
				if (id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, __args);
		
			} finally {
			}
		}

		/// <summary>
		/// Created on first request and reused after that.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Location's Register attribute; the runtime calls it to
		/// bind Java's getLocation to n_GetLocation.
		/// </summary>
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Entry point for Java calls to getLocation; native__this is the Java object being called.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call, so the wrapper
			// found here must not release it.
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.Location;
			// The managed string is copied into a new Java string, and that reference is returned
			// to the Java caller.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getLocation;
		/// <summary>
		/// Returns the Java object's getLocation result as a managed string. TransferLocalRef lets
		/// GetString release the local reference after converting it.
		/// </summary>
		public unsafe virtual global::System.String Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Ljava/lang/String;");
				// Suppose a managed subclass overrides Location and calls base.Location. GetType()
				// then differs from ThresholdType. A virtual Java call would dispatch back into
				// the override and recurse, so the else branch calls MraidLocation's Java method
				// non-virtually, looking up its ID on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_allowLocationServices;
#pragma warning disable 0169
		/// <summary>
		/// Bound to Java's no-argument allowLocationServices.
		/// </summary>
		static Delegate GetAllowLocationServicesHandler ()
		{
			if (cb_allowLocationServices == null)
				cb_allowLocationServices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AllowLocationServices);
			return cb_allowLocationServices;
		}

		/// <summary>
		/// Hands the managed AllowLocationServices() result back to Java as its boolean return
		/// value.
		/// </summary>
		static bool n_AllowLocationServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowLocationServices ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from id_allowLocationServices_Z because the two overloads have different JNI
		/// signatures: ()Z returns a boolean, while (Z)V takes one and returns nothing.
		/// </summary>
		static IntPtr id_allowLocationServices;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='allowLocationServices' and count(parameter)=0]"
		[Register ("allowLocationServices", "()Z", "GetAllowLocationServicesHandler")]
		public virtual bool AllowLocationServices ()
		{
			if (id_allowLocationServices == IntPtr.Zero)
				id_allowLocationServices = JNIEnv.GetMethodID (class_ref, "allowLocationServices", "()Z");
			// Same dispatch rule as Location: virtual for an exact MraidLocation, non-virtual for
			// a managed subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_allowLocationServices);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowLocationServices", "()Z"));
		}

		static Delegate cb_allowLocationServices_Z;
#pragma warning disable 0169
		/// <summary>
		/// Bound to the one-argument allowLocationServices overload.
		/// </summary>
		static Delegate GetAllowLocationServices_ZHandler ()
		{
			if (cb_allowLocationServices_Z == null)
				cb_allowLocationServices_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AllowLocationServices_Z);
			return cb_allowLocationServices_Z;
		}

		/// <summary>
		/// Forwards Java's boolean argument to the managed setter overload.
		/// </summary>
		static void n_AllowLocationServices_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowLocationServices (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (Z)V overload, cached on first call.
		/// </summary>
		static IntPtr id_allowLocationServices_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='allowLocationServices' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("allowLocationServices", "(Z)V", "GetAllowLocationServices_ZHandler")]
		public virtual unsafe void AllowLocationServices (bool p0)
		{
			if (id_allowLocationServices_Z == IntPtr.Zero)
				id_allowLocationServices_Z = JNIEnv.GetMethodID (class_ref, "allowLocationServices", "(Z)V");
			try {
				// The single boolean argument is packed as a JValue on the stack for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_allowLocationServices_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowLocationServices", "(Z)V"), __args);
			} finally {
			}
		}

		static Delegate cb_fail;
#pragma warning disable 0169
		/// <summary>
		/// Bound to Java's fail.
		/// </summary>
		static Delegate GetFailHandler ()
		{
			if (cb_fail == null)
				cb_fail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Fail);
			return cb_fail;
		}

		/// <summary>
		/// Routes Java's fail call to the managed Fail, which a subclass may override.
		/// </summary>
		static void n_Fail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Fail ();
		}
#pragma warning restore 0169

		static IntPtr id_fail;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='fail' and count(parameter)=0]"
		[Register ("fail", "()V", "GetFailHandler")]
		public virtual void Fail ()
		{
			// Fail takes no arguments, so no JValue buffer is built.
			if (id_fail == IntPtr.Zero)
				id_fail = JNIEnv.GetMethodID (class_ref, "fail", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fail);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fail", "()V"));
			} finally {
			}
		}

		static Delegate cb_startLocationListener;
#pragma warning disable 0169
		/// <summary>
		/// Bound to Java's startLocationListener.
		/// </summary>
		static Delegate GetStartLocationListenerHandler ()
		{
			if (cb_startLocationListener == null)
				cb_startLocationListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartLocationListener);
			return cb_startLocationListener;
		}

		/// <summary>
		/// Routes Java's startLocationListener call to the managed method.
		/// </summary>
		static void n_StartLocationListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartLocationListener ();
		}
#pragma warning restore 0169

		static IntPtr id_startLocationListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='startLocationListener' and count(parameter)=0]"
		[Register ("startLocationListener", "()V", "GetStartLocationListenerHandler")]
		public virtual void StartLocationListener ()
		{
			if (id_startLocationListener == IntPtr.Zero)
				id_startLocationListener = JNIEnv.GetMethodID (class_ref, "startLocationListener", "()V");
			try {
				// Non-virtual calls target ThresholdClass, keeping a subclass's base call from
				// looping back into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startLocationListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startLocationListener", "()V"));
			} finally {
			}
		}

		static Delegate cb_stopAllListeners;
#pragma warning disable 0169
		/// <summary>
		/// Bound to Java's stopAllListeners.
		/// </summary>
		static Delegate GetStopAllListenersHandler ()
		{
			if (cb_stopAllListeners == null)
				cb_stopAllListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAllListeners);
			return cb_stopAllListeners;
		}

		/// <summary>
		/// Routes Java's stopAllListeners call to the managed override.
		/// </summary>
		static void n_StopAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the member declared in Abstract, so a call through an Abstract reference also
		/// reaches this Java method.
		/// </summary>
		static IntPtr id_stopAllListeners;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='stopAllListeners' and count(parameter)=0]"
		[Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
		public override void StopAllListeners ()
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

		static Delegate cb_stopLocationListener;
#pragma warning disable 0169
		/// <summary>
		/// Bound to Java's stopLocationListener.
		/// </summary>
		static Delegate GetStopLocationListenerHandler ()
		{
			if (cb_stopLocationListener == null)
				cb_stopLocationListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLocationListener);
			return cb_stopLocationListener;
		}

		/// <summary>
		/// Routes Java's stopLocationListener call to the managed method.
		/// </summary>
		static void n_StopLocationListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLocationListener ();
		}
#pragma warning restore 0169

		static IntPtr id_stopLocationListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='stopLocationListener' and count(parameter)=0]"
		[Register ("stopLocationListener", "()V", "GetStopLocationListenerHandler")]
		public virtual void StopLocationListener ()
		{
			// Method ID cached on first call; the non-virtual branch below looks its ID up each
			// time.
			if (id_stopLocationListener == IntPtr.Zero)
				id_stopLocationListener = JNIEnv.GetMethodID (class_ref, "stopLocationListener", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopLocationListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopLocationListener", "()V"));
			} finally {
			}
		}

		static Delegate cb_success_Landroid_location_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Bound to Java's success(android.location.Location).
		/// </summary>
		static Delegate GetSuccess_Landroid_location_Location_Handler ()
		{
			if (cb_success_Landroid_location_Location_ == null)
				cb_success_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Success_Landroid_location_Location_);
			return cb_success_Landroid_location_Location_;
		}

		/// <summary>
		/// native_p0 is the Java Location passed to success.
		/// </summary>
		static void n_Success_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.Mraid.Controller.MraidLocation __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.MraidLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Location argument is wrapped without taking ownership, because its reference
			// belongs to the JNI call.
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Success (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for success, cached on first call.
		/// </summary>
		static IntPtr id_success_Landroid_location_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='MraidLocation']/method[@name='success' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("success", "(Landroid/location/Location;)V", "GetSuccess_Landroid_location_Location_Handler")]
		public virtual unsafe void Success (global::Android.Locations.Location p0)
		{
			if (id_success_Landroid_location_Location_ == IntPtr.Zero)
				id_success_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "success", "(Landroid/location/Location;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 is passed to Java as the reference of the Location object it wraps.
				__args [0] = new JValue (p0);
				// Same dispatch rule: virtual for an exact MraidLocation, non-virtual with a
				// per-call ID lookup for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_success_Landroid_location_Location_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Landroid/location/Location;)V"), __args);
			} finally {
			}
		}

	}
}
