/*
 * Exposes the Java class com/beldarex/BeldarexCache and its nested CacheAssetThread to managed
 * code through JNI. Calls from managed code to Java all follow one path: look up a JNI method ID
 * once and keep it in a static field, turn managed arguments into JValue slots, call the Java
 * method, and wrap any returned reference in a managed peer that takes ownership of it. Calls from
 * Java to managed code arrive at the static n_ methods, which the runtime wires up through the
 * handler getters named in each Register attribute when a managed subclass overrides a member;
 * each one finds the managed peer and forwards to the virtual member. All lookups in each class
 * share its class_ref, which resolves the Java class once and keeps the handle for later calls.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Org.Json;
using Java.Net;
using Java.Util.Concurrent;
using Android.Content;

namespace Com.Beldarex {
	/// <summary>
	/// Managed binding for the Java class com/beldarex/BeldarexCache. DoNotGenerateAcw means no
	/// Java callable wrapper is generated for this type, so the Java class must already exist in
	/// the app at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexCache", DoNotGenerateAcw=true)]
	public class BeldarexCache : global::Java.Lang.Object {
		/// <summary>
		/// The Register attribute links this constant to the Java field CACHE_DIRECTORY_NAME, but
		/// its value is fixed in managed code, so reading it never makes a JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("CACHE_DIRECTORY_NAME")]
		public const string CacheDirectoryName = (string) "Beldarex/Cache/";

		/// <summary>
		/// Like CacheDirectoryName, this is read as a managed constant with no JNI call; its value
		/// is kept as it stands.
		/// </summary>
		[global::Android.Runtime.Register ("CACHE_LIMIT")]
		public const int CacheLimit = (int) -1;

		/// <summary>
		/// Holds the JNI field ID of the Java static field unit_test_mode; zero means the lookup
		/// has not happened yet, and whichever accessor runs first fills it.
		/// </summary>
		static IntPtr unit_test_mode_jfieldId;
		[global::Android.Runtime.Register ("unit_test_mode")]
		public static bool UnitTestMode {
			get {
				if (unit_test_mode_jfieldId == IntPtr.Zero)
					unit_test_mode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "unit_test_mode", "Z");
				// The value comes straight from the Java class; there is no per-instance state, so
				// every BeldarexCache wrapper sees the same flag.
				return JNIEnv.GetStaticBooleanField (class_ref, unit_test_mode_jfieldId);
			}

			// The setter repeats the lazy lookup because it may run before the getter has ever
			// filled the field ID.
			set {
				if (unit_test_mode_jfieldId == IntPtr.Zero)
					unit_test_mode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "unit_test_mode", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, unit_test_mode_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the Java class handle once class_ref has resolved it; later reads of class_ref
		/// reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID and field-ID lookup in the outer class goes through this property, so
		/// the Java class must be loadable the first time any member or constructor is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/BeldarexCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch in every instance member: when
		/// the runtime type equals ThresholdType the Java method is called virtually, otherwise the
		/// Java implementation on ThresholdClass is called non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexCache); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists, such as a value returned by
		/// Instance; the transfer argument says whether this wrapper takes ownership of the
		/// reference it is given.
		/// </summary>
		protected BeldarexCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the Context overload; it is only used for the exact BeldarexCache
		/// type, so it is looked up on class_ref once.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/constructor[@name='BeldarexCache' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BeldarexCache (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here; a non-zero handle
			// means a Java object is already attached, and going on would create a second Java
			// object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot matches the single Context parameter in the signature; the stack memory
				// only lives for this constructor call, which is long enough because Java reads
				// the arguments during the call.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass the Java object is created from the subclass's own Java
				// type, found from GetType and the signature string, so that methods the subclass
				// overrides dispatch back into managed code; the cached constructor ID is not used
				// on this path.
				if (GetType () != typeof (BeldarexCache)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the Java object and FinishCreateInstance runs
					// its constructor; both take the same signature and arguments, and the return
					// skips the base-type path below.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Only an exact BeldarexCache reaches this point, so the constructor ID can be
				// looked up on class_ref and kept for every later construction.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it; Finish must run after SetHandle because it works on Handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is created on first request and then reused, so every registration of
		/// getCachedData shares one instance.
		/// </summary>
		static Delegate cb_getCachedData;
#pragma warning disable 0169
		static Delegate GetGetCachedDataHandler ()
		{
			if (cb_getCachedData == null)
				cb_getCachedData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCachedData);
			return cb_getCachedData;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides CachedData. It finds the managed peer
		/// without taking ownership of the Java reference, reads the property, and returns a new
		/// local reference that Java owns.
		/// </summary>
		static IntPtr n_GetCachedData (IntPtr jnienv, IntPtr native__this)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CachedData);
		}
#pragma warning restore 0169

		static IntPtr id_getCachedData;
		/// <summary>
		/// Wraps getCachedData. On a plain BeldarexCache, GetType equals ThresholdType, so the call
		/// is virtual and ends in Java. On a managed subclass whose override calls base.CachedData,
		/// the non-virtual branch runs the Java implementation directly; a virtual call there would
		/// go back through n_GetCachedData into the override and recurse.
		/// </summary>
		public virtual unsafe global::Com.Beldarex.BeldarexCacheMap CachedData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='getCachedData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCachedData", "()Lcom/beldarex/BeldarexCacheMap;", "GetGetCachedDataHandler")]
			get {
				// Zero means the method ID has not been looked up; the first call stores it for
				// all later calls on the exact type.
				if (id_getCachedData == IntPtr.Zero)
					id_getCachedData = JNIEnv.GetMethodID (class_ref, "getCachedData", "()Lcom/beldarex/BeldarexCacheMap;");
				try {

					// In the non-virtual branch the method ID is looked up on ThresholdClass on
					// every call instead of being taken from id_getCachedData, so only the
					// exact-type path gets the cached ID.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCacheMap> (JNIEnv.CallObjectMethod  (Handle, id_getCachedData), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCacheMap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachedData", "()Lcom/beldarex/BeldarexCacheMap;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCachedOfferIDs override path, created on first request like
		/// the other handler fields.
		/// </summary>
		static Delegate cb_getCachedOfferIDs;
#pragma warning disable 0169
		static Delegate GetGetCachedOfferIDsHandler ()
		{
			if (cb_getCachedOfferIDs == null)
				cb_getCachedOfferIDs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCachedOfferIDs);
			return cb_getCachedOfferIDs;
		}

		/// <summary>
		/// Called by Java for an overriding managed subclass; the managed string result is copied
		/// into a new Java string whose local reference becomes the return value.
		/// </summary>
		static IntPtr n_GetCachedOfferIDs (IntPtr jnienv, IntPtr native__this)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CachedOfferIDs);
		}
#pragma warning restore 0169

		static IntPtr id_getCachedOfferIDs;
		/// <summary>
		/// Wraps getCachedOfferIDs. GetString with TransferLocalRef copies the returned Java string
		/// into a managed string and releases the local reference in the same step.
		/// </summary>
		public virtual unsafe string CachedOfferIDs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='getCachedOfferIDs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCachedOfferIDs", "()Ljava/lang/String;", "GetGetCachedOfferIDsHandler")]
			get {
				if (id_getCachedOfferIDs == IntPtr.Zero)
					id_getCachedOfferIDs = JNIEnv.GetMethodID (class_ref, "getCachedOfferIDs", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCachedOfferIDs), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachedOfferIDs", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Two separate IDs, because getInstance and setInstance are distinct static Java methods
		/// that each need their own lookup.
		/// </summary>
		static IntPtr id_getInstance;
		static IntPtr id_setInstance_Lcom_beldarex_BeldarexCache_;
		/// <summary>
		/// Maps getInstance and setInstance to one static property. Static Java methods are not
		/// dispatched through an object, so there is no ThresholdType check here and a subclass
		/// cannot change which Java code runs.
		/// </summary>
		public static unsafe global::Com.Beldarex.BeldarexCache Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/beldarex/BeldarexCache;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/beldarex/BeldarexCache;");
				try {
					// The returned reference is wrapped with TransferLocalRef, so the managed
					// BeldarexCache takes ownership of it.
					return global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCache> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='setInstance' and count(parameter)=1 and parameter[1][@type='com.beldarex.BeldarexCache']]"
			[global::Android.Runtime.Register ("setInstance", "(Lcom/beldarex/BeldarexCache;)V", "GetSetInstance_Lcom_beldarex_BeldarexCache_Handler")]
			set {
				// The setter keeps its own lazy lookup, so it works even if the getter has never
				// been called.
				if (id_setInstance_Lcom_beldarex_BeldarexCache_ == IntPtr.Zero)
					id_setInstance_Lcom_beldarex_BeldarexCache_ = JNIEnv.GetStaticMethodID (class_ref, "setInstance", "(Lcom/beldarex/BeldarexCache;)V");
				try {
					JValue *__args = stackalloc JValue [1];
					// The value's existing handle goes into the only slot; no new local reference
					// is created, so the finally block has nothing to release.
					__args [0] = new JValue (value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setInstance_Lcom_beldarex_BeldarexCache_, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the cacheAssetFromJSONObject override path.
		/// </summary>
		static Delegate cb_cacheAssetFromJSONObject_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetCacheAssetFromJSONObject_Lorg_json_JSONObject_Handler ()
		{
			if (cb_cacheAssetFromJSONObject_Lorg_json_JSONObject_ == null)
				cb_cacheAssetFromJSONObject_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CacheAssetFromJSONObject_Lorg_json_JSONObject_);
			return cb_cacheAssetFromJSONObject_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java calls this for an overriding managed subclass. The JSONObject argument is wrapped
		/// with DoNotTransfer because the reference belongs to the Java caller, and the returned
		/// future is handed back as a new local reference.
		/// </summary>
		static IntPtr n_CacheAssetFromJSONObject_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CacheAssetFromJSONObject (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cacheAssetFromJSONObject; the signature string must match the Java method
		/// exactly or the lookup finds nothing.
		/// </summary>
		static IntPtr id_cacheAssetFromJSONObject_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='cacheAssetFromJSONObject' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("cacheAssetFromJSONObject", "(Lorg/json/JSONObject;)Ljava/util/concurrent/Future;", "GetCacheAssetFromJSONObject_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture CacheAssetFromJSONObject (global::Org.Json.JSONObject p0)
		{
			if (id_cacheAssetFromJSONObject_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_cacheAssetFromJSONObject_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "cacheAssetFromJSONObject", "(Lorg/json/JSONObject;)Ljava/util/concurrent/Future;");
			try {
				// An object argument is passed by its existing handle, unlike string arguments,
				// which need their own local references that must be deleted afterwards.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The result is wrapped as IFuture with ownership; what the future produces and
				// when it completes is decided on the Java side.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallObjectMethod  (Handle, id_cacheAssetFromJSONObject_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cacheAssetFromJSONObject", "(Lorg/json/JSONObject;)Ljava/util/concurrent/Future;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the cacheAssetFromURL override path; its type lists the two strings
		/// as IntPtr and the long as long, in parameter order.
		/// </summary>
		static Delegate cb_cacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetCacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_cacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_cacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_CacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J);
			return cb_cacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Both strings are copied from Java references without taking ownership, while the long
		/// arrives by value and passes through unchanged.
		/// </summary>
		static IntPtr n_CacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CacheAssetFromURL (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_cacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='cacheAssetFromURL' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("cacheAssetFromURL", "(Ljava/lang/String;Ljava/lang/String;J)Ljava/util/concurrent/Future;", "GetCacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture CacheAssetFromURL (string p0, string p1, long p2)
		{
			// Method ID for the three-argument overload; J in the signature is the JNI code for
			// long.
			if (id_cacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_cacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "cacheAssetFromURL", "(Ljava/lang/String;Ljava/lang/String;J)Ljava/util/concurrent/Future;");
			// Each managed string becomes a new local JNI reference before the call; the finally
			// block deletes both whatever the outcome, including when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Slot order must follow the signature, String, String, long; the long goes in as
				// a value, so no reference is created for it.
				__args [2] = new JValue (p2);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallObjectMethod  (Handle, id_cacheAssetFromURL_Ljava_lang_String_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cacheAssetFromURL", "(Ljava/lang/String;Ljava/lang/String;J)Ljava/util/concurrent/Future;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java method has returned by now, so these argument references are no longer
				// needed; the returned future was already wrapped and is not affected.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the cacheAssetGroup override path; it is an Action because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_cacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_;
#pragma warning disable 0169
		static Delegate GetCacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_Handler ()
		{
			if (cb_cacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_ == null)
				cb_cacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_);
			return cb_cacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_;
		}

		/// <summary>
		/// Java calls this for an overriding managed subclass; the array and the listener are
		/// wrapped without ownership, the listener as the ITJCacheListener interface, and nothing
		/// is returned.
		/// </summary>
		static void n_CacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Beldarex.ITJCacheListener p1 = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJCacheListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CacheAssetGroup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cacheAssetGroup, which takes a JSONArray and a listener and returns void.
		/// </summary>
		static IntPtr id_cacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='cacheAssetGroup' and count(parameter)=2 and parameter[1][@type='org.json.JSONArray'] and parameter[2][@type='com.beldarex.TJCacheListener']]"
		[global::Android.Runtime.Register ("cacheAssetGroup", "(Lorg/json/JSONArray;Lcom/beldarex/TJCacheListener;)V", "GetCacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_Handler")]
		public virtual unsafe void CacheAssetGroup (global::Org.Json.JSONArray p0, global::Com.Beldarex.ITJCacheListener p1)
		{
			if (id_cacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_ == IntPtr.Zero)
				id_cacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_ = JNIEnv.GetMethodID (class_ref, "cacheAssetGroup", "(Lorg/json/JSONArray;Lcom/beldarex/TJCacheListener;)V");
			try {
				// Two slots, the array handle and the listener handle, both taken from existing
				// wrappers, so there are no local references to clean up.
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// A void call: nothing is wrapped, so any outcome reaches the caller only through
				// the listener passed in p1.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cacheAssetGroup_Lorg_json_JSONArray_Lcom_beldarex_TJCacheListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cacheAssetGroup", "(Lorg/json/JSONArray;Lcom/beldarex/TJCacheListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the cachedAssetsToJSON override path.
		/// </summary>
		static Delegate cb_cachedAssetsToJSON;
#pragma warning disable 0169
		static Delegate GetCachedAssetsToJSONHandler ()
		{
			if (cb_cachedAssetsToJSON == null)
				cb_cachedAssetsToJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CachedAssetsToJSON);
			return cb_cachedAssetsToJSON;
		}

		/// <summary>
		/// The managed result string is copied into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_CachedAssetsToJSON (IntPtr jnienv, IntPtr native__this)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CachedAssetsToJSON ());
		}
#pragma warning restore 0169

		static IntPtr id_cachedAssetsToJSON;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='cachedAssetsToJSON' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cachedAssetsToJSON", "()Ljava/lang/String;", "GetCachedAssetsToJSONHandler")]
		public virtual unsafe string CachedAssetsToJSON ()
		{
			// CachedAssetsToJSON returns a managed string copied from the Java result, and the
			// Java local reference is released during the conversion.
			if (id_cachedAssetsToJSON == IntPtr.Zero)
				id_cachedAssetsToJSON = JNIEnv.GetMethodID (class_ref, "cachedAssetsToJSON", "()Ljava/lang/String;");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_cachedAssetsToJSON), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cachedAssetsToJSON", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the clearBeldarexCache override path.
		/// </summary>
		static Delegate cb_clearBeldarexCache;
#pragma warning disable 0169
		static Delegate GetClearBeldarexCacheHandler ()
		{
			if (cb_clearBeldarexCache == null)
				cb_clearBeldarexCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearBeldarexCache);
			return cb_clearBeldarexCache;
		}

		/// <summary>
		/// Forwards from Java to the managed override; there are no arguments or results to
		/// convert.
		/// </summary>
		static void n_ClearBeldarexCache (IntPtr jnienv, IntPtr native__this)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearBeldarexCache ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the parameterless void method clearBeldarexCache.
		/// </summary>
		static IntPtr id_clearBeldarexCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='clearBeldarexCache' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearBeldarexCache", "()V", "GetClearBeldarexCacheHandler")]
		public virtual unsafe void ClearBeldarexCache ()
		{
			// With no parameters, only Handle and the method ID go to JNI, so no JValue array is
			// needed.
			if (id_clearBeldarexCache == IntPtr.Zero)
				id_clearBeldarexCache = JNIEnv.GetMethodID (class_ref, "clearBeldarexCache", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearBeldarexCache);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearBeldarexCache", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getCachedDataForURL override path.
		/// </summary>
		static Delegate cb_getCachedDataForURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCachedDataForURL_Ljava_lang_String_Handler ()
		{
			if (cb_getCachedDataForURL_Ljava_lang_String_ == null)
				cb_getCachedDataForURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCachedDataForURL_Ljava_lang_String_);
			return cb_getCachedDataForURL_Ljava_lang_String_;
		}

		/// <summary>
		/// The URL string is copied without taking ownership; the returned BeldarexCachedAssetData
		/// wrapper is handed back as a new local reference.
		/// </summary>
		static IntPtr n_GetCachedDataForURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCachedDataForURL (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCachedDataForURL, which returns a BeldarexCachedAssetData object.
		/// </summary>
		static IntPtr id_getCachedDataForURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='getCachedDataForURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getCachedDataForURL", "(Ljava/lang/String;)Lcom/beldarex/BeldarexCachedAssetData;", "GetGetCachedDataForURL_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Beldarex.BeldarexCachedAssetData GetCachedDataForURL (string p0)
		{
			if (id_getCachedDataForURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getCachedDataForURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCachedDataForURL", "(Ljava/lang/String;)Lcom/beldarex/BeldarexCachedAssetData;");
			// The string argument becomes a local reference here and is deleted in the finally
			// block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// The returned object is wrapped as BeldarexCachedAssetData with ownership taken
				// from the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (JNIEnv.CallObjectMethod  (Handle, id_getCachedDataForURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachedDataForURL", "(Ljava/lang/String;)Lcom/beldarex/BeldarexCachedAssetData;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getPathOfCachedURL override path.
		/// </summary>
		static Delegate cb_getPathOfCachedURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPathOfCachedURL_Ljava_lang_String_Handler ()
		{
			if (cb_getPathOfCachedURL_Ljava_lang_String_ == null)
				cb_getPathOfCachedURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPathOfCachedURL_Ljava_lang_String_);
			return cb_getPathOfCachedURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the object-returning callbacks, the string result is returned through NewString,
		/// which creates a fresh Java string.
		/// </summary>
		static IntPtr n_GetPathOfCachedURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetPathOfCachedURL (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPathOfCachedURL, a String-to-String method.
		/// </summary>
		static IntPtr id_getPathOfCachedURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='getPathOfCachedURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPathOfCachedURL", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPathOfCachedURL_Ljava_lang_String_Handler")]
		public virtual unsafe string GetPathOfCachedURL (string p0)
		{
			if (id_getPathOfCachedURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getPathOfCachedURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPathOfCachedURL", "(Ljava/lang/String;)Ljava/lang/String;");
			// The URL string's local reference lives only for the duration of this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// The Java string result is copied into a managed string, and its local reference
				// is released by GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPathOfCachedURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPathOfCachedURL", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the isURLCached override path; the delegate type returns bool
		/// directly.
		/// </summary>
		static Delegate cb_isURLCached_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsURLCached_Ljava_lang_String_Handler ()
		{
			if (cb_isURLCached_Ljava_lang_String_ == null)
				cb_isURLCached_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsURLCached_Ljava_lang_String_);
			return cb_isURLCached_Ljava_lang_String_;
		}

		/// <summary>
		/// A bool result needs no reference conversion, so the managed value goes straight back to
		/// Java.
		/// </summary>
		static bool n_IsURLCached_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsURLCached (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isURLCached; Z marks the boolean return type.
		/// </summary>
		static IntPtr id_isURLCached_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='isURLCached' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isURLCached", "(Ljava/lang/String;)Z", "GetIsURLCached_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsURLCached (string p0)
		{
			if (id_isURLCached_Ljava_lang_String_ == IntPtr.Zero)
				id_isURLCached_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isURLCached", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// CallBooleanMethod returns a managed bool directly; only the argument string
				// needs cleanup in finally.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isURLCached_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isURLCached", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the isURLDownloading override path.
		/// </summary>
		static Delegate cb_isURLDownloading_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsURLDownloading_Ljava_lang_String_Handler ()
		{
			if (cb_isURLDownloading_Ljava_lang_String_ == null)
				cb_isURLDownloading_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsURLDownloading_Ljava_lang_String_);
			return cb_isURLDownloading_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the URL argument and returns the managed override's bool as is.
		/// </summary>
		static bool n_IsURLDownloading_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsURLDownloading (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isURLDownloading, which has the same shape as isURLCached: one String in,
		/// boolean out.
		/// </summary>
		static IntPtr id_isURLDownloading_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='isURLDownloading' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isURLDownloading", "(Ljava/lang/String;)Z", "GetIsURLDownloading_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsURLDownloading (string p0)
		{
			// Filled on the first call of IsURLDownloading on the exact type and reused
			// afterwards.
			if (id_isURLDownloading_Ljava_lang_String_ == IntPtr.Zero)
				id_isURLDownloading_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isURLDownloading", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// Dispatch follows the same threshold rule as the other instance members, so an
				// override that calls the base reaches the Java implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isURLDownloading_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isURLDownloading", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the printCacheInformation override path.
		/// </summary>
		static Delegate cb_printCacheInformation;
#pragma warning disable 0169
		static Delegate GetPrintCacheInformationHandler ()
		{
			if (cb_printCacheInformation == null)
				cb_printCacheInformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintCacheInformation);
			return cb_printCacheInformation;
		}

		/// <summary>
		/// Forwards to the managed override with no conversions.
		/// </summary>
		static void n_PrintCacheInformation (IntPtr jnienv, IntPtr native__this)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintCacheInformation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for printCacheInformation, a parameterless void method.
		/// </summary>
		static IntPtr id_printCacheInformation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='printCacheInformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printCacheInformation", "()V", "GetPrintCacheInformationHandler")]
		public virtual unsafe void PrintCacheInformation ()
		{
			if (id_printCacheInformation == IntPtr.Zero)
				id_printCacheInformation = JNIEnv.GetMethodID (class_ref, "printCacheInformation", "()V");
			try {

				// Nothing is returned; any output is produced entirely on the Java side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_printCacheInformation);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printCacheInformation", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the removeAssetFromCache override path.
		/// </summary>
		static Delegate cb_removeAssetFromCache_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveAssetFromCache_Ljava_lang_String_Handler ()
		{
			if (cb_removeAssetFromCache_Ljava_lang_String_ == null)
				cb_removeAssetFromCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveAssetFromCache_Ljava_lang_String_);
			return cb_removeAssetFromCache_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and returns the override's bool to Java.
		/// </summary>
		static bool n_RemoveAssetFromCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveAssetFromCache (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeAssetFromCache, which returns a boolean.
		/// </summary>
		static IntPtr id_removeAssetFromCache_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='removeAssetFromCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeAssetFromCache", "(Ljava/lang/String;)Z", "GetRemoveAssetFromCache_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveAssetFromCache (string p0)
		{
			if (id_removeAssetFromCache_Ljava_lang_String_ == IntPtr.Zero)
				id_removeAssetFromCache_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeAssetFromCache", "(Ljava/lang/String;)Z");
			// The string reference is created before the try so that the finally block can always
			// delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// The boolean result is returned as is; its meaning is defined by the Java
				// implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_removeAssetFromCache_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAssetFromCache", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the startCachingThread override path.
		/// </summary>
		static Delegate cb_startCachingThread_Ljava_net_URL_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetStartCachingThread_Ljava_net_URL_Ljava_lang_String_JHandler ()
		{
			if (cb_startCachingThread_Ljava_net_URL_Ljava_lang_String_J == null)
				cb_startCachingThread_Ljava_net_URL_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_StartCachingThread_Ljava_net_URL_Ljava_lang_String_J);
			return cb_startCachingThread_Ljava_net_URL_Ljava_lang_String_J;
		}

		/// <summary>
		/// The URL argument is wrapped as a Java.Net.URL without ownership, the string is copied,
		/// and the long passes through by value.
		/// </summary>
		static IntPtr n_StartCachingThread_Ljava_net_URL_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			BeldarexCache __this = global::Java.Lang.Object.GetObject<BeldarexCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.URL p0 = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.StartCachingThread (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startCachingThread, which takes a URL, a String and a long and returns a
		/// Future.
		/// </summary>
		static IntPtr id_startCachingThread_Ljava_net_URL_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache']/method[@name='startCachingThread' and count(parameter)=3 and parameter[1][@type='java.net.URL'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("startCachingThread", "(Ljava/net/URL;Ljava/lang/String;J)Ljava/util/concurrent/Future;", "GetStartCachingThread_Ljava_net_URL_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture StartCachingThread (global::Java.Net.URL p0, string p1, long p2)
		{
			if (id_startCachingThread_Ljava_net_URL_Ljava_lang_String_J == IntPtr.Zero)
				id_startCachingThread_Ljava_net_URL_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "startCachingThread", "(Ljava/net/URL;Ljava/lang/String;J)Ljava/util/concurrent/Future;");
			// Only p1 needs a new local reference; the URL is already a Java object and is passed
			// by its existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Slot order follows the signature: URL, String, then the long value.
				__args [2] = new JValue (p2);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallObjectMethod  (Handle, id_startCachingThread_Ljava_net_URL_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startCachingThread", "(Ljava/net/URL;Ljava/lang/String;J)Ljava/util/concurrent/Future;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference created here is deleted; the URL's handle belongs to
				// its own wrapper.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binding for the nested Java class BeldarexCache$CacheAssetThread. It implements
		/// ICallable so that it can be submitted where a Java Callable is expected.
		/// </summary>
		[global::Android.Runtime.Register ("com/beldarex/BeldarexCache$CacheAssetThread", DoNotGenerateAcw=true)]
		public class CacheAssetThread : global::Java.Lang.Object, global::Java.Util.Concurrent.ICallable {

			/// <summary>
			/// The nested class keeps its own handle and class_ref, using the $ form of the Java
			/// name, so its lookups never go through the outer class's handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/beldarex/BeldarexCache$CacheAssetThread", ref java_class_handle);
				}
			}

			/// <summary>
			/// Same threshold rule as the outer class: virtual dispatch for the exact type,
			/// non-virtual for managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CacheAssetThread); }
			}

			/// <summary>
			/// Used when wrapping an existing Java CacheAssetThread; transfer decides whether this
			/// wrapper takes ownership of the reference.
			/// </summary>
			protected CacheAssetThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the four-argument constructor whose first parameter is the outer
			/// BeldarexCache instance.
			/// </summary>
			static IntPtr id_ctor_Lcom_beldarex_BeldarexCache_Ljava_net_URL_Ljava_lang_String_J;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache.CacheAssetThread']/constructor[@name='BeldarexCache.CacheAssetThread' and count(parameter)=4 and parameter[1][@type='com.beldarex.BeldarexCache'] and parameter[2][@type='java.net.URL'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/beldarex/BeldarexCache;Ljava/net/URL;Ljava/lang/String;J)V", "")]
			public unsafe CacheAssetThread (global::Com.Beldarex.BeldarexCache __self, global::Java.Net.URL p1, string p2, long p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java object exists, so no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The string is the only argument that needs a new local reference; the finally
				// block deletes it on every path.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue *__args = stackalloc JValue [4];
					// The outer instance goes into slot 0 to match the leading BeldarexCache entry
					// in the signature.
					__args [0] = new JValue (__self);
					// The URL goes in by its existing handle; the long in the last slot goes by
					// value.
					__args [1] = new JValue (p1);
					__args [2] = new JValue (native_p2);
					__args [3] = new JValue (p3);
					// For a managed subclass the signature is built at run time, taking the first
					// parameter's JNI name from the declaring type of the runtime type, and the
					// object is created from the subclass's own Java type.
					if (GetType () != typeof (CacheAssetThread)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/net/URL;Ljava/lang/String;J)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Finish must receive the same signature string as Start, so the
						// expression is built again identically here.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/net/URL;Ljava/lang/String;J)V", __args);
						return;
					}

					// Only the exact CacheAssetThread type uses the cached constructor ID looked
					// up on the nested class_ref.
					if (id_ctor_Lcom_beldarex_BeldarexCache_Ljava_net_URL_Ljava_lang_String_J == IntPtr.Zero)
						id_ctor_Lcom_beldarex_BeldarexCache_Ljava_net_URL_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/BeldarexCache;Ljava/net/URL;Ljava/lang/String;J)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_BeldarexCache_Ljava_net_URL_Ljava_lang_String_J, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_BeldarexCache_Ljava_net_URL_Ljava_lang_String_J, __args);
				} finally {
					// Runs even after the early return in the subclass branch, because a return
					// inside try still passes through finally.
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Cached delegate for the call override path, created on first request.
			/// </summary>
			static Delegate cb_call;
#pragma warning disable 0169
			static Delegate GetCallHandler ()
			{
				if (cb_call == null)
					cb_call = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Call);
				return cb_call;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides Call; the result is returned as a
			/// new local reference owned by Java.
			/// </summary>
			static IntPtr n_Call (IntPtr jnienv, IntPtr native__this)
			{
				CacheAssetThread __this = global::Java.Lang.Object.GetObject<CacheAssetThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Call ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for call; the Java method returns java.lang.Boolean, as the signature
			/// string shows.
			/// </summary>
			static IntPtr id_call;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCache.CacheAssetThread']/method[@name='call' and count(parameter)=0]"
			[global::Android.Runtime.Register ("call", "()Ljava/lang/Boolean;", "GetCallHandler")]
			public virtual unsafe global::Java.Lang.Object Call ()
			{
				// The managed member returns Java.Lang.Object, the return type that ICallable.Call
				// declares, so callers that need the flag must convert the wrapped result.
				if (id_call == IntPtr.Zero)
					id_call = JNIEnv.GetMethodID (class_ref, "call", "()Ljava/lang/Boolean;");
				try {

					// Dispatch follows the threshold rule, so a managed override that calls the
					// base reaches the Java call method without recursing.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_call), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "call", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
