/*
 * Wraps two Java classes, a zone and its incentivized subclass, so C# code can build them from a
 * JSON object and read their settings through JNI. Each managed member looks up a Java method ID
 * on first use and caches it. It then calls the Java method virtually when the object's runtime
 * type is exactly the bound type, or nonvirtually against the bound class when a managed subclass
 * is involved. Calls from Java go the other way through static n_ callbacks and lazily built
 * delegates, so a Java call to an overridden method reaches the managed override. String and map
 * arguments turned into local references are deleted after each call.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Unity3d.Ads.Android.Zone
{
    [global::Android.Runtime.RegisterAttribute("com/unity3d/ads/android/zone/AldeRaZone", DoNotGenerateAcw=true)]
    public partial class AldeRaZone : global::Java.Lang.Object
    {
        /// <summary>
        /// Filled in by JNIEnv.FindClass on the first read of class_ref and reused after that. It
        /// is declared with new so each bound class keeps its own handle and does not share the
        /// base wrapper's.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup and exact-type constructor in this class resolves against this
        /// reference. Because FindClass takes the handle by ref, only the first access pays for the
        /// class lookup.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/unity3d/ads/android/zone/AldeRaZone", ref java_class_handle);
            }
        }

        /// <summary>
        /// The dispatch checks compare against this class. Subclasses override it so the nonvirtual
        /// calls target their own Java class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares GetType() with this type to choose its call style. For a managed
        /// subclass such as MyZone : AldeRaZone, GetType() is MyZone and this is AldeRaZone, so the
        /// calls go nonvirtual.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AldeRaZone); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists. The
        /// transfer flag states whether the wrapper now owns the incoming reference.
        /// </summary>
        protected AldeRaZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the Java constructor that takes a JSONObject. It is only used when the
        /// exact bound type is being created.
        /// </summary>
        static IntPtr id_ctor_Lorg_json_JSONObject_;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe AldeRaZone (global::Org.Json.JSONObject p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the Java side created this object and the runtime
            // is now attaching the managed peer. Creating a second Java instance here would orphan
            // the first one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The JSONObject argument goes into a one-element stack array. The JNI create
                // calls read their arguments from that array.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A managed subclass has its own registered Java class. StartCreateInstance is
                // given the managed Type so the instance is created from that class and keeps its
                // link back to the overrides.
                if (GetType () != typeof (AldeRaZone)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
                    return;
                }
                // The constructor ID is resolved only on the first construction of the exact type
                // and is reused afterwards.
                if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
                    id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
                // Creation happens in two steps. TransferLocalRef lets the wrapper take over the
                // new local reference, and FinishCreateInstance then runs the Java constructor
                // with the JSON argument.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Delegate that Java reaches when it calls getGamerSid on an object whose managed type
        /// overrides GamerSid. It is built once and reused.
        /// </summary>
        static Delegate cb_getGamerSid;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getter's Register attribute. The runtime calls it to get the native entry
        /// point, and JNINativeWrapper wraps n_GetGamerSid so exceptions are not left to cross the
        /// JNI boundary unhandled.
        /// </summary>
        static Delegate GetGetGamerSidHandler ()
        {
            if (cb_getGamerSid == null)
                cb_getGamerSid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGamerSid);
            return cb_getGamerSid;
        }

        /// <summary>
        /// Java-to-managed entry point. It resolves the managed peer of the Java this, then reads
        /// the virtual GamerSid property, so any managed override supplies the value.
        /// </summary>
        static IntPtr n_GetGamerSid (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this reference belongs to the Java caller and must
            // not be released by the wrapper.
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is turned into a new Java string and returned as a local
            // reference for the Java caller to use.
            return JNIEnv.NewString (__this.GamerSid);
        }

        /// <summary>
        /// Same lazy-delegate pattern as the getter, used for the setGamerSid callback from Java.
        /// </summary>
        static Delegate cb_setGamerSid_Ljava_lang_String_;
#pragma warning restore 0169
        static Delegate GetSetGamerSid_Ljava_lang_String_Handler ()
        {
            if (cb_setGamerSid_Ljava_lang_String_ == null)
                cb_setGamerSid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGamerSid_Ljava_lang_String_);
            return cb_setGamerSid_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming Java string is only read here. It is converted without taking ownership, so
        /// the caller still owns its reference.
        /// </summary>
        static void n_SetGamerSid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string before the managed setter is assigned.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GamerSid = p0;
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached IDs for the Java getter and setter, each filled on first use against this class's
        /// class_ref.
        /// </summary>
        static IntPtr id_getGamerSid;
        static IntPtr id_setGamerSid_Ljava_lang_String_;
#pragma warning restore 0169
        /// <summary>
        /// Reads and writes the Java object's gamer SID field through the Java accessor methods.
        /// Each access is one JNI call, so values are not cached on the managed side.
        /// </summary>
        public virtual unsafe string GamerSid {
            [global::Android.Runtime.RegisterAttribute ("getGamerSid", "()Ljava/lang/String;", "GetGetGamerSidHandler")]
            get {
                // For an exact-type call the method ID is resolved once from the base class. That
                // ID also works for a subclass instance, because the Java call dispatches
                // virtually.
                if (id_getGamerSid == IntPtr.Zero)
                    id_getGamerSid = JNIEnv.GetMethodID (class_ref, "getGamerSid", "()Ljava/lang/String;");
                try {

                    // In the nonvirtual branch the method ID is looked up again on every call,
                    // against ThresholdClass. This runs the Java implementation directly, so a
                    // managed override that calls the base does not loop back into itself through
                    // Java dispatch.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGamerSid), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGamerSid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.RegisterAttribute ("setGamerSid", "(Ljava/lang/String;)V", "GetSetGamerSid_Ljava_lang_String_Handler")]
            set {
                if (id_setGamerSid_Ljava_lang_String_ == IntPtr.Zero)
                    id_setGamerSid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGamerSid", "(Ljava/lang/String;)V");
                // A new local reference holding the Java copy of the value. It stays alive until
                // the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Both branches pass the same argument array. Only the dispatch style differs,
                    // chosen by the exact-type check.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setGamerSid_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGamerSid", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Runs even when the Java call throws, so the local reference created above is
                    // always released.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to isDefault. Boolean results cross JNI as jboolean and
        /// are marshalled to bool.
        /// </summary>
        static Delegate cb_isDefault;
#pragma warning restore 0169
        static Delegate GetIsDefaultHandler ()
        {
            if (cb_isDefault == null)
                cb_isDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDefault);
            return cb_isDefault;
        }

        /// <summary>
        /// Returns the virtual IsDefault property, so a managed override answers the Java caller.
        /// </summary>
        static bool n_IsDefault (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsDefault;
        }

#pragma warning disable 0169
        static IntPtr id_isDefault;
#pragma warning restore 0169
        /// <summary>
        /// Read-only flag fetched from the Java isDefault method on every access. It is not cached.
        /// </summary>
        public virtual bool IsDefault {
            [global::Android.Runtime.RegisterAttribute ("isDefault", "()Z", "GetIsDefaultHandler")]
            get {
                if (id_isDefault == IntPtr.Zero)
                    id_isDefault = JNIEnv.GetMethodID (class_ref, "isDefault", "()Z");
                try {

                    // Same exact-type check as the other members: a virtual call for the bound
                    // type, and a nonvirtual call on ThresholdClass for managed subclasses.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isDefault);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDefault", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to isIncentivized. It is built on first request and
        /// kept in this static field.
        /// </summary>
        static Delegate cb_isIncentivized;
#pragma warning restore 0169
        static Delegate GetIsIncentivizedHandler ()
        {
            if (cb_isIncentivized == null)
                cb_isIncentivized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIncentivized);
            return cb_isIncentivized;
        }

        static bool n_IsIncentivized (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsIncentivized;
        }

#pragma warning disable 0169
        static IntPtr id_isIncentivized;
#pragma warning restore 0169
        /// <summary>
        /// Read-only flag fetched from the Java isIncentivized method through the same cached-ID
        /// and dispatch pattern.
        /// </summary>
        public virtual bool IsIncentivized {
            [global::Android.Runtime.RegisterAttribute ("isIncentivized", "()Z", "GetIsIncentivizedHandler")]
            get {
                if (id_isIncentivized == IntPtr.Zero)
                    id_isIncentivized = JNIEnv.GetMethodID (class_ref, "isIncentivized", "()Z");
                try {

                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isIncentivized);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIncentivized", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getZoneId.
        /// </summary>
        static Delegate cb_getZoneId;
#pragma warning restore 0169
        static Delegate GetGetZoneIdHandler ()
        {
            if (cb_getZoneId == null)
                cb_getZoneId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZoneId);
            return cb_getZoneId;
        }

        static IntPtr n_GetZoneId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ZoneId);
        }

#pragma warning disable 0169
        static IntPtr id_getZoneId;
#pragma warning restore 0169
        /// <summary>
        /// The Java string returned by getZoneId is copied into a managed string. TransferLocalRef
        /// lets the conversion release the returned local reference.
        /// </summary>
        public virtual string ZoneId {
            [global::Android.Runtime.RegisterAttribute ("getZoneId", "()Ljava/lang/String;", "GetGetZoneIdHandler")]
            get {
                if (id_getZoneId == IntPtr.Zero)
                    id_getZoneId = JNIEnv.GetMethodID (class_ref, "getZoneId", "()Ljava/lang/String;");
                try {

                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getZoneId), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoneId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getZoneName.
        /// </summary>
        static Delegate cb_getZoneName;
#pragma warning restore 0169
        static Delegate GetGetZoneNameHandler ()
        {
            if (cb_getZoneName == null)
                cb_getZoneName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZoneName);
            return cb_getZoneName;
        }

        static IntPtr n_GetZoneName (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ZoneName);
        }

#pragma warning disable 0169
        static IntPtr id_getZoneName;
#pragma warning restore 0169
        /// <summary>
        /// Zone name read from Java on each access. It is converted and released the same way as
        /// ZoneId.
        /// </summary>
        public virtual string ZoneName {
            [global::Android.Runtime.RegisterAttribute ("getZoneName", "()Ljava/lang/String;", "GetGetZoneNameHandler")]
            get {
                if (id_getZoneName == IntPtr.Zero)
                    id_getZoneName = JNIEnv.GetMethodID (class_ref, "getZoneName", "()Ljava/lang/String;");
                try {

                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getZoneName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoneName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to getZoneOptions. It returns an object reference, not
        /// a primitive.
        /// </summary>
        static Delegate cb_getZoneOptions;
#pragma warning restore 0169
        static Delegate GetGetZoneOptionsHandler ()
        {
            if (cb_getZoneOptions == null)
                cb_getZoneOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZoneOptions);
            return cb_getZoneOptions;
        }

        static IntPtr n_GetZoneOptions (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the JSONObject that the managed
            // property returns.
            return JNIEnv.ToLocalJniHandle (__this.ZoneOptions);
        }

#pragma warning disable 0169
        static IntPtr id_getZoneOptions;
#pragma warning restore 0169
        /// <summary>
        /// Returns the zone's options as a managed JSONObject wrapper around the Java object.
        /// </summary>
        public virtual global::Org.Json.JSONObject ZoneOptions {
            [global::Android.Runtime.RegisterAttribute ("getZoneOptions", "()Lorg/json/JSONObject;", "GetGetZoneOptionsHandler")]
            get {
                if (id_getZoneOptions == IntPtr.Zero)
                    id_getZoneOptions = JNIEnv.GetMethodID (class_ref, "getZoneOptions", "()Lorg/json/JSONObject;");
                try {

                    // GetObject wraps the returned reference and takes ownership of it through
                    // TransferLocalRef.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getZoneOptions), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoneOptions", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to allowVideoSkipInSeconds. The result is a Java long,
        /// signature J, carried as a C# long.
        /// </summary>
        static Delegate cb_allowVideoSkipInSeconds;
#pragma warning restore 0169
        static Delegate GetAllowVideoSkipInSecondsHandler ()
        {
            if (cb_allowVideoSkipInSeconds == null)
                cb_allowVideoSkipInSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_AllowVideoSkipInSeconds);
            return cb_allowVideoSkipInSeconds;
        }

        static long n_AllowVideoSkipInSeconds (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AllowVideoSkipInSeconds ();
        }

#pragma warning disable 0169
        static IntPtr id_allowVideoSkipInSeconds;
#pragma warning restore 0169
        /// <summary>
        /// A method rather than a property, so the Java method name is kept. It returns the 64-bit
        /// value straight from CallLongMethod.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("allowVideoSkipInSeconds", "()J", "GetAllowVideoSkipInSecondsHandler")]
        public virtual long AllowVideoSkipInSeconds ()
        {
            if (id_allowVideoSkipInSeconds == IntPtr.Zero)
                id_allowVideoSkipInSeconds = JNIEnv.GetMethodID (class_ref, "allowVideoSkipInSeconds", "()J");
            try {

                // The exact-type check again picks a virtual or a nonvirtual long call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_allowVideoSkipInSeconds);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowVideoSkipInSeconds", "()J"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to disableBackButtonForSeconds.
        /// </summary>
        static Delegate cb_disableBackButtonForSeconds;
#pragma warning restore 0169
        static Delegate GetDisableBackButtonForSecondsHandler ()
        {
            if (cb_disableBackButtonForSeconds == null)
                cb_disableBackButtonForSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_DisableBackButtonForSeconds);
            return cb_disableBackButtonForSeconds;
        }

        static long n_DisableBackButtonForSeconds (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DisableBackButtonForSeconds ();
        }

#pragma warning disable 0169
        static IntPtr id_disableBackButtonForSeconds;
#pragma warning restore 0169
        /// <summary>
        /// Returns the Java long value unchanged. No conversion is done between managed and Java.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("disableBackButtonForSeconds", "()J", "GetDisableBackButtonForSecondsHandler")]
        public virtual long DisableBackButtonForSeconds ()
        {
            if (id_disableBackButtonForSeconds == IntPtr.Zero)
                id_disableBackButtonForSeconds = JNIEnv.GetMethodID (class_ref, "disableBackButtonForSeconds", "()J");
            try {

                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_disableBackButtonForSeconds);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableBackButtonForSeconds", "()J"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to mergeOptions, which passes a java.util.Map.
        /// </summary>
        static Delegate cb_mergeOptions_Ljava_util_Map_;
#pragma warning restore 0169
        static Delegate GetMergeOptions_Ljava_util_Map_Handler ()
        {
            if (cb_mergeOptions_Ljava_util_Map_ == null)
                cb_mergeOptions_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MergeOptions_Ljava_util_Map_);
            return cb_mergeOptions_Ljava_util_Map_;
        }

        /// <summary>
        /// Java-to-managed entry for mergeOptions. The Java map is exposed to the managed override
        /// as an IDictionary.
        /// </summary>
        static void n_MergeOptions_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the caller's map without taking ownership, so reads go through
            // to the Java map owned by the caller.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MergeOptions (p0);
        }

#pragma warning disable 0169
        static IntPtr id_mergeOptions_Ljava_util_Map_;
#pragma warning restore 0169
        /// <summary>
        /// Sends a managed dictionary of options to the Java mergeOptions method. Keys are strings
        /// and values are Java objects.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("mergeOptions", "(Ljava/util/Map;)V", "GetMergeOptions_Ljava_util_Map_Handler")]
        public virtual unsafe void MergeOptions (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
        {
            if (id_mergeOptions_Ljava_util_Map_ == IntPtr.Zero)
                id_mergeOptions_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "mergeOptions", "(Ljava/util/Map;)V");
            // Converts the dictionary into a Java Map local reference so it can be passed as the
            // single JNI argument.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_mergeOptions_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mergeOptions", "(Ljava/util/Map;)V"), __args);
            } finally {
                // Frees the Map local reference after the call, including when the Java method
                // throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to muteVideoSounds.
        /// </summary>
        static Delegate cb_muteVideoSounds;
#pragma warning restore 0169
        static Delegate GetMuteVideoSoundsHandler ()
        {
            if (cb_muteVideoSounds == null)
                cb_muteVideoSounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MuteVideoSounds);
            return cb_muteVideoSounds;
        }

        static bool n_MuteVideoSounds (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MuteVideoSounds ();
        }

#pragma warning disable 0169
        static IntPtr id_muteVideoSounds;
#pragma warning restore 0169
        /// <summary>
        /// Boolean setting read from Java on each call. It is not stored on the managed side.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("muteVideoSounds", "()Z", "GetMuteVideoSoundsHandler")]
        public virtual bool MuteVideoSounds ()
        {
            if (id_muteVideoSounds == IntPtr.Zero)
                id_muteVideoSounds = JNIEnv.GetMethodID (class_ref, "muteVideoSounds", "()Z");
            try {

                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_muteVideoSounds);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "muteVideoSounds", "()Z"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to noOfferScreen.
        /// </summary>
        static Delegate cb_noOfferScreen;
#pragma warning restore 0169
        static Delegate GetNoOfferScreenHandler ()
        {
            if (cb_noOfferScreen == null)
                cb_noOfferScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NoOfferScreen);
            return cb_noOfferScreen;
        }

        static bool n_NoOfferScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NoOfferScreen ();
        }

#pragma warning disable 0169
        static IntPtr id_noOfferScreen;
#pragma warning restore 0169
        /// <summary>
        /// Boolean setting read through the same cached-ID and dispatch pattern as the other flags.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("noOfferScreen", "()Z", "GetNoOfferScreenHandler")]
        public virtual bool NoOfferScreen ()
        {
            if (id_noOfferScreen == IntPtr.Zero)
                id_noOfferScreen = JNIEnv.GetMethodID (class_ref, "noOfferScreen", "()Z");
            try {

                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_noOfferScreen);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "noOfferScreen", "()Z"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to openAnimated.
        /// </summary>
        static Delegate cb_openAnimated;
#pragma warning restore 0169
        static Delegate GetOpenAnimatedHandler ()
        {
            if (cb_openAnimated == null)
                cb_openAnimated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OpenAnimated);
            return cb_openAnimated;
        }

        static bool n_OpenAnimated (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OpenAnimated ();
        }

#pragma warning disable 0169
        static IntPtr id_openAnimated;
#pragma warning restore 0169
        /// <summary>
        /// Boolean setting read from the Java openAnimated method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("openAnimated", "()Z", "GetOpenAnimatedHandler")]
        public virtual bool OpenAnimated ()
        {
            if (id_openAnimated == IntPtr.Zero)
                id_openAnimated = JNIEnv.GetMethodID (class_ref, "openAnimated", "()Z");
            try {

                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_openAnimated);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openAnimated", "()Z"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to useDeviceOrientationForVideo.
        /// </summary>
        static Delegate cb_useDeviceOrientationForVideo;
#pragma warning restore 0169
        static Delegate GetUseDeviceOrientationForVideoHandler ()
        {
            if (cb_useDeviceOrientationForVideo == null)
                cb_useDeviceOrientationForVideo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseDeviceOrientationForVideo);
            return cb_useDeviceOrientationForVideo;
        }

        static bool n_UseDeviceOrientationForVideo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UseDeviceOrientationForVideo ();
        }

#pragma warning disable 0169
        static IntPtr id_useDeviceOrientationForVideo;
#pragma warning restore 0169
        /// <summary>
        /// Boolean setting read from the Java useDeviceOrientationForVideo method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("useDeviceOrientationForVideo", "()Z", "GetUseDeviceOrientationForVideoHandler")]
        public virtual bool UseDeviceOrientationForVideo ()
        {
            if (id_useDeviceOrientationForVideo == IntPtr.Zero)
                id_useDeviceOrientationForVideo = JNIEnv.GetMethodID (class_ref, "useDeviceOrientationForVideo", "()Z");
            try {

                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_useDeviceOrientationForVideo);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useDeviceOrientationForVideo", "()Z"));
            } finally {
            }
        }

    }

    [global::Android.Runtime.RegisterAttribute ("com/unity3d/ads/android/zone/AldeRaIncentivizedZone", DoNotGenerateAcw = true)]
    public partial class AldeRaIncentivizedZone : global::Com.Unity3d.Ads.Android.Zone.AldeRaZone
    {
        /// <summary>
        /// Hides the base class's handle so this subclass caches its own Java class reference.
        /// </summary>
        internal static new IntPtr java_class_handle;

        /// <summary>
        /// Resolves the subclass's Java class. It is used for the ID of its own itemManager method
        /// and for its constructor.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/unity3d/ads/android/zone/AldeRaIncentivizedZone", ref java_class_handle);
            }
        }

        /// <summary>
        /// With this override, inherited members called on a managed subclass of this type run
        /// nonvirtually against this Java class, not the base one.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Inherited members called on an exact AldeRaIncentivizedZone find GetType() equal to this
        /// type. They then call virtually, using method IDs taken from the base class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AldeRaIncentivizedZone); }
        }

        /// <summary>
        /// Wraps an existing Java incentivized zone. Ownership of the reference follows the
        /// transfer flag.
        /// </summary>
        protected AldeRaIncentivizedZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor ID cached separately from the base class's, because it must belong to this
        /// subclass's Java class.
        /// </summary>
        static IntPtr id_ctor_Lorg_json_JSONObject_;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe AldeRaIncentivizedZone (global::Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is passed IntPtr.Zero, so the handle is only set here when the
            // runtime has already attached a Java peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // This check is against this class's own type, so creating an exact
                // AldeRaIncentivizedZone uses this Java class's JSONObject constructor.
                if (GetType () != typeof (AldeRaIncentivizedZone)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
                    return;
                }
                if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
                    id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for Java calls to itemManager on a managed subclass that overrides
        /// ItemManager.
        /// </summary>
        static Delegate cb_itemManager;
#pragma warning disable 0169
        static Delegate GetItemManagerHandler ()
        {
            if (cb_itemManager == null)
                cb_itemManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ItemManager);
            return cb_itemManager;
        }

        /// <summary>
        /// Resolves the managed peer as this subclass type and calls the virtual ItemManager, so an
        /// override supplies the manager.
        /// </summary>
        static IntPtr n_ItemManager (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Unity3d.Ads.Android.Zone.AldeRaIncentivizedZone __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Zone.AldeRaIncentivizedZone> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Java object behind the managed manager wrapper.
            return JNIEnv.ToLocalJniHandle (__this.ItemManager ());
        }

#pragma warning disable 0169
        static IntPtr id_itemManager;
#pragma warning restore 0169
        /// <summary>
        /// Returns the reward item manager owned by the Java zone. The wrapper returned is found or
        /// created by GetObject for that Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("itemManager", "()Lcom/unity3d/ads/android/item/AldeRaRewardItemManager;", "GetItemManagerHandler")]
        public virtual global::Com.Unity3d.Ads.Android.Item.AldeRaRewardItemManager ItemManager ()
        {
            if (id_itemManager == IntPtr.Zero)
                id_itemManager = JNIEnv.GetMethodID (class_ref, "itemManager", "()Lcom/unity3d/ads/android/item/AldeRaRewardItemManager;");
            try {

                // Uses the same exact-type dispatch as the base class. The nonvirtual branch
                // resolves the method on this subclass's Java class.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Item.AldeRaRewardItemManager> (JNIEnv.CallObjectMethod  (Handle, id_itemManager), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Item.AldeRaRewardItemManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "itemManager", "()Lcom/unity3d/ads/android/item/AldeRaRewardItemManager;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
