/*
 * Exposes a Java analytics class to C# through JNI. Static methods forward purchase and level
 * events, and three nested classes mirror Java enums whose constants are passed as arguments. Most
 * calls follow one path: look up a JNI class handle and method or field ID on first use and cache
 * it, turn managed strings into Java local references, and pack the arguments into a
 * stack-allocated JValue array. The code then calls into Java and deletes the local references in
 * a finally block. The one instance method also has a callback path, so Java can reach a managed
 * subclass override.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Renratec.Sdk.Tracking
{
    /// <summary>
    /// The attribute ties this wrapper to the Java class of that name. DoNotGenerateAcw=true means
    /// no Android callable wrapper is produced, because the Java class already exists in the bound
    /// library.
    /// </summary>
    [global::Android.Runtime.Register ("com/renratec/sdk/Tracking/CBAnalytics", DoNotGenerateAcw=true)]
    public class CBAnalytics : Java.Lang.Object {

        /// <summary>
        /// Starts as IntPtr.Zero. FindClass fills it in on the first access to class_ref, and later
        /// accesses reuse it. The new modifier hides the inherited static of the same name, so this
        /// class keeps its own handle.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Each access calls FindClass, which returns the cached handle once java_class_handle is
        /// set. The static method lookups and static calls below use it as their target class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/renratec/sdk/Tracking/CBAnalytics", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports the Java class this wrapper binds. TrackInAppPurchaseEvent uses it for its
        /// non-virtual call when the object is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// TrackInAppPurchaseEvent compares this with GetType() to tell whether the instance is
        /// exactly CBAnalytics or a managed subclass of it.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CBAnalytics); }
        }

        /// <summary>
        /// Wraps an existing Java object handle, and transfer says whether the wrapper takes
        /// ownership of that reference. This is the only constructor declared, so instances come
        /// from existing Java objects, such as through GetObject in the callback below.
        /// </summary>
        protected CBAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the JNI method ID. It stays IntPtr.Zero until the first call looks the ID up.
        /// </summary>
        static IntPtr id_trackInAppAmazonStorePurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        [global::Android.Runtime.Register ("trackInAppAmazonStorePurchaseEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void TrackInAppAmazonStorePurchaseEvent (string p0, string p1, string p2, string p3, string p4, string p5, string p6)
        {
            // The ID is looked up only once, because a JNI method ID stays valid while its class
            // is loaded. The signature string must match the Java declaration exactly (seven
            // String parameters returning void), or the lookup fails.
            if (id_trackInAppAmazonStorePurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_trackInAppAmazonStorePurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "trackInAppAmazonStorePurchaseEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // Each managed string is copied into a new Java string held as a JNI local reference.
            // Local references are limited per native frame, so each one is deleted in the finally
            // below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            IntPtr native_p4 = JNIEnv.NewString (p4);
            IntPtr native_p5 = JNIEnv.NewString (p5);
            IntPtr native_p6 = JNIEnv.NewString (p6);
            try {
                // Seven slots, one per Java parameter in declaration order, so p0 lands in slot 0
                // and p6 in slot 6. The block lives on the stack only for this call and needs no
                // freeing.
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (native_p3);
                __args [4] = new JValue (native_p4);
                __args [5] = new JValue (native_p5);
                __args [6] = new JValue (native_p6);
                // This is a static call on class_ref, so no CBAnalytics instance is needed or
                // used.
                JNIEnv.CallStaticVoidMethod (class_ref, id_trackInAppAmazonStorePurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                // The finally runs whether or not the Java call throws, so all seven local
                // references are released on both paths. Without it, each call would leave seven
                // references alive in the current frame.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                JNIEnv.DeleteLocalRef (native_p5);
                JNIEnv.DeleteLocalRef (native_p6);
            }
        }

        /// <summary>
        /// Caches the ID for the second seven-string static method. Its marshalling matches the
        /// method above, and only the Java method name looked up differs.
        /// </summary>
        static IntPtr id_trackInAppGooglePlayPurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        [global::Android.Runtime.Register ("trackInAppGooglePlayPurchaseEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void TrackInAppGooglePlayPurchaseEvent (string p0, string p1, string p2, string p3, string p4, string p5, string p6)
        {
            // This lookup is lazy like the one above, but its cache is a separate field, so each
            // method pays for its own first lookup.
            if (id_trackInAppGooglePlayPurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_trackInAppGooglePlayPurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "trackInAppGooglePlayPurchaseEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // Argument order has to follow the Java declaration, because every parameter is a
            // String and a swapped pair would not fail at lookup or call time.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            IntPtr native_p4 = JNIEnv.NewString (p4);
            IntPtr native_p5 = JNIEnv.NewString (p5);
            IntPtr native_p6 = JNIEnv.NewString (p6);
            try {
                // Seven JValue slots hold the seven string handles in order.
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (native_p3);
                __args [4] = new JValue (native_p4);
                __args [5] = new JValue (native_p5);
                __args [6] = new JValue (native_p6);
                // The call goes to the static Java method, so the result depends only on these
                // arguments and no instance state.
                JNIEnv.CallStaticVoidMethod (class_ref, id_trackInAppGooglePlayPurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                // Deleting all seven local references here keeps repeated tracking calls from
                // piling up references in the caller's frame.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                JNIEnv.DeleteLocalRef (native_p5);
                JNIEnv.DeleteLocalRef (native_p6);
            }
        }

        /// <summary>
        /// Caches the instance method ID used on the virtual-call path. The non-virtual path looks
        /// up its own ID instead.
        /// </summary>
        static IntPtr id_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_;
        /// <summary>
        /// Holds the delegate built by the handler below. It is created once and then reused.
        /// </summary>
        static Delegate cb_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on TrackInAppPurchaseEvent names this method as its third
        /// argument, and the runtime calls it by that name. It gets a delegate to register for a
        /// managed subclass overriding the method. JNINativeWrapper.CreateDelegate wraps the n_
        /// method so that exceptions are handled at the JNI boundary.
        /// </summary>
        static Delegate GetTrackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_Handler ()
        {
            if (cb_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ == null)
                cb_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_);
            return cb_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_;
        }

        /// <summary>
        /// This is the entry point Java reaches when the Java method is invoked on a managed
        /// subclass's peer. The arguments arrive as raw JNI handles: the environment, the Java
        /// this, and the two parameters.
        /// </summary>
        static void n_TrackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer is used because these references belong to the calling Java frame. The
            // wrappers must not delete them, or Java would be left holding freed references.
            CBAnalytics __this = global::Java.Lang.Object.GetObject<CBAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Util.EnumMap p0 = global::Java.Lang.Object.GetObject<Java.Util.EnumMap> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The enum argument is wrapped as the nested CBIAPType wrapper, reusing whatever
            // instance GetObject returns for that handle.
            global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType p1 = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType> (native_p1, JniHandleOwnership.DoNotTransfer);
            // This dispatches virtually, so a subclass override runs rather than the base method.
            __this.TrackInAppPurchaseEvent (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// The third Register argument names the handler above, which makes this method overridable
        /// from the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("trackInAppPurchaseEvent", "(Ljava/util/EnumMap;Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;)V", "GetTrackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_Handler")]
        public virtual unsafe void TrackInAppPurchaseEvent (global::Java.Util.EnumMap p0, global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType p1)
        {
            // GetMethodID is used rather than GetStaticMethodID because trackInAppPurchaseEvent is
            // an instance method on the Java side.
            if (id_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ == IntPtr.Zero)
                id_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ = JNIEnv.GetMethodID (class_ref, "trackInAppPurchaseEvent", "(Ljava/util/EnumMap;Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;)V");
            // Two slots: the map in slot 0 and the enum constant in slot 1. Both are Java object
            // wrappers, so their handles are passed and no local references are created or deleted
            // here.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // An exact CBAnalytics uses a normal virtual call, so Java picks the implementation.
            // For a subclass, the Java peer's method routes back into the managed override, which
            // usually calls base. A virtual call from base would then re-enter the override and
            // loop. The non-virtual call against ThresholdClass runs the Java base implementation
            // instead. Its method ID is looked up on each call rather than cached.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackInAppPurchaseEvent", "(Ljava/util/EnumMap;Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;)V"), __args);
        }

        /// <summary>
        /// Caches the ID for the trackLevelInfo overload taking two ints. In its JNI signature,
        /// "IILjava/lang/String;" means int, int, then String after the String and enum parameters.
        /// </summary>
        static IntPtr id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_IILjava_lang_String_;
        [global::Android.Runtime.Register ("trackLevelInfo", "(Ljava/lang/String;Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;IILjava/lang/String;)V", "")]
        public static unsafe void TrackLevelInfo (string p0, global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType p1, int p2, int p3, string p4)
        {
            // Both overloads share the Java name trackLevelInfo, so only the signature string
            // tells them apart. A signature mismatch would bind the wrong overload or fail the
            // lookup.
            if (id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_IILjava_lang_String_ == IntPtr.Zero)
                id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_IILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "trackLevelInfo", "(Ljava/lang/String;Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;IILjava/lang/String;)V");
            // Only the two string parameters need new local references. The enum is already a Java
            // object wrapper, and the ints pass by value.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p4 = JNIEnv.NewString (p4);
            try {
                // For example, TrackLevelInfo("x", CBLevelType.CharacterLevel, 3, 7, "y") fills
                // the slots with the string handle for "x", the constant's handle, 3, 7, and the
                // string handle for "y".
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_p0);
                // JValue built from the enum wrapper stores its handle. The caller keeps
                // ownership, so nothing is deleted for it.
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (native_p4);
                JNIEnv.CallStaticVoidMethod (class_ref, id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_IILjava_lang_String_, __args);
            } finally {
                // Exactly two deletes match the two NewString calls above. The enum and int slots
                // own no references.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p4);
            }
        }

        /// <summary>
        /// Caches the ID for the overload taking a single int. Its signature has one I, so the Java
        /// side receives four parameters.
        /// </summary>
        static IntPtr id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_ILjava_lang_String_;
        [global::Android.Runtime.Register ("trackLevelInfo", "(Ljava/lang/String;Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;ILjava/lang/String;)V", "")]
        public static unsafe void TrackLevelInfo (string p0, global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType p1, int p2, string p3)
        {
            // This uses its own cache field, separate from the five-parameter overload, because
            // the two JNI method IDs differ.
            if (id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_ILjava_lang_String_ == IntPtr.Zero)
                id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "trackLevelInfo", "(Ljava/lang/String;Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;ILjava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                // For example, TrackLevelInfo("a", CBLevelType.CurrentArea, 5, "b") fills four
                // slots: the string handle for "a", the constant's handle, 5, and the string
                // handle for "b".
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (native_p3);
                JNIEnv.CallStaticVoidMethod (class_ref, id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_ILjava_lang_String_, __args);
            } finally {
                // Releases the two string local references on both the normal and exception paths.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p3);
            }
        }

        /// <summary>
        /// Mirrors a Java enum as a sealed wrapper class rather than a C# enum. Each constant is a
        /// static property that reads the Java static field when accessed. Callers get values
        /// through these properties, ValueOf or Values, and cannot construct them.
        /// </summary>
        [global::Android.Runtime.Register ("com/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo", DoNotGenerateAcw=true)]
        public sealed class CBIAPPurchaseInfo : global::Java.Lang.Enum {

            /// <summary>
            /// Caches the field ID for this constant. It stays IntPtr.Zero until the property is
            /// first read.
            /// </summary>
            static IntPtr AMAZON_PURCHASE_TOKEN_jfieldId;

            [global::Android.Runtime.Register ("AMAZON_PURCHASE_TOKEN")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo AmazonPurchaseToken {
                get {
                    // Inside this nested class, class_ref resolves to the nested class's own
                    // property declared below, so the lookup targets the enum class and not
                    // CBAnalytics.
                    if (AMAZON_PURCHASE_TOKEN_jfieldId == IntPtr.Zero)
                        AMAZON_PURCHASE_TOKEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMAZON_PURCHASE_TOKEN", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                    // Each read of a Java static object field returns a new local reference, even
                    // when the constant has been read before.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AMAZON_PURCHASE_TOKEN_jfieldId);
                    // TransferLocalRef hands that local reference to GetObject, which takes
                    // ownership of it, so the getter has nothing left to delete.
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr AMAZON_USER_ID_jfieldId;

            [global::Android.Runtime.Register ("AMAZON_USER_ID")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo AmazonUserId {
                get {
                    // The field name and the type signature must match the Java constant exactly.
                    // The signature names this nested enum type with the $ separator that JNI uses
                    // for inner classes.
                    if (AMAZON_USER_ID_jfieldId == IntPtr.Zero)
                        AMAZON_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMAZON_USER_ID", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AMAZON_USER_ID_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr GOOGLE_PURCHASE_DATA_jfieldId;

            [global::Android.Runtime.Register ("GOOGLE_PURCHASE_DATA")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo GooglePurchaseData {
                get {
                    // Like the other constant getters, this reads the Java field on every access
                    // and caches only the field ID.
                    if (GOOGLE_PURCHASE_DATA_jfieldId == IntPtr.Zero)
                        GOOGLE_PURCHASE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PURCHASE_DATA", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PURCHASE_DATA_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr GOOGLE_PURCHASE_SIGNATURE_jfieldId;

            [global::Android.Runtime.Register ("GOOGLE_PURCHASE_SIGNATURE")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo GooglePurchaseSignature {
                get {
                    // A wrong field name here would make GetStaticFieldID fail the first time the
                    // property is read, not when the class loads.
                    if (GOOGLE_PURCHASE_SIGNATURE_jfieldId == IntPtr.Zero)
                        GOOGLE_PURCHASE_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PURCHASE_SIGNATURE", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PURCHASE_SIGNATURE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr PRODUCT_CURRENCY_CODE_jfieldId;

            [global::Android.Runtime.Register ("PRODUCT_CURRENCY_CODE")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductCurrencyCode {
                get {
                    // Each of these getters has its own cache field, so each constant's ID is
                    // resolved on its own first use.
                    if (PRODUCT_CURRENCY_CODE_jfieldId == IntPtr.Zero)
                        PRODUCT_CURRENCY_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_CURRENCY_CODE", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_CURRENCY_CODE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr PRODUCT_DESCRIPTION_jfieldId;

            [global::Android.Runtime.Register ("PRODUCT_DESCRIPTION")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductDescription {
                get {
                    // The same lazy-ID-then-read pattern is used for this constant.
                    if (PRODUCT_DESCRIPTION_jfieldId == IntPtr.Zero)
                        PRODUCT_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_DESCRIPTION", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_DESCRIPTION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr PRODUCT_ID_jfieldId;

            [global::Android.Runtime.Register ("PRODUCT_ID")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductId {
                get {
                    // Field names passed to JNI are the Java constant names, not the C# property
                    // names they are exposed as.
                    if (PRODUCT_ID_jfieldId == IntPtr.Zero)
                        PRODUCT_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_ID", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_ID_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr PRODUCT_PRICE_jfieldId;

            [global::Android.Runtime.Register ("PRODUCT_PRICE")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductPrice {
                get {
                    // The lookup runs against this enum class's handle and resolves the constant
                    // by its Java name.
                    if (PRODUCT_PRICE_jfieldId == IntPtr.Zero)
                        PRODUCT_PRICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_PRICE", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_PRICE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr PRODUCT_TITLE_jfieldId;

            [global::Android.Runtime.Register ("PRODUCT_TITLE")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductTitle {
                get {
                    // This is the last constant shown in this enum, read the same way as the
                    // others.
                    if (PRODUCT_TITLE_jfieldId == IntPtr.Zero)
                        PRODUCT_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_TITLE", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_TITLE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Declared here so this enum caches its own Java class handle, separate from the outer
            /// CBAnalytics handle of the same name.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// FindClass receives the inner-class name with $, which is how JNI names nested Java
            /// classes.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo", ref java_class_handle);
                }
            }

            /// <summary>
            /// Returns this enum's own Java class rather than CBAnalytics.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (CBIAPPurchaseInfo); }
            }

            /// <summary>
            /// Internal, so only binding code can wrap existing Java constants. Outside code cannot
            /// create new values of this enum.
            /// </summary>
            internal CBIAPPurchaseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Caches the ID for Java's static valueOf on this enum.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;", "")]
            public static unsafe global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                // The name must equal a constant's Java name exactly, with case significant.
                // Java's valueOf throws for any other string, and the finally below still deletes
                // this reference.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // The returned constant comes back as a local reference. TransferLocalRef
                    // gives it to the wrapper, so only the argument string needs deleting.
                    global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Caches the ID for Java's static values method.
            /// </summary>
            static IntPtr id_values;
            [global::Android.Runtime.Register ("values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;", "")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
                try {
                    // Java's values() returns a fresh array on each call. JNIEnv.GetArray converts
                    // it into a managed array of wrappers, taking ownership of the array's local
                    // reference.
                    return (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo));
                } finally {
                }
            }

        }
        /// <summary>
        /// Wraps a second Java enum, exposing the two constants shown as static properties.
        /// TrackInAppPurchaseEvent takes a value of this type as its second parameter.
        /// </summary>
        [global::Android.Runtime.Register ("com/renratec/sdk/Tracking/CBAnalytics$CBIAPType", DoNotGenerateAcw=true)]
        public sealed class CBIAPType : global::Java.Lang.Enum {

            /// <summary>
            /// Caches the field ID for the first constant.
            /// </summary>
            static IntPtr AMAZON_jfieldId;

            [global::Android.Runtime.Register ("AMAZON")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType Amazon {
                get {
                    // This uses this class's own class_ref, so the field is looked up on this enum
                    // class.
                    if (AMAZON_jfieldId == IntPtr.Zero)
                        AMAZON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMAZON", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AMAZON_jfieldId);
                    // Ownership of the local reference from the field read passes to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Caches the field ID for the second constant.
            /// </summary>
            static IntPtr GOOGLE_PLAY_jfieldId;

            [global::Android.Runtime.Register ("GOOGLE_PLAY")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType GooglePlay {
                get {
                    if (GOOGLE_PLAY_jfieldId == IntPtr.Zero)
                        GOOGLE_PLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;");
                    // A new local reference is returned on every read and handed to GetObject
                    // below.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PLAY_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// This is a separate class handle cache for this enum, hiding the inherited and outer
            /// members of the same name.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/renratec/sdk/Tracking/CBAnalytics$CBIAPType", ref java_class_handle);
                }
            }

            /// <summary>
            /// Reports this enum's Java class as the binding target.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (CBIAPType); }
            }

            /// <summary>
            /// Internal constructor, so values can only be wrapped from existing Java constants.
            /// </summary>
            internal CBIAPType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Caches the valueOf ID for this enum. It is independent of the field with the same
            /// name in the other nested classes.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;", "")]
            public static unsafe global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;");
                // Only exact Java constant names resolve, and anything else makes Java throw.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // The result comes from the Java call as a local reference and is taken over
                    // by the wrapper.
                    global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType __ret = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Caches the ID for this enum's values method.
            /// </summary>
            static IntPtr id_values;
            [global::Android.Runtime.Register ("values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;", "")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;");
                try {
                    // The managed array is built from a fresh Java array on each call, so changing
                    // it does not affect the enum.
                    return (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType));
                } finally {
                }
            }

        }
        /// <summary>
        /// Wraps the enum used as the second parameter of both TrackLevelInfo overloads. It has
        /// five constants and an accessor that returns an int from each constant.
        /// </summary>
        [global::Android.Runtime.Register ("com/renratec/sdk/Tracking/CBAnalytics$CBLevelType", DoNotGenerateAcw=true)]
        public sealed class CBLevelType : global::Java.Lang.Enum {

            /// <summary>
            /// Caches the field ID for the first level-type constant.
            /// </summary>
            static IntPtr CHARACTER_LEVEL_jfieldId;

            [global::Android.Runtime.Register ("CHARACTER_LEVEL")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType CharacterLevel {
                get {
                    if (CHARACTER_LEVEL_jfieldId == IntPtr.Zero)
                        CHARACTER_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHARACTER_LEVEL", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
                    // Each read goes through this enum's own class_ref and returns a new local
                    // reference.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHARACTER_LEVEL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Caches the field ID for the second constant.
            /// </summary>
            static IntPtr CURRENT_AREA_jfieldId;

            [global::Android.Runtime.Register ("CURRENT_AREA")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType CurrentArea {
                get {
                    if (CURRENT_AREA_jfieldId == IntPtr.Zero)
                        CURRENT_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CURRENT_AREA", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CURRENT_AREA_jfieldId);
                    // GetObject takes over the local reference, so repeated reads do not leave
                    // references alive.
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Caches the field ID for the third constant.
            /// </summary>
            static IntPtr HIGHEST_LEVEL_REACHED_jfieldId;

            [global::Android.Runtime.Register ("HIGHEST_LEVEL_REACHED")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType HighestLevelReached {
                get {
                    if (HIGHEST_LEVEL_REACHED_jfieldId == IntPtr.Zero)
                        HIGHEST_LEVEL_REACHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGHEST_LEVEL_REACHED", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HIGHEST_LEVEL_REACHED_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Caches the field ID for the fourth constant.
            /// </summary>
            static IntPtr OTHER_NONSEQUENTIAL_jfieldId;

            [global::Android.Runtime.Register ("OTHER_NONSEQUENTIAL")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType OtherNonsequential {
                get {
                    if (OTHER_NONSEQUENTIAL_jfieldId == IntPtr.Zero)
                        OTHER_NONSEQUENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER_NONSEQUENTIAL", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_NONSEQUENTIAL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Caches the field ID for the fifth constant.
            /// </summary>
            static IntPtr OTHER_SEQUENTIAL_jfieldId;

            [global::Android.Runtime.Register ("OTHER_SEQUENTIAL")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType OtherSequential {
                get {
                    if (OTHER_SEQUENTIAL_jfieldId == IntPtr.Zero)
                        OTHER_SEQUENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER_SEQUENTIAL", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_SEQUENTIAL_jfieldId);
                    // This is read the same way as the other constants, and only the field ID is
                    // cached.
                    return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Holds this enum's own Java class handle, filled on first access to class_ref.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/renratec/sdk/Tracking/CBAnalytics$CBLevelType", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (CBLevelType); }
            }

            /// <summary>
            /// Internal constructor, used only to wrap Java constants that already exist.
            /// </summary>
            internal CBLevelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Caches the instance method ID for getLevelType.
            /// </summary>
            static IntPtr id_getLevelType;
            /// <summary>
            /// Reads an int from the Java constant this wrapper refers to, by calling getLevelType
            /// on its Handle. The class is sealed, so there is no subclass branch and a plain
            /// virtual call is enough.
            /// </summary>
            public int LevelType {
                [global::Android.Runtime.Register ("getLevelType", "()I", "GetGetLevelTypeHandler")]
                get {
                    // GetMethodID is used because getLevelType is an instance method. The
                    // signature "()I" means no parameters and an int result.
                    if (id_getLevelType == IntPtr.Zero)
                        id_getLevelType = JNIEnv.GetMethodID (class_ref, "getLevelType", "()I");
                    try {
                        // No arguments are passed, so no JValue array or local references are
                        // needed.
                        return JNIEnv.CallIntMethod (Handle, id_getLevelType);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Caches the valueOf ID for this enum.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;", "")]
            public static unsafe global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
                // The name string must match a Java constant exactly, and it is deleted in the
                // finally whether or not valueOf throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // TransferLocalRef hands the returned constant's reference to the wrapper.
                    global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType __ret = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Caches the ID for this enum's values method.
            /// </summary>
            static IntPtr id_values;
            [global::Android.Runtime.Register ("values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;", "")]
            public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
                try {
                    // The returned Java array is converted into a managed array of wrappers, and
                    // its local reference passes to GetArray.
                    return (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType));
                } finally {
                }
            }

        }
    }
}
