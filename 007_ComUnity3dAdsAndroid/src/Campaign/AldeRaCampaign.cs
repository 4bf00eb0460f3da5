/*
 * Wraps a Java campaign object for managed code: each property or method looks up its JNI method
 * ID once, calls into Java on the object's Handle, and converts the result (string, long, bool,
 * boxed Boolean or the nested status enum) back to a .NET value. Calls are virtual when the
 * runtime type is exactly this wrapper, and non-virtual on the Java class when a managed subclass
 * is involved. Each member also has a static handler connector and an n_ callback, named in its
 * Register attribute, through which Java can reach a managed override. The nested status type
 * exposes the Java enum's READY and VIEWED constants, plus valueOf and values.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Campaign
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']"
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/ads/android/campaign/AldeRaCampaign", DoNotGenerateAcw = true)]
	public class AldeRaCampaign : global::Java.Lang.Object {
		/// <summary>
		/// Cached reference to the Java class; it stays IntPtr.Zero until class_ref is first read.
		/// The new modifier hides the member of the same name inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks the class up by its JNI name on first use and stores it in java_class_handle, so
		/// later reads reuse it. Every method-ID lookup in this class goes through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/unity3d/ads/android/campaign/AldeRaCampaign", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class this wrapper binds. The members below
		/// also pass it to non-virtual calls, so that the Java implementation of this class runs
		/// and not an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member. If they are equal, the instance is exactly this
		/// wrapper and a normal virtual JNI call is used; any managed subclass takes the
		/// non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRaCampaign); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one. The transfer value decides whether
		/// this wrapper takes over the given reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		protected AldeRaCampaign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once on the exact-type path and reused by every later
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		/// <summary>
		/// Creates a new Java object by running its constructor with the given JSON object. The
		/// base call starts with no handle, and SetHandle later attaches the new Java instance.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe AldeRaCampaign (global::Org.Json.JSONObject p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this object and is only
			// attaching the managed peer, so a second Java instance must not be built.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// One JValue slot for the single JSON argument, allocated on the stack, so it goes
				// away when the constructor returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs its own Java peer class, so the instance is created
				// from GetType() and not from this wrapper's class. Building this class directly
				// would leave the subclass's overrides out of the Java object.
				if (GetType () != typeof (AldeRaCampaign)) {
					// TransferLocalRef lets SetHandle take over the local reference returned by
					// the start call, so that reference is not released here.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args), JniHandleOwnership.TransferLocalRef);
					// Completes the construction started above by running the matching Java
					// constructor, with the same arguments, on the new handle.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
					return;
				}

				// The constructor ID is resolved against class_ref only on this exact-type path;
				// the subclass branch above never needs it.
				if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
				// Exact-type path: allocation goes through this class and the cached constructor
				// ID, in the same start-then-finish order as the subclass branch.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='getCampaignId' and count(parameter)=0]"
		public virtual unsafe string CampaignId {
			// Reads the Java object's campaign ID string. Register names the Java method, its JNI
			// signature ("()Ljava/lang/String;" means no arguments and a String result) and the
			// handler connector Java uses for overrides.
			[global::Android.Runtime.Register ("getCampaignId", "()Ljava/lang/String;", "GetGetCampaignIdHandler")]
			get {
				// The method ID is looked up against class_ref once and cached in
				// id_getCampaignId. Only the exact-type path below uses it.
				if (id_getCampaignId == IntPtr.Zero)
					id_getCampaignId = JNIEnv.GetMethodID (class_ref, "getCampaignId", "()Ljava/lang/String;");
				try {
					// Exact type: plain virtual call with the cached ID. Subclass: the ID is
					// looked up again on ThresholdClass on every call and invoked non-virtually,
					// so the Java implementation runs even when a managed override is registered
					// with Java; a virtual call there would route back into that override.
					// GetString with TransferLocalRef turns the returned Java string into a .NET
					// string and releases the local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCampaignId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCampaignId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate created once by the connector below, kept in this static field and reused for
		/// every later request.
		/// </summary>
		static Delegate cb_getCampaignId;
#pragma warning disable 0169
		/// <summary>
		/// Handler connector named in the getter's Register attribute. It is found by that name, so
		/// the attribute string and this method name must match. It wraps n_GetCampaignId with
		/// JNINativeWrapper.CreateDelegate only on the first call.
		/// </summary>
		static Delegate GetGetCampaignIdHandler ()
		{
			if (cb_getCampaignId == null)
				cb_getCampaignId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaignId);
			return cb_getCampaignId;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides CampaignId. It gets the managed
		/// instance for native__this, reads the property, and returns a new Java string.
		/// </summary>
		static IntPtr n_GetCampaignId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame, so
			// the wrapper must not release it.
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that is handed back to Java as the return value.
			return JNIEnv.NewString (__this.CampaignId);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached JNI method ID for getCampaignId; it is IntPtr.Zero until the getter first runs.
		/// </summary>
		static IntPtr id_getCampaignId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='getCampaignStatus' and count(parameter)=0]"
		public virtual unsafe global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus CampaignStatus {
			// Reads the status as the nested enum wrapper. The JNI signature names the inner class
			// with $, the way Java names nested types.
			[global::Android.Runtime.Register ("getCampaignStatus", "()Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;", "GetGetCampaignStatusHandler")]
			get {
				if (id_getCampaignStatus == IntPtr.Zero)
					id_getCampaignStatus = JNIEnv.GetMethodID (class_ref, "getCampaignStatus", "()Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;");
				try {
					// Same dispatch rule as CampaignId. GetObject with TransferLocalRef wraps the
					// returned enum constant and takes over its local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus> (JNIEnv.CallObjectMethod  (Handle, id_getCampaignStatus), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCampaignStatus", "()Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Writes the status through setCampaignStatus. The setter has its own cached ID and
			// handler, separate from the getter's.
			[global::Android.Runtime.Register ("setCampaignStatus", "(Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;)V", "GetSetCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_Handler")]
			set {
				if (id_setCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_ == IntPtr.Zero)
					id_setCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_ = JNIEnv.GetMethodID (class_ref, "setCampaignStatus", "(Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;)V");
				try {
					// The enum wrapper is passed as its Java reference in a single stack-allocated
					// JValue argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The exact type calls virtually with the cached ID. A subclass looks the
					// method up again on ThresholdClass and calls it non-virtually, as the getters
					// do.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCampaignStatus", "(Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter delegate cache for Java-side overrides of CampaignStatus.
		/// </summary>
		static Delegate cb_getCampaignStatus;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getter callback delegate on the first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetCampaignStatusHandler ()
		{
			if (cb_getCampaignStatus == null)
				cb_getCampaignStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaignStatus);
			return cb_getCampaignStatus;
		}

		/// <summary>
		/// Java-to-managed path for getCampaignStatus: it reads the managed property and returns it
		/// to Java as a handle.
		/// </summary>
		static IntPtr n_GetCampaignStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed enum wrapper into a local reference that Java can
			// return to its caller.
			return JNIEnv.ToLocalJniHandle (__this.CampaignStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate cache, filled by the connector below.
		/// </summary>
		static Delegate cb_setCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter's Register attribute. The callback takes the this handle
		/// and the status handle and returns nothing, which is why it is an Action and not a Func.
		/// </summary>
		static Delegate GetSetCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_Handler ()
		{
			if (cb_setCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_ == null)
				cb_setCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_);
			return cb_setCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_;
		}

		/// <summary>
		/// Java-to-managed path for setCampaignStatus.
		/// </summary>
		static void n_SetCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the status argument without taking over its reference, which stays with the
			// Java caller.
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the managed property, so a subclass override of the setter runs.
			__this.CampaignStatus = p0;
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached getter and setter method IDs. Each starts at IntPtr.Zero and is set the first
		/// time its accessor runs.
		/// </summary>
		static IntPtr id_getCampaignStatus;
		static IntPtr id_setCampaignStatus_Lcom_unity3d_ads_android_campaign_AldeRaCampaign_AldeRaCampaignStatus_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='getFilterMode' and count(parameter)=0]"
		public virtual unsafe string FilterMode {
			// Reads the filter mode string. It works like CampaignId, with its own cached ID and
			// handler.
			[global::Android.Runtime.Register ("getFilterMode", "()Ljava/lang/String;", "GetGetFilterModeHandler")]
			get {
				if (id_getFilterMode == IntPtr.Zero)
					id_getFilterMode = JNIEnv.GetMethodID (class_ref, "getFilterMode", "()Ljava/lang/String;");
				try {
					// Exact type: virtual call. Subclass: non-virtual call on ThresholdClass with
					// a fresh method lookup.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFilterMode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilterMode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the FilterMode callback.
		/// </summary>
		static Delegate cb_getFilterMode;
#pragma warning disable 0169
		static Delegate GetGetFilterModeHandler ()
		{
			if (cb_getFilterMode == null)
				cb_getFilterMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilterMode);
			return cb_getFilterMode;
		}

		/// <summary>
		/// Callback for Java-side overrides; it returns the managed FilterMode as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetFilterMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FilterMode);
		}
#pragma warning restore 0169
		static IntPtr id_getFilterMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='getGameId' and count(parameter)=0]"
		public virtual unsafe string GameId {
			// Reads the game ID string in the same way as CampaignId.
			[global::Android.Runtime.Register ("getGameId", "()Ljava/lang/String;", "GetGetGameIdHandler")]
			get {
				if (id_getGameId == IntPtr.Zero)
					id_getGameId = JNIEnv.GetMethodID (class_ref, "getGameId", "()Ljava/lang/String;");
				try {
					// Same exact-type versus subclass dispatch as the other string getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGameId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGameId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGameId;
#pragma warning disable 0169
		static Delegate GetGetGameIdHandler ()
		{
			if (cb_getGameId == null)
				cb_getGameId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGameId);
			return cb_getGameId;
		}

		/// <summary>
		/// Callback for Java-side overrides of GameId; the result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetGameId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GameId);
		}
#pragma warning restore 0169
		static IntPtr id_getGameId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='hasValidData' and count(parameter)=0]"
		public virtual unsafe bool HasValidData {
			// Reads a primitive boolean. The signature "()Z" returns a jboolean, so no reference
			// is created and nothing needs releasing.
			[global::Android.Runtime.Register ("hasValidData", "()Z", "GetHasValidDataHandler")]
			get {
				if (id_hasValidData == IntPtr.Zero)
					id_hasValidData = JNIEnv.GetMethodID (class_ref, "hasValidData", "()Z");
				try {
					// Same exact-type versus subclass dispatch, using the Boolean variants of the
					// JNI calls.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasValidData);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasValidData", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_hasValidData;
#pragma warning disable 0169
		/// <summary>
		/// Connector for HasValidData. Its delegate returns bool and not IntPtr because the Java
		/// return value is primitive.
		/// </summary>
		static Delegate GetHasValidDataHandler ()
		{
			if (cb_hasValidData == null)
				cb_hasValidData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasValidData);
			return cb_hasValidData;
		}

		/// <summary>
		/// Returns the managed property straight to Java as a primitive, with no handle conversion.
		/// </summary>
		static bool n_HasValidData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasValidData;
		}
#pragma warning restore 0169
		static IntPtr id_hasValidData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='getStoreId' and count(parameter)=0]"
		public virtual unsafe string StoreId {
			// Reads the store ID string in the same way as CampaignId.
			[global::Android.Runtime.Register ("getStoreId", "()Ljava/lang/String;", "GetGetStoreIdHandler")]
			get {
				if (id_getStoreId == IntPtr.Zero)
					id_getStoreId = JNIEnv.GetMethodID (class_ref, "getStoreId", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStoreId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStoreId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStoreId;
#pragma warning disable 0169
		static Delegate GetGetStoreIdHandler ()
		{
			if (cb_getStoreId == null)
				cb_getStoreId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreId);
			return cb_getStoreId;
		}

		/// <summary>
		/// Callback for Java-side overrides of StoreId.
		/// </summary>
		static IntPtr n_GetStoreId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StoreId);
		}
#pragma warning restore 0169
		static IntPtr id_getStoreId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='getVideoFileExpectedSize' and count(parameter)=0]"
		public virtual unsafe long VideoFileExpectedSize {
			// Reads the expected size as a Java long ("()J"), a 64-bit value that maps to a C#
			// long with no conversion.
			[global::Android.Runtime.Register ("getVideoFileExpectedSize", "()J", "GetGetVideoFileExpectedSizeHandler")]
			get {
				if (id_getVideoFileExpectedSize == IntPtr.Zero)
					id_getVideoFileExpectedSize = JNIEnv.GetMethodID (class_ref, "getVideoFileExpectedSize", "()J");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getVideoFileExpectedSize);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoFileExpectedSize", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getVideoFileExpectedSize;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the size getter; the delegate type Func&lt;IntPtr, IntPtr, long&gt;
		/// matches the primitive return.
		/// </summary>
		static Delegate GetGetVideoFileExpectedSizeHandler ()
		{
			if (cb_getVideoFileExpectedSize == null)
				cb_getVideoFileExpectedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetVideoFileExpectedSize);
			return cb_getVideoFileExpectedSize;
		}

		/// <summary>
		/// Returns the managed value to Java directly, since a long needs no handle.
		/// </summary>
		static long n_GetVideoFileExpectedSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VideoFileExpectedSize;
		}
#pragma warning restore 0169
		static IntPtr id_getVideoFileExpectedSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='getVideoFilename' and count(parameter)=0]"
		public virtual unsafe string VideoFilename {
			// Reads the video file name string in the same way as CampaignId.
			[global::Android.Runtime.Register ("getVideoFilename", "()Ljava/lang/String;", "GetGetVideoFilenameHandler")]
			get {
				if (id_getVideoFilename == IntPtr.Zero)
					id_getVideoFilename = JNIEnv.GetMethodID (class_ref, "getVideoFilename", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVideoFilename), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoFilename", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getVideoFilename;
#pragma warning disable 0169
		static Delegate GetGetVideoFilenameHandler ()
		{
			if (cb_getVideoFilename == null)
				cb_getVideoFilename = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoFilename);
			return cb_getVideoFilename;
		}

		static IntPtr n_GetVideoFilename (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoFilename);
		}
#pragma warning restore 0169
		static IntPtr id_getVideoFilename;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='getVideoStreamUrl' and count(parameter)=0]"
		public virtual unsafe string VideoStreamUrl {
			// Reads the video stream URL string in the same way as CampaignId.
			[global::Android.Runtime.Register ("getVideoStreamUrl", "()Ljava/lang/String;", "GetGetVideoStreamUrlHandler")]
			get {
				if (id_getVideoStreamUrl == IntPtr.Zero)
					id_getVideoStreamUrl = JNIEnv.GetMethodID (class_ref, "getVideoStreamUrl", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVideoStreamUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoStreamUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getVideoStreamUrl;
#pragma warning disable 0169
		static Delegate GetGetVideoStreamUrlHandler ()
		{
			if (cb_getVideoStreamUrl == null)
				cb_getVideoStreamUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoStreamUrl);
			return cb_getVideoStreamUrl;
		}

		static IntPtr n_GetVideoStreamUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoStreamUrl);
		}
#pragma warning restore 0169
		static IntPtr id_getVideoStreamUrl;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='getVideoUrl' and count(parameter)=0]"
		public virtual unsafe string VideoUrl {
			// Reads the video URL string in the same way as CampaignId.
			[global::Android.Runtime.Register ("getVideoUrl", "()Ljava/lang/String;", "GetGetVideoUrlHandler")]
			get {
				if (id_getVideoUrl == IntPtr.Zero)
					id_getVideoUrl = JNIEnv.GetMethodID (class_ref, "getVideoUrl", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVideoUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getVideoUrl;
#pragma warning disable 0169
		static Delegate GetGetVideoUrlHandler ()
		{
			if (cb_getVideoUrl == null)
				cb_getVideoUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoUrl);
			return cb_getVideoUrl;
		}

		static IntPtr n_GetVideoUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoUrl);
		}
#pragma warning restore 0169
		static IntPtr id_getVideoUrl;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='allowCacheVideo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("allowCacheVideo", "()Ljava/lang/Boolean;", "GetAllowCacheVideoHandler")]
		public virtual unsafe global::Java.Lang.Boolean AllowCacheVideo ()
		{
			// Returns a boxed Java.Lang.Boolean and not a bool, because the signature
			// "()Ljava/lang/Boolean;" returns an object. Callers get the wrapper type and must
			// unbox it themselves.
			if (id_allowCacheVideo == IntPtr.Zero)
				id_allowCacheVideo = JNIEnv.GetMethodID (class_ref, "allowCacheVideo", "()Ljava/lang/Boolean;");
			try {

				// Dispatch matches the properties. GetObject wraps the returned Boolean and takes
				// over its local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_allowCacheVideo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowCacheVideo", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_allowCacheVideo;
#pragma warning disable 0169
		static Delegate GetAllowCacheVideoHandler ()
		{
			if (cb_allowCacheVideo == null)
				cb_allowCacheVideo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AllowCacheVideo);
			return cb_allowCacheVideo;
		}

		/// <summary>
		/// Callback for Java-side overrides; ToLocalJniHandle returns the managed Boolean to Java
		/// as a local reference.
		/// </summary>
		static IntPtr n_AllowCacheVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AllowCacheVideo ());
		}
#pragma warning restore 0169
		static IntPtr id_allowCacheVideo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='allowStreamingVideo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("allowStreamingVideo", "()Ljava/lang/Boolean;", "GetAllowStreamingVideoHandler")]
		public virtual unsafe global::Java.Lang.Boolean AllowStreamingVideo ()
		{
			// Returns a boxed Java.Lang.Boolean through the same lookup and dispatch as
			// AllowCacheVideo.
			if (id_allowStreamingVideo == IntPtr.Zero)
				id_allowStreamingVideo = JNIEnv.GetMethodID (class_ref, "allowStreamingVideo", "()Ljava/lang/Boolean;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_allowStreamingVideo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowStreamingVideo", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_allowStreamingVideo;
#pragma warning disable 0169
		static Delegate GetAllowStreamingVideoHandler ()
		{
			if (cb_allowStreamingVideo == null)
				cb_allowStreamingVideo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AllowStreamingVideo);
			return cb_allowStreamingVideo;
		}

		static IntPtr n_AllowStreamingVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AllowStreamingVideo ());
		}
#pragma warning restore 0169
		static IntPtr id_allowStreamingVideo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='forceCacheVideo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("forceCacheVideo", "()Ljava/lang/Boolean;", "GetForceCacheVideoHandler")]
		public virtual unsafe global::Java.Lang.Boolean ForceCacheVideo ()
		{
			// Returns a boxed Java.Lang.Boolean through the same lookup and dispatch as
			// AllowCacheVideo.
			if (id_forceCacheVideo == IntPtr.Zero)
				id_forceCacheVideo = JNIEnv.GetMethodID (class_ref, "forceCacheVideo", "()Ljava/lang/Boolean;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_forceCacheVideo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forceCacheVideo", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_forceCacheVideo;
#pragma warning disable 0169
		static Delegate GetForceCacheVideoHandler ()
		{
			if (cb_forceCacheVideo == null)
				cb_forceCacheVideo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ForceCacheVideo);
			return cb_forceCacheVideo;
		}

		static IntPtr n_ForceCacheVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ForceCacheVideo ());
		}
#pragma warning restore 0169
		static IntPtr id_forceCacheVideo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign']/method[@name='isViewed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isViewed", "()Ljava/lang/Boolean;", "GetIsViewedHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsViewed ()
		{
			// Returns a boxed Java.Lang.Boolean through the same lookup and dispatch as
			// AllowCacheVideo.
			if (id_isViewed == IntPtr.Zero)
				id_isViewed = JNIEnv.GetMethodID (class_ref, "isViewed", "()Ljava/lang/Boolean;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_isViewed), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isViewed", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_isViewed;
#pragma warning disable 0169
		static Delegate GetIsViewedHandler ()
		{
			if (cb_isViewed == null)
				cb_isViewed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsViewed);
			return cb_isViewed;
		}

		static IntPtr n_IsViewed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsViewed ());
		}
#pragma warning restore 0169
		static IntPtr id_isViewed;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign$AldeRaCampaignStatus']"
		[global::Android.Runtime.RegisterAttribute ("com/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus", DoNotGenerateAcw = true)]
		public sealed class AldeRaCampaignStatus : global::Java.Lang.Enum {
			
			/// <summary>
			/// Static field ID for the READY constant, looked up once against the enum's own class.
			/// </summary>
			static IntPtr READY_jfieldId;

			/// <summary>
			/// Each read fetches the static field from Java again and wraps it. Only the field ID
			/// is cached, not the wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("READY")]
			public static global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus Ready {
				get {
					if (READY_jfieldId == IntPtr.Zero)
						READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READY", "Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;");
					// GetStaticObjectField returns a local reference, which GetObject takes over
					// because of TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for the VIEWED constant, cached the same way as READY_jfieldId.
			/// </summary>
			static IntPtr VIEWED_jfieldId;

			/// <summary>
			/// Reads the VIEWED constant fresh from Java on each access, in the same way as Ready.
			/// </summary>
			[global::Android.Runtime.Register ("VIEWED")]
			public static global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus Viewed {
				get {
					if (VIEWED_jfieldId == IntPtr.Zero)
						VIEWED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIEWED", "Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIEWED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The enum's own class handle. The new modifier hides the outer class's class_ref, so
			/// inside this type every lookup targets the enum class and not the campaign class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType point at the enum class, so the base type binds
			/// these wrappers to it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AldeRaCampaignStatus); }
			}

			/// <summary>
			/// Internal, so managed code cannot create new constants. Instances come only from
			/// Java, through the static properties, ValueOf, Values or getCampaignStatus.
			/// </summary>
			internal AldeRaCampaignStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign$AldeRaCampaignStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;", "")]
			public static unsafe global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus ValueOf (string p0)
			{
				// The static method ID for valueOf is looked up once with GetStaticMethodID.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;");
				// The managed name becomes a local Java string. The finally block deletes it
				// whether or not the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Example: ValueOf("VIEWED") passes that name to Java's valueOf and wraps the
					// same Java constant that the Viewed property reads. Java's Enum.valueOf
					// rejects a name that matches no constant.
					var __rsval = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID for values, set on the first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='AldeRaCampaign$AldeRaCampaignStatus']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;", "")]
			public static unsafe global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/unity3d/ads/android/campaign/AldeRaCampaign$AldeRaCampaignStatus;");
				try {
					// Java's values() returns a new array of all constants in declaration order.
					// GetArray copies it into a managed array of wrappers and releases the local
					// array reference.
					return (global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Ads.Android.Campaign.AldeRaCampaign.AldeRaCampaignStatus));
				} finally {
				}
			}
		}	
	}
}
