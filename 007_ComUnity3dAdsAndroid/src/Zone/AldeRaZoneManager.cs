/*
 * Exposes a Java zone manager class to C# through JNI. The constructor passes a JSON array to the
 * Java constructor and binds the new Java object to this instance. Each member looks up and caches
 * a Java method ID, turns its arguments into JNI values and calls the Java object behind Handle,
 * wrapping any returned reference as a managed object. Each Java method also has a static n_
 * callback and a lazily built delegate, so a managed subclass's overrides can be reached from
 * Java. Calls use non-virtual dispatch whenever the runtime type is a subclass, so an override
 * that calls base runs the Java code instead of looping back into itself.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Zone
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.android.zone']/class[@name='AldeRaZoneManager']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/zone/AldeRaZoneManager", DoNotGenerateAcw=true)]
	public partial class AldeRaZoneManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached global handle for the Java class; it starts as IntPtr.Zero, and FindClass fills
		/// it through the ref argument on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass with the cached handle, so the class lookup is done
		/// once per process and then reused by every method-ID lookup below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/zone/AldeRaZoneManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Read by the base object and by every call below as the Java class that non-virtual calls
		/// are made against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this value: an exact match means a plain instance,
		/// and anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRaZoneManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; the transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected AldeRaZoneManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_json_JSONArray_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.ads.android.zone']/class[@name='AldeRaZoneManager']/constructor[@name='AldeRaZoneManager' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[Register (".ctor", "(Lorg/json/JSONArray;)V", "")]
		public unsafe AldeRaZoneManager (global::Org.Json.JSONArray p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, for example when Java built it
			// and the runtime is making its managed peer, so a second Java instance must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JValue on the stack carries the JSON array reference for the Java
				// constructor and lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs a Java peer of its own class, so the object is created
				// from the runtime type and the cached constructor ID is skipped.
				if (GetType () != typeof (AldeRaZoneManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONArray;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object that
					// StartCreateInstance allocated; the handle must already be set at this point.
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONArray;)V", __args);
					return;
				}

				// The constructor ID is looked up only once and then shared by all later
				// instances.
				if (id_ctor_Lorg_json_JSONArray_ == IntPtr.Zero)
					id_ctor_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONArray;)V");
				// TransferLocalRef lets this wrapper take over the new local reference, so it does
				// not leak and needs no separate release.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONArray_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONArray_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate after its first request, so repeated lookups give back the
		/// same delegate object.
		/// </summary>
		static Delegate cb_getCurrentZone;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CurrentZone names this method; the runtime calls it to get the
		/// native implementation for a managed override.
		/// </summary>
		static Delegate GetGetCurrentZoneHandler ()
		{
			if (cb_getCurrentZone == null)
				cb_getCurrentZone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentZone);
			return cb_getCurrentZone;
		}

		/// <summary>
		/// Entry point used when Java calls getCurrentZone on an object backed by a managed
		/// subclass.
		/// </summary>
		static IntPtr n_GetCurrentZone (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the this-reference belongs to the Java caller, so the wrapper must
			// not release it.
			global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference, or as zero if the property
			// gave null.
			return JNIEnv.ToLocalJniHandle (__this.CurrentZone);
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentZone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.zone']/class[@name='AldeRaZoneManager']/method[@name='getCurrentZone' and count(parameter)=0]"
		public virtual unsafe global::Com.Unity3d.Ads.Android.Zone.AldeRaZone CurrentZone {
			[Register ("getCurrentZone", "()Lcom/unity3d/ads/android/zone/AldeRaZone;", "GetGetCurrentZoneHandler")]
			get {
				if (id_getCurrentZone == IntPtr.Zero)
					id_getCurrentZone = JNIEnv.GetMethodID (class_ref, "getCurrentZone", "()Lcom/unity3d/ads/android/zone/AldeRaZone;");
				try {

					// For this exact class the call is virtual, so Java overrides apply; for a
					// subclass it is non-virtual against ThresholdClass, reaching Java's own
					// getCurrentZone. The subclass path looks up its method ID on every call and
					// does not cache it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentZone), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentZone", "()Lcom/unity3d/ads/android/zone/AldeRaZone;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getZonesJson;
#pragma warning disable 0169
		static Delegate GetGetZonesJsonHandler ()
		{
			if (cb_getZonesJson == null)
				cb_getZonesJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZonesJson);
			return cb_getZonesJson;
		}

		/// <summary>
		/// Java-to-managed bridge for getZonesJson, built on the same pattern as the CurrentZone
		/// callback.
		/// </summary>
		static IntPtr n_GetZonesJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZonesJson);
		}
#pragma warning restore 0169

		static IntPtr id_getZonesJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.zone']/class[@name='AldeRaZoneManager']/method[@name='getZonesJson' and count(parameter)=0]"
		public virtual unsafe global::Org.Json.JSONArray ZonesJson {
			[Register ("getZonesJson", "()Lorg/json/JSONArray;", "GetGetZonesJsonHandler")]
			get {
				if (id_getZonesJson == IntPtr.Zero)
					id_getZonesJson = JNIEnv.GetMethodID (class_ref, "getZonesJson", "()Lorg/json/JSONArray;");
				try {

					// Same dispatch rule as CurrentZone; the returned JSON array local reference
					// is owned by the new wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod  (Handle, id_getZonesJson), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZonesJson", "()Lorg/json/JSONArray;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getZonesMap;
#pragma warning disable 0169
		static Delegate GetGetZonesMapHandler ()
		{
			if (cb_getZonesMap == null)
				cb_getZonesMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZonesMap);
			return cb_getZonesMap;
		}

		/// <summary>
		/// Converts the managed dictionary that the property returns into a local java.util.Map
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetZonesMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string,global::Com.Unity3d.Ads.Android.Zone.AldeRaZone>.ToLocalJniHandle (__this.ZonesMap);
		}
#pragma warning restore 0169

		static IntPtr id_getZonesMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.zone']/class[@name='AldeRaZoneManager']/method[@name='getZonesMap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> ZonesMap {
			[Register ("getZonesMap", "()Ljava/util/Map;", "GetGetZonesMapHandler")]
			get {
				if (id_getZonesMap == IntPtr.Zero)
					id_getZonesMap = JNIEnv.GetMethodID (class_ref, "getZonesMap", "()Ljava/util/Map;");
				try {

					// The Java map is wrapped as a JavaDictionary with string keys and zone values
					// instead of being copied into a new collection.
					if (GetType () == ThresholdType)
						return JavaDictionary<string,global::Com.Unity3d.Ads.Android.Zone.AldeRaZone>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getZonesMap), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string,global::Com.Unity3d.Ads.Android.Zone.AldeRaZone>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZonesMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Bridge for clear with no return value: it only forwards to the managed Clear, which may
		/// be overridden.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.zone']/class[@name='AldeRaZoneManager']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			try {

				// Dispatch follows the same exact-type check as the getters, with no value to
				// wrap.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			} finally {
			}
		}

		static Delegate cb_getZone_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetZone_Ljava_lang_String_Handler ()
		{
			if (cb_getZone_Ljava_lang_String_ == null)
				cb_getZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetZone_Ljava_lang_String_);
			return cb_getZone_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is read into a managed string before GetZone is called; the
		/// caller keeps ownership of both references.
		/// </summary>
		static IntPtr n_GetZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetZone (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getZone_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.zone']/class[@name='AldeRaZoneManager']/method[@name='getZone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getZone", "(Ljava/lang/String;)Lcom/unity3d/ads/android/zone/AldeRaZone;", "GetGetZone_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Unity3d.Ads.Android.Zone.AldeRaZone GetZone (string p0)
		{
			if (id_getZone_Ljava_lang_String_ == IntPtr.Zero)
				id_getZone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getZone", "(Ljava/lang/String;)Lcom/unity3d/ads/android/zone/AldeRaZone;");
			// Turns the managed key into a Java string local reference; the finally block below
			// releases it on both normal return and exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __ret;
				// The zone returned by Java is wrapped with TransferLocalRef, so the wrapper owns
				// that reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (JNIEnv.CallObjectMethod  (Handle, id_getZone_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZone", "(Ljava/lang/String;)Lcom/unity3d/ads/android/zone/AldeRaZone;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the argument reference here keeps repeated calls from filling the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setCurrentZone_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrentZone_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrentZone_Ljava_lang_String_ == null)
				cb_setCurrentZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCurrentZone_Ljava_lang_String_);
			return cb_setCurrentZone_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge that passes the boolean from the managed SetCurrentZone straight back to Java.
		/// </summary>
		static bool n_SetCurrentZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetCurrentZone (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setCurrentZone_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.zone']/class[@name='AldeRaZoneManager']/method[@name='setCurrentZone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrentZone", "(Ljava/lang/String;)Z", "GetSetCurrentZone_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCurrentZone (string p0)
		{
			if (id_setCurrentZone_Ljava_lang_String_ == IntPtr.Zero)
				id_setCurrentZone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrentZone", "(Ljava/lang/String;)Z");
			// Same argument handling as GetZone: a Java string is made for the key and released in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The Java boolean result is returned unchanged; what true or false means is
				// decided on the Java side.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_setCurrentZone_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentZone", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_zoneCount;
#pragma warning disable 0169
		static Delegate GetZoneCountHandler ()
		{
			if (cb_zoneCount == null)
				cb_zoneCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ZoneCount);
			return cb_zoneCount;
		}

		/// <summary>
		/// Bridge for zoneCount; the managed int result goes back to Java without any conversion.
		/// </summary>
		static int n_ZoneCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZoneManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoneCount ();
		}
#pragma warning restore 0169

		static IntPtr id_zoneCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.zone']/class[@name='AldeRaZoneManager']/method[@name='zoneCount' and count(parameter)=0]"
		[Register ("zoneCount", "()I", "GetZoneCountHandler")]
		public virtual unsafe int ZoneCount ()
		{
			if (id_zoneCount == IntPtr.Zero)
				id_zoneCount = JNIEnv.GetMethodID (class_ref, "zoneCount", "()I");
			try {

				// The Java int is returned directly, so no wrapping or reference release is
				// needed.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_zoneCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoneCount", "()I"));
			} finally {
			}
		}

	}
}
