/*
 * Exposes a Java bridge class to managed code through JNI in both directions. Managed calls to the
 * public virtual methods go through the shared Call* helpers. These cache each Java method ID in a
 * static field on first use, turn strings, arrays and maps into JNI local references, invoke the
 * Java method and release those references. Java calls reach the static n_* callbacks, whose
 * delegates the Get*Handler methods build once and cache; each callback finds the managed peer
 * with Self, converts the arguments and calls the virtual method, so subclass overrides run. The
 * field properties read and write Java instance fields by cached field IDs, and a nested interface
 * with its invoker wraps Java listener objects that take a boolean completion call.
 */
using System;
using System.Collections;
using Android.Content;
using Android.Runtime;
using Android.Webkit;
using Org.Json;

namespace Com.Beldarex
{
	/// <summary>
	/// Maps this type onto the Java class at the registered path. With DoNotGenerateAcw set, no
	/// Java wrapper class is produced for this type, so the Java class named here must already
	/// exist at run time.
	/// </summary>
	[Register ("com/beldarex/TJAdUnitJSBridge", DoNotGenerateAcw = true)]
	public class TJAdUnitJSBridge : Java.Lang.Object
	{
		/// <summary>
		/// JNI signature for methods that take a JSONObject and a String and return void.
		/// CallJsonString passes it for every such method, so it must match the signature string in
		/// each of their Register attributes.
		/// </summary>
		const string JsonStringSignature = "(Lorg/json/JSONObject;Ljava/lang/String;)V";

		/// <summary>
		/// Global class reference that FindClass fills on the first read of class_ref and that
		/// every later read reuses; zero means the lookup has not happened yet.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass only does the lookup while java_class_handle is zero and stores the result
		/// there, so each later access returns the same cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/beldarex/TJAdUnitJSBridge", ref java_class_handle); }
		}

		/// <summary>
		/// Read by CallVoid: when the instance is a subclass, the Java method is invoked
		/// non-virtually on this class so the call does not route back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// CallVoid compares GetType() with this exact type. An instance of any subclass fails that
		/// comparison and takes the non-virtual path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (TJAdUnitJSBridge); }
		}

		#region Fields

		/// <summary>
		/// JNI field ID for the Java allowRedirect field. It stays zero until the first property
		/// access fills it through FieldId, and all instances share it because field IDs belong to
		/// the class.
		/// </summary>
		static IntPtr allowRedirect_jfieldId;

		/// <summary>
		/// Each get and set is a direct JNI access to the live Java object's field, using the
		/// descriptor Z (JNI boolean). Only the field ID is cached, so a value Java writes is seen
		/// on the very next read.
		/// </summary>
		[Register ("allowRedirect")]
		public bool AllowRedirect {
			get { return JNIEnv.GetBooleanField (Handle, FieldId (ref allowRedirect_jfieldId, "allowRedirect", "Z")); }
			set { JNIEnv.SetField (Handle, FieldId (ref allowRedirect_jfieldId, "allowRedirect", "Z"), value); }
		}

		/// <summary>
		/// Cached field ID for customClose, filled on first use like the other field caches.
		/// </summary>
		static IntPtr customClose_jfieldId;

		/// <summary>
		/// Same pattern as AllowRedirect: every get or set is a JNI field access on the Java
		/// object, with no managed copy of the value.
		/// </summary>
		[Register ("customClose")]
		public bool CustomClose {
			get { return JNIEnv.GetBooleanField (Handle, FieldId (ref customClose_jfieldId, "customClose", "Z")); }
			set { JNIEnv.SetField (Handle, FieldId (ref customClose_jfieldId, "customClose", "Z"), value); }
		}

		/// <summary>
		/// Cached field ID for didLaunchOtherActivity, shared by getter and setter.
		/// </summary>
		static IntPtr didLaunchOtherActivity_jfieldId;

		[Register ("didLaunchOtherActivity")]
		public bool DidLaunchOtherActivity {
			get { return JNIEnv.GetBooleanField (Handle, FieldId (ref didLaunchOtherActivity_jfieldId, "didLaunchOtherActivity", "Z")); }
			set { JNIEnv.SetField (Handle, FieldId (ref didLaunchOtherActivity_jfieldId, "didLaunchOtherActivity", "Z"), value); }
		}

		/// <summary>
		/// Field ID for the String field otherActivityCallbackID. The descriptor Ljava/lang/String;
		/// must match the Java field's declared type, or the lookup in FieldId fails on first
		/// access.
		/// </summary>
		static IntPtr otherActivityCallbackID_jfieldId;

		[Register ("otherActivityCallbackID")]
		public string OtherActivityCallbackID {
			get {
				IntPtr fieldId = FieldId (ref otherActivityCallbackID_jfieldId, "otherActivityCallbackID", "Ljava/lang/String;");
				// GetObjectField hands back a new local reference to the Java string, or null when
				// the Java field holds null.
				IntPtr value = JNIEnv.GetObjectField (Handle, fieldId);
				// TransferLocalRef lets GetString take over that local reference and release it
				// after copying the characters into a managed string, so the getter leaves no
				// local reference behind.
				return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr fieldId = FieldId (ref otherActivityCallbackID_jfieldId, "otherActivityCallbackID", "Ljava/lang/String;");
				// NewString creates a local reference that this setter owns until the finally
				// block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				// The finally block deletes the local reference even when SetField throws. JNI
				// local reference tables are limited per frame, so leaking one on each set would
				// pile up during long native callbacks. The Java field keeps its own reference to
				// the string object.
				try {
					JNIEnv.SetField (Handle, fieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Called by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the reference in javaReference or leaves it with
		/// the caller; no new Java object is created.
		/// </summary>
		protected TJAdUnitJSBridge (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the (Context, WebView) overload. CreateInstance caches it on
		/// first use, and only when the instance is exactly this type.
		/// </summary>
		static IntPtr id_ctor_Context_WebView;

		/// <summary>
		/// Passing zero to the base constructor leaves the wrapper without a Java object;
		/// CreateInstance then creates one with the given context and web view.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/webkit/WebView;)V", "")]
		public TJAdUnitJSBridge (Context p0, WebView p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer was already attached during base
			// construction. Creating a second Java object would leave that peer orphaned, so the
			// constructor returns without calling CreateInstance.
			if (Handle != IntPtr.Zero)
				return;
			// Each JValue carries the argument's existing JNI handle. CreateInstance borrows these
			// handles and does not release them.
			CreateInstance (ref id_ctor_Context_WebView, "(Landroid/content/Context;Landroid/webkit/WebView;)V", new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Separate cache for the (Context, TJAdUnit) constructor, because a method ID belongs to
		/// one signature only.
		/// </summary>
		static IntPtr id_ctor_Context_TJAdUnit;

		/// <summary>
		/// Mirrors the WebView constructor; the second argument goes by the handle of its managed
		/// wrapper.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/beldarex/TJAdUnit;)V", "")]
		public TJAdUnitJSBridge (Context p0, TJAdUnit p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			CreateInstance (ref id_ctor_Context_TJAdUnit, "(Landroid/content/Context;Lcom/beldarex/TJAdUnit;)V", new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Creates the Java object behind this wrapper in two steps. StartCreateInstance allocates
		/// it and yields a local reference, and SetHandle takes ownership of that reference.
		/// FinishCreateInstance then runs the Java constructor chosen by signature with args.
		/// </summary>
		void CreateInstance (ref IntPtr ctorId, string signature, params JValue[] args)
		{
			// For a subclass, the Java class comes from the managed type, so the new Java object
			// belongs to the subclass's registered Java type and Java calls can reach its
			// overrides. The cached ctorId is skipped here because it was looked up on the base
			// class.
			if (GetType () != typeof (TJAdUnitJSBridge)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, signature, args);
				return;
			}
			// For the exact type, the constructor ID is looked up once on class_ref and kept in
			// the field the caller passed by ref.
			if (ctorId == IntPtr.Zero)
				ctorId = JNIEnv.GetMethodID (class_ref, "<init>", signature);
			// TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
			// so this method must not delete it.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, ctorId, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, ctorId, args);
		}

		#endregion

		#region Shared plumbing

		/// <summary>
		/// Returns the JNI field ID for a name and descriptor on class_ref, doing the lookup only
		/// while the cache is zero. A wrong name or descriptor therefore fails on the first
		/// property access, not when the type loads.
		/// </summary>
		static IntPtr FieldId (ref IntPtr fieldId, string name, string signature)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetFieldID (class_ref, name, signature);
			return fieldId;
		}

		/// <summary>
		/// Builds the native-callable delegate for a callback once and stores it in the per-method
		/// cache, so later requests return the same delegate. JNINativeWrapper.CreateDelegate wraps
		/// callback so that Java can invoke it.
		/// </summary>
		static Delegate CreateHandler (ref Delegate cache, Delegate callback)
		{
			if (cache == null)
				cache = JNINativeWrapper.CreateDelegate (callback);
			return cache;
		}

		/// <summary>
		/// Finds the managed peer for the Java this reference passed to a callback. DoNotTransfer
		/// is used because that reference belongs to the JNI call, and the wrapper must not release
		/// it.
		/// </summary>
		static TJAdUnitJSBridge Self (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<TJAdUnitJSBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Shared body for every callback that takes (JSONObject, String). It resolves the peer,
		/// wraps native_p0 as a JSONObject without taking ownership, and copies native_p1 into a
		/// managed string. It then runs call, which invokes the virtual method so a subclass
		/// override receives the Java call.
		/// </summary>
		static void DispatchJsonString (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, Action<TJAdUnitJSBridge, JSONObject, string> call)
		{
			TJAdUnitJSBridge bridge = Self (jnienv, native__this);
			JSONObject p0 = Java.Lang.Object.GetObject<JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			call (bridge, p0, p1);
		}

		/// <summary>
		/// Invokes a void Java instance method with JValue arguments. The method ID is looked up on
		/// class_ref only on first use and stored in the cache field the caller passes by ref.
		/// </summary>
		void CallVoid (ref IntPtr methodId, string name, string signature, params JValue[] args)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, signature);
			// Exact type: a normal virtual call, so Java dispatches to its own override if there
			// is one. Subclass: a non-virtual call on ThresholdClass. For example, if a subclass
			// overrides Alert and calls base.Alert, control reaches this line. A virtual call
			// would enter Java, which would dispatch back into the managed override and recurse;
			// the non-virtual call runs the Java implementation once. That path looks up its
			// method ID on every call instead of using the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, methodId, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, signature), args);
		}

		/// <summary>
		/// Used by every (JSONObject, String) wrapper. It turns p1 into a Java string local
		/// reference and calls through CallVoid with JsonStringSignature. The finally block deletes
		/// that reference whether or not the Java method throws. p0 goes by its existing handle and
		/// is not released.
		/// </summary>
		void CallJsonString (ref IntPtr methodId, string name, JSONObject p0, string p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				CallVoid (ref methodId, name, JsonStringSignature, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// One-string variant used by the video error and info calls, with the same ownership rule
		/// for the temporary Java string.
		/// </summary>
		void CallString (ref IntPtr methodId, string name, string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				CallVoid (ref methodId, name, "(Ljava/lang/String;)V", new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Used by the String plus Object[] overloads. NewArray builds a Java array holding the
		/// elements of p1, and after the call those elements are copied back into p1. A Java method
		/// that replaces array slots therefore leaves the managed array changed the same way.
		/// </summary>
		void CallStringArray (ref IntPtr methodId, string name, string p0, Java.Lang.Object[] p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray<Java.Lang.Object> (p1);
			try {
				CallVoid (ref methodId, name, "(Ljava/lang/String;[Ljava/lang/Object;)V", new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Copy-back and release of the array happen only when the caller passed an array;
				// with a null p1 there is nothing to copy into.
				if (p1 != null) {
					JNIEnv.CopyArray<Java.Lang.Object> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Used by the String plus Map overloads. ToLocalJniHandle turns p1 into a Java Map local
		/// reference, and both temporary references are deleted after the call. No copy-back step
		/// is made here.
		/// </summary>
		void CallStringMap (ref IntPtr methodId, string name, string p0, IDictionary p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			try {
				CallVoid (ref methodId, name, "(Ljava/lang/String;Ljava/util/Map;)V", new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#endregion

		#region alert

		/// <summary>
		/// Per-method state, repeated in every region below. cb_ caches the delegate that Java
		/// calls into, and id_ caches the JNI method ID used when managed code calls Java. Both
		/// start empty and are filled on first use.
		/// </summary>
		static Delegate cb_alert;
		static IntPtr id_alert;

		/// <summary>
		/// Named in the third argument of Alert's Register attribute. The runtime calls it when it
		/// needs the native implementation of alert for a managed subclass, and it returns the
		/// cached delegate for n_Alert.
		/// </summary>
		static Delegate GetAlert_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_alert, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Alert_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		/// <summary>
		/// Entry point from Java: a Java call to alert on an object backed by a managed subclass
		/// lands here and is forwarded to the virtual Alert.
		/// </summary>
		static void n_Alert_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.Alert (p0, p1));
		}

		/// <summary>
		/// Managed call into the Java alert method. The name and signature in the Register
		/// attribute must match the Java declaration, and the handler name must match the Get
		/// method above.
		/// </summary>
		[Register ("alert", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetAlert_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void Alert (JSONObject p0, string p1)
		{
			CallJsonString (ref id_alert, "alert", p0, p1);
		}

		#endregion

		#region cacheAsset

		static Delegate cb_cacheAsset;
		static IntPtr id_cacheAsset;

		static Delegate GetCacheAsset_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_cacheAsset, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_CacheAsset_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_CacheAsset_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.CacheAsset (p0, p1));
		}

		/// <summary>
		/// Like Alert: goes through CallJsonString with its own cached method ID for the Java
		/// cacheAsset method.
		/// </summary>
		[Register ("cacheAsset", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetCacheAsset_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void CacheAsset (JSONObject p0, string p1)
		{
			CallJsonString (ref id_cacheAsset, "cacheAsset", p0, p1);
		}

		#endregion

		#region cachePathForURL

		static Delegate cb_cachePathForURL;
		static IntPtr id_cachePathForURL;

		static Delegate GetCachePathForURL_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_cachePathForURL, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_CachePathForURL_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_CachePathForURL_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.CachePathForURL (p0, p1));
		}

		/// <summary>
		/// The JNI signature ends in V (void), so despite its name this call hands no path back to
		/// the caller.
		/// </summary>
		[Register ("cachePathForURL", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetCachePathForURL_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void CachePathForURL (JSONObject p0, string p1)
		{
			CallJsonString (ref id_cachePathForURL, "cachePathForURL", p0, p1);
		}

		#endregion

		#region checkAppInstalled

		static Delegate cb_checkAppInstalled;
		static IntPtr id_checkAppInstalled;

		static Delegate GetCheckAppInstalled_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_checkAppInstalled, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_CheckAppInstalled_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_CheckAppInstalled_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.CheckAppInstalled (p0, p1));
		}

		/// <summary>
		/// Also void per its signature; whatever the Java side determines is not returned through
		/// this wrapper.
		/// </summary>
		[Register ("checkAppInstalled", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetCheckAppInstalled_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void CheckAppInstalled (JSONObject p0, string p1)
		{
			CallJsonString (ref id_checkAppInstalled, "checkAppInstalled", p0, p1);
		}

		#endregion

		#region clearCache

		static Delegate cb_clearCache;
		static IntPtr id_clearCache;

		static Delegate GetClearCache_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_clearCache, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_ClearCache_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_ClearCache_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.ClearCache (p0, p1));
		}

		/// <summary>
		/// Uses its own id_clearCache cache. Renaming the Java method means updating both the
		/// string here and the one in the Register attribute.
		/// </summary>
		[Register ("clearCache", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetClearCache_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void ClearCache (JSONObject p0, string p1)
		{
			CallJsonString (ref id_clearCache, "clearCache", p0, p1);
		}

		#endregion

		#region clearVideo

		static Delegate cb_clearVideo;
		static IntPtr id_clearVideo;

		static Delegate GetClearVideo_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_clearVideo, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_ClearVideo_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_ClearVideo_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.ClearVideo (p0, p1));
		}

		/// <summary>
		/// Same (JSONObject, String) path as the other JSON calls, with a separate method ID cache.
		/// </summary>
		[Register ("clearVideo", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetClearVideo_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void ClearVideo (JSONObject p0, string p1)
		{
			CallJsonString (ref id_clearVideo, "clearVideo", p0, p1);
		}

		#endregion

		#region closeRequested

		static Delegate cb_closeRequested;
		static IntPtr id_closeRequested;

		/// <summary>
		/// No-argument callbacks use Action&lt;IntPtr, IntPtr&gt;, since only the JNI environment
		/// and the Java this are passed.
		/// </summary>
		static Delegate GetCloseRequestedHandler ()
		{
			return CreateHandler (ref cb_closeRequested, new Action<IntPtr, IntPtr> (n_CloseRequested));
		}

		/// <summary>
		/// Resolves the peer with Self and calls the virtual method; there are no arguments to
		/// convert.
		/// </summary>
		static void n_CloseRequested (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).CloseRequested ();
		}

		/// <summary>
		/// Goes through CallVoid with signature ()V and no JValue arguments, so no temporary
		/// references need releasing.
		/// </summary>
		[Register ("closeRequested", "()V", "GetCloseRequestedHandler")]
		public virtual void CloseRequested ()
		{
			CallVoid (ref id_closeRequested, "closeRequested", "()V");
		}

		#endregion

		#region contentReady

		static Delegate cb_contentReady;
		static IntPtr id_contentReady;

		static Delegate GetContentReady_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_contentReady, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_ContentReady_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_ContentReady_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.ContentReady (p0, p1));
		}

		/// <summary>
		/// Same JSON-and-string path as the other JSON calls; the Java contentReady method receives
		/// p0 by its handle.
		/// </summary>
		[Register ("contentReady", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetContentReady_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void ContentReady (JSONObject p0, string p1)
		{
			CallJsonString (ref id_contentReady, "contentReady", p0, p1);
		}

		#endregion

		#region destroy

		static Delegate cb_destroy;
		static IntPtr id_destroy;

		static Delegate GetDestroyHandler ()
		{
			return CreateHandler (ref cb_destroy, new Action<IntPtr, IntPtr> (n_Destroy));
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).Destroy ();
		}

		/// <summary>
		/// Forwards to the Java destroy method only. The managed wrapper and its handle stay alive,
		/// and disposing them is a separate step.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			CallVoid (ref id_destroy, "destroy", "()V");
		}

		#endregion

		#region disable

		static Delegate cb_disable;
		static IntPtr id_disable;

		static Delegate GetDisableHandler ()
		{
			return CreateHandler (ref cb_disable, new Action<IntPtr, IntPtr> (n_Disable));
		}

		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).Disable ();
		}

		/// <summary>
		/// No-argument call through CallVoid with its own cached method ID.
		/// </summary>
		[Register ("disable", "()V", "GetDisableHandler")]
		public virtual void Disable ()
		{
			CallVoid (ref id_disable, "disable", "()V");
		}

		#endregion

		#region dismiss

		static Delegate cb_dismiss;
		static IntPtr id_dismiss;

		static Delegate GetDismiss_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_dismiss, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Dismiss_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_Dismiss_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.Dismiss (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call with its own cached method ID, routed through CallJsonString.
		/// </summary>
		[Register ("dismiss", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetDismiss_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void Dismiss (JSONObject p0, string p1)
		{
			CallJsonString (ref id_dismiss, "dismiss", p0, p1);
		}

		#endregion

		#region display

		static Delegate cb_display;
		static IntPtr id_display;

		static Delegate GetDisplayHandler ()
		{
			return CreateHandler (ref cb_display, new Action<IntPtr, IntPtr> (n_Display));
		}

		static void n_Display (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).Display ();
		}

		/// <summary>
		/// No-argument call to the Java display method; a managed override is reached from Java
		/// through n_Display.
		/// </summary>
		[Register ("display", "()V", "GetDisplayHandler")]
		public virtual void Display ()
		{
			CallVoid (ref id_display, "display", "()V");
		}

		#endregion

		#region displayRichMedia

		static Delegate cb_displayRichMedia;
		static IntPtr id_displayRichMedia;

		static Delegate GetDisplayRichMedia_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_displayRichMedia, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_DisplayRichMedia_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_DisplayRichMedia_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.DisplayRichMedia (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call; its callback and method ID caches are separate from the other
		/// display calls.
		/// </summary>
		[Register ("displayRichMedia", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetDisplayRichMedia_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void DisplayRichMedia (JSONObject p0, string p1)
		{
			CallJsonString (ref id_displayRichMedia, "displayRichMedia", p0, p1);
		}

		#endregion

		#region displayStoreURL

		static Delegate cb_displayStoreURL;
		static IntPtr id_displayStoreURL;

		static Delegate GetDisplayStoreURL_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_displayStoreURL, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_DisplayStoreURL_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_DisplayStoreURL_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.DisplayStoreURL (p0, p1));
		}

		/// <summary>
		/// Same path as DisplayURL, but with its own method name and caches.
		/// </summary>
		[Register ("displayStoreURL", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetDisplayStoreURL_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void DisplayStoreURL (JSONObject p0, string p1)
		{
			CallJsonString (ref id_displayStoreURL, "displayStoreURL", p0, p1);
		}

		#endregion

		#region displayURL

		static Delegate cb_displayURL;
		static IntPtr id_displayURL;

		static Delegate GetDisplayURL_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_displayURL, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_DisplayURL_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_DisplayURL_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.DisplayURL (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call to the Java displayURL method.
		/// </summary>
		[Register ("displayURL", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetDisplayURL_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void DisplayURL (JSONObject p0, string p1)
		{
			CallJsonString (ref id_displayURL, "displayURL", p0, p1);
		}

		#endregion

		#region displayVideo

		static Delegate cb_displayVideo;
		static IntPtr id_displayVideo;

		static Delegate GetDisplayVideo_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_displayVideo, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_DisplayVideo_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_DisplayVideo_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.DisplayVideo (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call; the string argument is released after the call by CallJsonString.
		/// </summary>
		[Register ("displayVideo", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetDisplayVideo_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void DisplayVideo (JSONObject p0, string p1)
		{
			CallJsonString (ref id_displayVideo, "displayVideo", p0, p1);
		}

		#endregion

		#region flushMessageQueue

		static Delegate cb_flushMessageQueue;
		static IntPtr id_flushMessageQueue;

		static Delegate GetFlushMessageQueueHandler ()
		{
			return CreateHandler (ref cb_flushMessageQueue, new Action<IntPtr, IntPtr> (n_FlushMessageQueue));
		}

		static void n_FlushMessageQueue (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).FlushMessageQueue ();
		}

		/// <summary>
		/// No-argument call; Java calls to flushMessageQueue on a subclass reach FlushMessageQueue
		/// through n_FlushMessageQueue.
		/// </summary>
		[Register ("flushMessageQueue", "()V", "GetFlushMessageQueueHandler")]
		public virtual void FlushMessageQueue ()
		{
			CallVoid (ref id_flushMessageQueue, "flushMessageQueue", "()V");
		}

		#endregion

		#region getCachedAssets

		static Delegate cb_getCachedAssets;
		static IntPtr id_getCachedAssets;

		static Delegate GetGetCachedAssets_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_getCachedAssets, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetCachedAssets_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_GetCachedAssets_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.GetCachedAssets (p0, p1));
		}

		/// <summary>
		/// Void per its signature, so this wrapper returns nothing despite the Get prefix.
		/// </summary>
		[Register ("getCachedAssets", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetGetCachedAssets_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void GetCachedAssets (JSONObject p0, string p1)
		{
			CallJsonString (ref id_getCachedAssets, "getCachedAssets", p0, p1);
		}

		#endregion

		#region getInstalledAppData

		static Delegate cb_getInstalledAppData;
		static IntPtr id_getInstalledAppData;

		static Delegate GetGetInstalledAppData_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_getInstalledAppData, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetInstalledAppData_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_GetInstalledAppData_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.GetInstalledAppData (p0, p1));
		}

		/// <summary>
		/// Also declared void on the Java side; the managed wrapper returns nothing.
		/// </summary>
		[Register ("getInstalledAppData", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetGetInstalledAppData_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void GetInstalledAppData (JSONObject p0, string p1)
		{
			CallJsonString (ref id_getInstalledAppData, "getInstalledAppData", p0, p1);
		}

		#endregion

		#region getLocation

		static Delegate cb_getLocation;
		static IntPtr id_getLocation;

		static Delegate GetGetLocation_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_getLocation, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetLocation_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_GetLocation_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.GetLocation (p0, p1));
		}

		/// <summary>
		/// Void per its signature like the other get-named calls; no value comes back here.
		/// </summary>
		[Register ("getLocation", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetGetLocation_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void GetLocation (JSONObject p0, string p1)
		{
			CallJsonString (ref id_getLocation, "getLocation", p0, p1);
		}

		#endregion

		#region invokeJSAdunitMethod

		/// <summary>
		/// The two invokeJSAdunitMethod overloads keep separate cb_ and id_ fields, because Java
		/// overloads with different signatures have different method IDs and native registrations.
		/// </summary>
		static Delegate cb_invokeJSAdunitMethod_array;
		static IntPtr id_invokeJSAdunitMethod_array;

		static Delegate GetInvokeJSAdunitMethod_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			return CreateHandler (ref cb_invokeJSAdunitMethod_array, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_InvokeJSAdunitMethod_Ljava_lang_String_arrayLjava_lang_Object_));
		}

		/// <summary>
		/// Java to managed for the array overload. GetArray copies the Java array into a new
		/// managed array, and the override runs on that copy. CopyArray then writes the elements
		/// back into the Java array, so replacements made by the override reach the Java caller.
		/// </summary>
		static void n_InvokeJSAdunitMethod_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TJAdUnitJSBridge bridge = Self (jnienv, native__this);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object[] p1 = (Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			bridge.InvokeJSAdunitMethod (p0, p1);
			// The copy-back is skipped when no managed array was obtained from native_p1.
			if (p1 != null)
				JNIEnv.CopyArray<Java.Lang.Object> (p1, native_p1);
		}

		/// <summary>
		/// params lets managed callers list the Object arguments directly; CallStringArray marshals
		/// them and copies them back after the call.
		/// </summary>
		[Register ("invokeJSAdunitMethod", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetInvokeJSAdunitMethod_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual void InvokeJSAdunitMethod (string p0, params Java.Lang.Object[] p1)
		{
			CallStringArray (ref id_invokeJSAdunitMethod_array, "invokeJSAdunitMethod", p0, p1);
		}

		static Delegate cb_invokeJSAdunitMethod_map;
		static IntPtr id_invokeJSAdunitMethod_map;

		static Delegate GetInvokeJSAdunitMethod_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			return CreateHandler (ref cb_invokeJSAdunitMethod_map, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_InvokeJSAdunitMethod_Ljava_lang_String_Ljava_util_Map_));
		}

		/// <summary>
		/// Map overload: the Java Map is exposed as an IDictionary through JavaDictionary without
		/// taking ownership of the reference, and there is no copy-back step.
		/// </summary>
		static void n_InvokeJSAdunitMethod_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TJAdUnitJSBridge bridge = Self (jnienv, native__this);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary p1 = JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			bridge.InvokeJSAdunitMethod (p0, p1);
		}

		/// <summary>
		/// CallStringMap converts p1 to a Java Map local reference for the call and deletes it
		/// afterwards.
		/// </summary>
		[Register ("invokeJSAdunitMethod", "(Ljava/lang/String;Ljava/util/Map;)V", "GetInvokeJSAdunitMethod_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual void InvokeJSAdunitMethod (string p0, IDictionary p1)
		{
			CallStringMap (ref id_invokeJSAdunitMethod_map, "invokeJSAdunitMethod", p0, p1);
		}

		#endregion

		#region invokeJSCallback

		/// <summary>
		/// Separate caches for the array overload of invokeJSCallback, for the same reason as the
		/// invokeJSAdunitMethod pair.
		/// </summary>
		static Delegate cb_invokeJSCallback_array;
		static IntPtr id_invokeJSCallback_array;

		static Delegate GetInvokeJSCallback_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			return CreateHandler (ref cb_invokeJSCallback_array, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_InvokeJSCallback_Ljava_lang_String_arrayLjava_lang_Object_));
		}

		/// <summary>
		/// Same copy-in and copy-back array handling as the invokeJSAdunitMethod array callback.
		/// </summary>
		static void n_InvokeJSCallback_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TJAdUnitJSBridge bridge = Self (jnienv, native__this);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object[] p1 = (Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			bridge.InvokeJSCallback (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray<Java.Lang.Object> (p1, native_p1);
		}

		/// <summary>
		/// Array overload; elements changed by the Java method are copied back into p1 after the
		/// call.
		/// </summary>
		[Register ("invokeJSCallback", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetInvokeJSCallback_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual void InvokeJSCallback (string p0, params Java.Lang.Object[] p1)
		{
			CallStringArray (ref id_invokeJSCallback_array, "invokeJSCallback", p0, p1);
		}

		static Delegate cb_invokeJSCallback_map;
		static IntPtr id_invokeJSCallback_map;

		static Delegate GetInvokeJSCallback_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			return CreateHandler (ref cb_invokeJSCallback_map, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_InvokeJSCallback_Ljava_lang_String_Ljava_util_Map_));
		}

		/// <summary>
		/// Map overload callback: the string is copied and the map is wrapped, with neither
		/// reference taken over.
		/// </summary>
		static void n_InvokeJSCallback_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TJAdUnitJSBridge bridge = Self (jnienv, native__this);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary p1 = JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			bridge.InvokeJSCallback (p0, p1);
		}

		/// <summary>
		/// Map overload; no changes are copied back into p1 after the call.
		/// </summary>
		[Register ("invokeJSCallback", "(Ljava/lang/String;Ljava/util/Map;)V", "GetInvokeJSCallback_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual void InvokeJSCallback (string p0, IDictionary p1)
		{
			CallStringMap (ref id_invokeJSCallback_map, "invokeJSCallback", p0, p1);
		}

		#endregion

		#region log

		static Delegate cb_log;
		static IntPtr id_log;

		static Delegate GetLog_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_log, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Log_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_Log_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.Log (p0, p1));
		}

		/// <summary>
		/// The managed name Log maps to the Java method log. JNI uses the name in the Register
		/// attribute, not the C# name.
		/// </summary>
		[Register ("log", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetLog_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void Log (JSONObject p0, string p1)
		{
			CallJsonString (ref id_log, "log", p0, p1);
		}

		#endregion

		#region nativeEval

		static Delegate cb_nativeEval;
		static IntPtr id_nativeEval;

		static Delegate GetNativeEval_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_nativeEval, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_NativeEval_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_NativeEval_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.NativeEval (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call through CallJsonString with its own cached method ID.
		/// </summary>
		[Register ("nativeEval", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetNativeEval_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void NativeEval (JSONObject p0, string p1)
		{
			CallJsonString (ref id_nativeEval, "nativeEval", p0, p1);
		}

		#endregion

		#region onVideoCompletion

		static Delegate cb_onVideoCompletion;
		static IntPtr id_onVideoCompletion;

		static Delegate GetOnVideoCompletionHandler ()
		{
			return CreateHandler (ref cb_onVideoCompletion, new Action<IntPtr, IntPtr> (n_OnVideoCompletion));
		}

		static void n_OnVideoCompletion (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).OnVideoCompletion ();
		}

		/// <summary>
		/// No-argument call to the Java onVideoCompletion method.
		/// </summary>
		[Register ("onVideoCompletion", "()V", "GetOnVideoCompletionHandler")]
		public virtual void OnVideoCompletion ()
		{
			CallVoid (ref id_onVideoCompletion, "onVideoCompletion", "()V");
		}

		#endregion

		#region onVideoError

		static Delegate cb_onVideoError;
		static IntPtr id_onVideoError;

		static Delegate GetOnVideoError_Ljava_lang_String_Handler ()
		{
			// One-string callback: the Action has three IntPtr parameters, the last being the Java
			// string reference.
			return CreateHandler (ref cb_onVideoError, new Action<IntPtr, IntPtr, IntPtr> (n_OnVideoError_Ljava_lang_String_));
		}

		static void n_OnVideoError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TJAdUnitJSBridge bridge = Self (jnienv, native__this);
			// DoNotTransfer: the string reference belongs to the JNI call frame, so only its
			// characters are copied.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bridge.OnVideoError (p0);
		}

		[Register ("onVideoError", "(Ljava/lang/String;)V", "GetOnVideoError_Ljava_lang_String_Handler")]
		public virtual void OnVideoError (string p0)
		{
			// Goes through CallString, which creates and deletes the temporary Java string around
			// the call.
			CallString (ref id_onVideoError, "onVideoError", p0);
		}

		#endregion

		#region onVideoInfo

		static Delegate cb_onVideoInfo;
		static IntPtr id_onVideoInfo;

		static Delegate GetOnVideoInfo_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_onVideoInfo, new Action<IntPtr, IntPtr, IntPtr> (n_OnVideoInfo_Ljava_lang_String_));
		}

		static void n_OnVideoInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TJAdUnitJSBridge bridge = Self (jnienv, native__this);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bridge.OnVideoInfo (p0);
		}

		/// <summary>
		/// One-string call with the same path and ownership rules as OnVideoError.
		/// </summary>
		[Register ("onVideoInfo", "(Ljava/lang/String;)V", "GetOnVideoInfo_Ljava_lang_String_Handler")]
		public virtual void OnVideoInfo (string p0)
		{
			CallString (ref id_onVideoInfo, "onVideoInfo", p0);
		}

		#endregion

		#region onVideoPaused

		static Delegate cb_onVideoPaused;
		static IntPtr id_onVideoPaused;

		static Delegate GetOnVideoPaused_IHandler ()
		{
			// Primitive int parameters arrive directly as int, so the callback has no reference to
			// convert or release.
			return CreateHandler (ref cb_onVideoPaused, new Action<IntPtr, IntPtr, int> (n_OnVideoPaused_I));
		}

		static void n_OnVideoPaused_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Self (jnienv, native__this).OnVideoPaused (p0);
		}

		[Register ("onVideoPaused", "(I)V", "GetOnVideoPaused_IHandler")]
		public virtual void OnVideoPaused (int p0)
		{
			// The int goes by value in a JValue; (I)V is the JNI signature for one int argument
			// and a void return.
			CallVoid (ref id_onVideoPaused, "onVideoPaused", "(I)V", new JValue (p0));
		}

		#endregion

		#region onVideoProgress

		static Delegate cb_onVideoProgress;
		static IntPtr id_onVideoProgress;

		static Delegate GetOnVideoProgress_IHandler ()
		{
			return CreateHandler (ref cb_onVideoProgress, new Action<IntPtr, IntPtr, int> (n_OnVideoProgress_I));
		}

		static void n_OnVideoProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Self (jnienv, native__this).OnVideoProgress (p0);
		}

		/// <summary>
		/// Single-int call, handled like OnVideoPaused with its own method ID cache.
		/// </summary>
		[Register ("onVideoProgress", "(I)V", "GetOnVideoProgress_IHandler")]
		public virtual void OnVideoProgress (int p0)
		{
			CallVoid (ref id_onVideoProgress, "onVideoProgress", "(I)V", new JValue (p0));
		}

		#endregion

		#region onVideoReady

		static Delegate cb_onVideoReady;
		static IntPtr id_onVideoReady;

		static Delegate GetOnVideoReady_IIIHandler ()
		{
			return CreateHandler (ref cb_onVideoReady, new Action<IntPtr, IntPtr, int, int, int> (n_OnVideoReady_III));
		}

		/// <summary>
		/// Arguments are forwarded in the order Java passed them. All three are int, so swapping
		/// them here or in the call below would compile but assign values wrongly.
		/// </summary>
		static void n_OnVideoReady_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			Self (jnienv, native__this).OnVideoReady (p0, p1, p2);
		}

		[Register ("onVideoReady", "(III)V", "GetOnVideoReady_IIIHandler")]
		public virtual void OnVideoReady (int p0, int p1, int p2)
		{
			// The (III)V signature takes exactly three ints; the JValue order must match p0, p1,
			// p2.
			CallVoid (ref id_onVideoReady, "onVideoReady", "(III)V", new JValue (p0), new JValue (p1), new JValue (p2));
		}

		#endregion

		#region onVideoStarted

		static Delegate cb_onVideoStarted;
		static IntPtr id_onVideoStarted;

		static Delegate GetOnVideoStarted_IHandler ()
		{
			return CreateHandler (ref cb_onVideoStarted, new Action<IntPtr, IntPtr, int> (n_OnVideoStarted_I));
		}

		static void n_OnVideoStarted_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Self (jnienv, native__this).OnVideoStarted (p0);
		}

		/// <summary>
		/// Single-int call with signature (I)V, like the other video progress calls.
		/// </summary>
		[Register ("onVideoStarted", "(I)V", "GetOnVideoStarted_IHandler")]
		public virtual void OnVideoStarted (int p0)
		{
			CallVoid (ref id_onVideoStarted, "onVideoStarted", "(I)V", new JValue (p0));
		}

		#endregion

		#region openApp

		static Delegate cb_openApp;
		static IntPtr id_openApp;

		static Delegate GetOpenApp_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_openApp, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OpenApp_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_OpenApp_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.OpenApp (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call to the Java openApp method.
		/// </summary>
		[Register ("openApp", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetOpenApp_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void OpenApp (JSONObject p0, string p1)
		{
			CallJsonString (ref id_openApp, "openApp", p0, p1);
		}

		#endregion

		#region pauseVideo

		static Delegate cb_pauseVideo;
		static IntPtr id_pauseVideo;

		static Delegate GetPauseVideo_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_pauseVideo, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_PauseVideo_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_PauseVideo_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.PauseVideo (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call; its caches are separate from PlayVideo's even though the argument
		/// types are the same.
		/// </summary>
		[Register ("pauseVideo", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetPauseVideo_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void PauseVideo (JSONObject p0, string p1)
		{
			CallJsonString (ref id_pauseVideo, "pauseVideo", p0, p1);
		}

		#endregion

		#region playVideo

		static Delegate cb_playVideo;
		static IntPtr id_playVideo;

		static Delegate GetPlayVideo_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_playVideo, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_PlayVideo_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_PlayVideo_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.PlayVideo (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call to the Java playVideo method.
		/// </summary>
		[Register ("playVideo", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetPlayVideo_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void PlayVideo (JSONObject p0, string p1)
		{
			CallJsonString (ref id_playVideo, "playVideo", p0, p1);
		}

		#endregion

		#region present

		static Delegate cb_present;
		static IntPtr id_present;

		static Delegate GetPresent_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_present, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Present_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_Present_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.Present (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call to the Java present method.
		/// </summary>
		[Register ("present", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetPresent_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void Present (JSONObject p0, string p1)
		{
			CallJsonString (ref id_present, "present", p0, p1);
		}

		#endregion

		#region removeAssetFromCache

		static Delegate cb_removeAssetFromCache;
		static IntPtr id_removeAssetFromCache;

		static Delegate GetRemoveAssetFromCache_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_removeAssetFromCache, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_RemoveAssetFromCache_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_RemoveAssetFromCache_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.RemoveAssetFromCache (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call with its own cached method ID.
		/// </summary>
		[Register ("removeAssetFromCache", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetRemoveAssetFromCache_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void RemoveAssetFromCache (JSONObject p0, string p1)
		{
			CallJsonString (ref id_removeAssetFromCache, "removeAssetFromCache", p0, p1);
		}

		#endregion

		#region setAllowRedirect

		static Delegate cb_setAllowRedirect;
		static IntPtr id_setAllowRedirect;

		static Delegate GetSetAllowRedirect_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_setAllowRedirect, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetAllowRedirect_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_SetAllowRedirect_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.SetAllowRedirect (p0, p1));
		}

		/// <summary>
		/// This calls the Java setAllowRedirect method, whereas the AllowRedirect property writes
		/// the field directly and runs no Java code, so the two are not interchangeable.
		/// </summary>
		[Register ("setAllowRedirect", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetSetAllowRedirect_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void SetAllowRedirect (JSONObject p0, string p1)
		{
			CallJsonString (ref id_setAllowRedirect, "setAllowRedirect", p0, p1);
		}

		#endregion

		#region setBackgroundColor

		static Delegate cb_setBackgroundColor;
		static IntPtr id_setBackgroundColor;

		static Delegate GetSetBackgroundColor_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_setBackgroundColor, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetBackgroundColor_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_SetBackgroundColor_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.SetBackgroundColor (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call; the colour arrives inside p0 or p1 exactly as passed, and nothing
		/// is parsed here.
		/// </summary>
		[Register ("setBackgroundColor", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetSetBackgroundColor_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void SetBackgroundColor (JSONObject p0, string p1)
		{
			CallJsonString (ref id_setBackgroundColor, "setBackgroundColor", p0, p1);
		}

		#endregion

		#region setBackgroundWebViewContent

		static Delegate cb_setBackgroundWebViewContent;
		static IntPtr id_setBackgroundWebViewContent;

		static Delegate GetSetBackgroundWebViewContent_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_setBackgroundWebViewContent, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetBackgroundWebViewContent_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_SetBackgroundWebViewContent_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.SetBackgroundWebViewContent (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call to the Java setBackgroundWebViewContent method.
		/// </summary>
		[Register ("setBackgroundWebViewContent", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetSetBackgroundWebViewContent_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void SetBackgroundWebViewContent (JSONObject p0, string p1)
		{
			CallJsonString (ref id_setBackgroundWebViewContent, "setBackgroundWebViewContent", p0, p1);
		}

		#endregion

		#region setCloseButtonVisible

		static Delegate cb_setCloseButtonVisible;
		static IntPtr id_setCloseButtonVisible;

		static Delegate GetSetCloseButtonVisible_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_setCloseButtonVisible, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetCloseButtonVisible_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_SetCloseButtonVisible_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.SetCloseButtonVisible (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call, not tied to the CustomClose field property.
		/// </summary>
		[Register ("setCloseButtonVisible", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetSetCloseButtonVisible_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void SetCloseButtonVisible (JSONObject p0, string p1)
		{
			CallJsonString (ref id_setCloseButtonVisible, "setCloseButtonVisible", p0, p1);
		}

		#endregion

		#region setContext

		static Delegate cb_setContext;
		static IntPtr id_setContext;

		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			return CreateHandler (ref cb_setContext, new Action<IntPtr, IntPtr, IntPtr> (n_SetContext_Landroid_content_Context_));
		}

		/// <summary>
		/// Wraps the Java Context in its managed peer without taking ownership of the reference.
		/// </summary>
		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TJAdUnitJSBridge bridge = Self (jnienv, native__this);
			Context p0 = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bridge.SetContext (p0);
		}

		[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
		public virtual void SetContext (Context p0)
		{
			// The Context goes by its existing handle in the JValue. No temporary reference is
			// created, so nothing is released afterwards.
			CallVoid (ref id_setContext, "setContext", "(Landroid/content/Context;)V", new JValue (p0));
		}

		#endregion

		#region setEventPreloadLimit

		static Delegate cb_setEventPreloadLimit;
		static IntPtr id_setEventPreloadLimit;

		static Delegate GetSetEventPreloadLimit_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_setEventPreloadLimit, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetEventPreloadLimit_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_SetEventPreloadLimit_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.SetEventPreloadLimit (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call; any limit value is carried inside the arguments and is not checked
		/// here.
		/// </summary>
		[Register ("setEventPreloadLimit", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetSetEventPreloadLimit_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void SetEventPreloadLimit (JSONObject p0, string p1)
		{
			CallJsonString (ref id_setEventPreloadLimit, "setEventPreloadLimit", p0, p1);
		}

		#endregion

		#region setOrientation

		static Delegate cb_setOrientation;
		static IntPtr id_setOrientation;

		static Delegate GetSetOrientation_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_setOrientation, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetOrientation_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_SetOrientation_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.SetOrientation (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call to the Java setOrientation method.
		/// </summary>
		[Register ("setOrientation", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetSetOrientation_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void SetOrientation (JSONObject p0, string p1)
		{
			CallJsonString (ref id_setOrientation, "setOrientation", p0, p1);
		}

		#endregion

		#region setPrerenderLimit

		static Delegate cb_setPrerenderLimit;
		static IntPtr id_setPrerenderLimit;

		static Delegate GetSetPrerenderLimit_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_setPrerenderLimit, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetPrerenderLimit_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_SetPrerenderLimit_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.SetPrerenderLimit (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call with its own cached method ID.
		/// </summary>
		[Register ("setPrerenderLimit", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetSetPrerenderLimit_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void SetPrerenderLimit (JSONObject p0, string p1)
		{
			CallJsonString (ref id_setPrerenderLimit, "setPrerenderLimit", p0, p1);
		}

		#endregion

		#region setSpinnerVisible

		static Delegate cb_setSpinnerVisible;
		static IntPtr id_setSpinnerVisible;

		static Delegate GetSetSpinnerVisible_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_setSpinnerVisible, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetSpinnerVisible_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_SetSpinnerVisible_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.SetSpinnerVisible (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call to the Java setSpinnerVisible method.
		/// </summary>
		[Register ("setSpinnerVisible", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetSetSpinnerVisible_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void SetSpinnerVisible (JSONObject p0, string p1)
		{
			CallJsonString (ref id_setSpinnerVisible, "setSpinnerVisible", p0, p1);
		}

		#endregion

		#region share

		static Delegate cb_share;
		static IntPtr id_share;

		static Delegate GetShare_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_share, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Share_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_Share_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.Share (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call to the Java share method.
		/// </summary>
		[Register ("share", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetShare_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void Share (JSONObject p0, string p1)
		{
			CallJsonString (ref id_share, "share", p0, p1);
		}

		#endregion

		#region shouldClose

		static Delegate cb_shouldClose;
		static IntPtr id_shouldClose;

		static Delegate GetShouldClose_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_shouldClose, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_ShouldClose_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_ShouldClose_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.ShouldClose (p0, p1));
		}

		/// <summary>
		/// Void per its signature, so no decision is returned to the managed caller.
		/// </summary>
		[Register ("shouldClose", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetShouldClose_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void ShouldClose (JSONObject p0, string p1)
		{
			CallJsonString (ref id_shouldClose, "shouldClose", p0, p1);
		}

		#endregion

		#region triggerEvent

		static Delegate cb_triggerEvent;
		static IntPtr id_triggerEvent;

		static Delegate GetTriggerEvent_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			return CreateHandler (ref cb_triggerEvent, new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_TriggerEvent_Lorg_json_JSONObject_Ljava_lang_String_));
		}

		static void n_TriggerEvent_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DispatchJsonString (jnienv, native__this, native_p0, native_p1, (bridge, p0, p1) => bridge.TriggerEvent (p0, p1));
		}

		/// <summary>
		/// JSON-and-string call to the Java triggerEvent method.
		/// </summary>
		[Register ("triggerEvent", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetTriggerEvent_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual void TriggerEvent (JSONObject p0, string p1)
		{
			CallJsonString (ref id_triggerEvent, "triggerEvent", p0, p1);
		}

		#endregion

		#region AdUnitAsyncTaskListner

		/// <summary>
		/// Managed view of the nested Java listener interface. The Register attribute names the
		/// invoker type that wraps Java objects implementing it.
		/// </summary>
		[Register ("com/beldarex/TJAdUnitJSBridge$AdUnitAsyncTaskListner", "", "Com.Beldarex.TJAdUnitJSBridge/IAdUnitAsyncTaskListnerInvoker")]
		public interface IAdUnitAsyncTaskListner : IJavaObject, IDisposable
		{
			/// <summary>
			/// The connector string points at the invoker's GetOnComplete_ZHandler, which lets Java
			/// calls to onComplete reach a managed implementation's OnComplete.
			/// </summary>
			[Register ("onComplete", "(Z)V", "GetOnComplete_ZHandler:Com.Beldarex.TJAdUnitJSBridge/IAdUnitAsyncTaskListnerInvoker, Beldarex")]
			void OnComplete (bool p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface so managed code can call it
		/// through IAdUnitAsyncTaskListner.
		/// </summary>
		[Register ("com/beldarex/TJAdUnitJSBridge$AdUnitAsyncTaskListner", DoNotGenerateAcw = true)]
		internal class IAdUnitAsyncTaskListnerInvoker : Java.Lang.Object, IAdUnitAsyncTaskListner
		{
			/// <summary>
			/// Class reference for the interface, looked up once when the type is initialized; only
			/// Validate uses it, for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/TJAdUnitJSBridge$AdUnitAsyncTaskListner");

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, owned by this invoker
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for handle, with transfer deciding who owns that reference.
			/// </summary>
			public static IAdUnitAsyncTaskListner GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IAdUnitAsyncTaskListner> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that does not implement the interface
			/// is rejected with an InvalidCastException naming both types before the wrapper adopts
			/// it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJAdUnitJSBridge.AdUnitAsyncTaskListner"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and sets it to zero, so a second Dispose does not
			/// delete it again; the base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs on handle inside the base call, so an unsuitable handle throws before
			/// any invoker state is set.
			/// </summary>
			public IAdUnitAsyncTaskListnerInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lives only for the current JNI
				// frame. It is promoted to a global reference for the invoker's lifetime, and the
				// local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the concrete class rather than the interface class, so base-class lookups
			/// resolve against the actual implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IAdUnitAsyncTaskListnerInvoker); }
			}

			static Delegate cb_onComplete_Z;

			/// <summary>
			/// Builds and caches the native delegate for onComplete on first request, as
			/// CreateHandler does in the outer class.
			/// </summary>
			static Delegate GetOnComplete_ZHandler ()
			{
				if (cb_onComplete_Z == null)
					cb_onComplete_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_OnComplete_Z));
				return cb_onComplete_Z;
			}

			/// <summary>
			/// Java to managed: finds the managed listener for the Java this and passes the boolean
			/// through unchanged.
			/// </summary>
			static void n_OnComplete_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				IAdUnitAsyncTaskListner listener = Java.Lang.Object.GetObject<IAdUnitAsyncTaskListner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnComplete (p0);
			}

			/// <summary>
			/// Per-instance method ID cache, because it is looked up on this invoker's own
			/// class_ref, which can differ between implementing classes.
			/// </summary>
			IntPtr id_onComplete_Z;

			public void OnComplete (bool p0)
			{
				if (id_onComplete_Z == IntPtr.Zero)
					id_onComplete_Z = JNIEnv.GetMethodID (class_ref, "onComplete", "(Z)V");
				// A virtual call, so Java dispatches to the implementing class's onComplete, with
				// the boolean wrapped in a JValue.
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Z, new JValue (p0));
			}
		}

		#endregion
	}
}
