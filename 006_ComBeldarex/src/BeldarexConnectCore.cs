/*
 * Gives managed code access to the Java class BeldarexConnectCore over JNI. Static Java fields and
 * methods become static properties and methods that resolve a JNI ID on first use, cache it in a
 * static field, and call through class_ref. Each overridable Java method gets three parts: a
 * virtual wrapper, an n_ callback, and a Get…Handler factory, so that Java calls on a managed
 * subclass reach its overrides. The four view events share one listener implementor, which is
 * created on the first subscription and registered through SetBeldarexViewListener. Managed
 * strings become Java local references that are deleted once each call returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

using AndroidJniWrapperType = global::System.IntPtr;

namespace Com.Beldarex
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']"
    [global::Android.Runtime.Register("com/beldarex/BeldarexConnectCore", DoNotGenerateAcw=true)]
    public partial class BeldarexConnectCore : global::Java.Lang.Object {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/field[@name='DEFAULT_CURRENCY_MULTIPLIER']"
        [Register ("DEFAULT_CURRENCY_MULTIPLIER")]
        public const float DefaultCurrencyMultiplier = 1f;


        /// <summary>
        /// Field ID of the Java static int a. The first get or set of A resolves it, and class_ref
        /// must resolve before that lookup can happen.
        /// </summary>
        static IntPtr a_jfieldId;


        // Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/field[@name='a']"
        [Register ("a")]
        protected static int A {
            // Reads the Java static field on every access, so the result is whatever Java last
            // stored; only the field ID is kept on the managed side.
            get {
                if (a_jfieldId == IntPtr.Zero)
                    a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "I");
                return JNIEnv.GetStaticIntField (class_ref, a_jfieldId);
            }
            set {
                // Writes straight into the Java static field. Getter and setter share a_jfieldId,
                // so whichever runs first resolves it.
                if (a_jfieldId == IntPtr.Zero)
                    a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "I");
                try {
                        JNIEnv.SetStaticField (class_ref, a_jfieldId, value);
                } finally {
                }
            }
        }


        /// <summary>
        /// Field ID for the Java int b, used the same way a_jfieldId is used by A.
        /// </summary>
        static IntPtr b_jfieldId;


        // Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/field[@name='b']"
        [Register ("b")]
        protected static int B {
            get {
                if (b_jfieldId == IntPtr.Zero)
                    b_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "I");
                return JNIEnv.GetStaticIntField (class_ref, b_jfieldId);
            }
            set {
                if (b_jfieldId == IntPtr.Zero)
                    b_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "I");
                try {
                        JNIEnv.SetStaticField (class_ref, b_jfieldId, value);
                } finally {
                }
            }
        }


        /// <summary>
        /// Field ID for the Java String field c. C's accessors convert between managed strings and
        /// java.lang.String in both directions.
        /// </summary>
        static IntPtr c_jfieldId;


        // Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/field[@name='c']"
        [Register ("c")]
        protected static string C {
            get {
                if (c_jfieldId == IntPtr.Zero)
                    c_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "c", "Ljava/lang/String;");
                // GetStaticObjectField returns a local reference; GetString with TransferLocalRef
                // builds the managed string and releases that reference.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, c_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (c_jfieldId == IntPtr.Zero)
                    c_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "c", "Ljava/lang/String;");
                // The local reference from NewString is needed only for the SetStaticField call.
                // The finally block deletes it, and the Java field keeps its own reference to the
                // string object.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                        JNIEnv.SetStaticField (class_ref, c_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }


        /// <summary>
        /// Field ID for the Java boolean d, whose JNI type code is Z; it is read and written by
        /// value, so no references are involved.
        /// </summary>
        static IntPtr d_jfieldId;


        // Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/field[@name='d']"
        [Register ("d")]
        protected static bool D {
            get {
                if (d_jfieldId == IntPtr.Zero)
                    d_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "d", "Z");
                return JNIEnv.GetStaticBooleanField (class_ref, d_jfieldId);
            }
            set {
                if (d_jfieldId == IntPtr.Zero)
                    d_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "d", "Z");
                try {
                        JNIEnv.SetStaticField (class_ref, d_jfieldId, value);
                } finally {
                }
            }
        }


        /// <summary>
        /// E repeats C's string handling for the Java field e: a local reference freed by GetString
        /// on read and deleted in finally on write.
        /// </summary>
        static IntPtr e_jfieldId;


        // Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/field[@name='e']"
        [Register ("e")]
        protected static string E {
            get {
                if (e_jfieldId == IntPtr.Zero)
                    e_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "e", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, e_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (e_jfieldId == IntPtr.Zero)
                    e_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "e", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                        JNIEnv.SetStaticField (class_ref, e_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }


        /// <summary>
        /// F follows the same string pattern for the Java field f.
        /// </summary>
        static IntPtr f_jfieldId;


        // Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/field[@name='f']"
        [Register ("f")]
        protected static string F {
            get {
                if (f_jfieldId == IntPtr.Zero)
                    f_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "f", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, f_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (f_jfieldId == IntPtr.Zero)
                    f_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "f", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                        JNIEnv.SetStaticField (class_ref, f_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/field[@name='MAX_NUMBER_OF_OFFLINE_LOGS']"
        [Register ("MAX_NUMBER_OF_OFFLINE_LOGS")]
        public const int MaxNumberOfOfflineLogs = (int) 50;
        /// <summary>
        /// Global class reference for com/beldarex/BeldarexConnectCore. The first read of class_ref
        /// fills it, and every static and instance member below shares it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method and field ID lookup in this class starts from this property, so the Java
        /// class must be loadable before any member works.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/beldarex/BeldarexConnectCore", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify the bound Java class. Each virtual wrapper
        /// makes a virtual call when GetType() equals ThresholdType; otherwise it makes a
        /// nonvirtual call on ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BeldarexConnectCore); }
        }

        /// <summary>
        /// Wraps an existing Java object. GetObject calls in Instance, Context and the n_ callbacks
        /// can reach it when they find no managed peer yet.
        /// </summary>
        protected BeldarexConnectCore (IntPtr javaReference, JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID, resolved only when an exact BeldarexConnectCore is constructed.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/constructor[@name='BeldarexConnectCore' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe BeldarexConnectCore (global::Android.Content.Context p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, so the constructor returns
            // without creating another Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The Context goes in as its existing Java handle. No local reference is created,
                // which is why the finally block has nothing to release.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A managed subclass has its own Java callable wrapper class, so the Java object
                // must be created from that subclass's type; creating it from class_ref would
                // build a plain BeldarexConnectCore whose overridden methods never reach the
                // managed overrides.
                if (GetType () != typeof (BeldarexConnectCore)) {
                    // StartCreateInstance allocates the subclass's Java object and SetHandle binds
                    // it to this instance before FinishCreateInstance runs the constructor.
                    // TransferLocalRef lets SetHandle take over the returned local reference.
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
                    return;
                }

                // Exact-type path: the cached <init>(Context) ID on class_ref is used for both
                // steps of creation.
                if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            } finally {
            }
        }

        /// <summary>
        /// The static properties from here on share one shape. Each resolves its static method ID
        /// once, calls it on class_ref with no instance, and converts the result, so every read
        /// asks Java again.
        /// </summary>
        static IntPtr id_getAndroidID;
        public static string AndroidID {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getAndroidID' and count(parameter)=0]"
            [Register ("getAndroidID", "()Ljava/lang/String;", "GetGetAndroidIDHandler")]
            get {
                if (id_getAndroidID == IntPtr.Zero)
                    id_getAndroidID = JNIEnv.GetStaticMethodID (class_ref, "getAndroidID", "()Ljava/lang/String;");
                try {
                        // CallStaticObjectMethod returns a local reference to a java.lang.String;
                        // GetString with TransferLocalRef converts it and frees that reference.
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAndroidID), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getAppID;
        public static string AppID {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getAppID' and count(parameter)=0]"
            [Register ("getAppID", "()Ljava/lang/String;", "GetGetAppIDHandler")]
            get {
                if (id_getAppID == IntPtr.Zero)
                    id_getAppID = JNIEnv.GetStaticMethodID (class_ref, "getAppID", "()Ljava/lang/String;");
                try {
                        // AppID is fetched from Java's static getAppID on each read.
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppID), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Getter ID for isAutoSessionTrackingStarted. The setter has its own ID in the next field
        /// because it calls a separate Java method, setAutoSessionTrackingStarted.
        /// </summary>
        static IntPtr id_isAutoSessionTrackingStarted;
        static IntPtr id_setAutoSessionTrackingStarted_Z;
        public static unsafe bool AutoSessionTrackingStarted {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='isAutoSessionTrackingStarted' and count(parameter)=0]"
            [Register ("isAutoSessionTrackingStarted", "()Z", "GetIsAutoSessionTrackingStartedHandler")]
            get {
                if (id_isAutoSessionTrackingStarted == IntPtr.Zero)
                    id_isAutoSessionTrackingStarted = JNIEnv.GetStaticMethodID (class_ref, "isAutoSessionTrackingStarted", "()Z");
                try {
                        // The boolean result comes back by value, so no reference needs to be
                        // released.
                        return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAutoSessionTrackingStarted);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='setAutoSessionTrackingStarted' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setAutoSessionTrackingStarted", "(Z)V", "GetSetAutoSessionTrackingStarted_ZHandler")]
            set {
                if (id_setAutoSessionTrackingStarted_Z == IntPtr.Zero)
                    id_setAutoSessionTrackingStarted_Z = JNIEnv.GetStaticMethodID (class_ref, "setAutoSessionTrackingStarted", "(Z)V");
                try {
                    // The bool travels by value in a one-element JValue array on the stack, so
                    // there is nothing to delete after the call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                        JNIEnv.CallStaticVoidMethod (class_ref, id_setAutoSessionTrackingStarted_Z, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// CarrierName, ConnectURL, ConnectionSubType and ConnectionType are read-only wrappers
        /// around parameterless static Java getters that return strings.
        /// </summary>
        static IntPtr id_getCarrierName;
        public static string CarrierName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getCarrierName' and count(parameter)=0]"
            [Register ("getCarrierName", "()Ljava/lang/String;", "GetGetCarrierNameHandler")]
            get {
                if (id_getCarrierName == IntPtr.Zero)
                    id_getCarrierName = JNIEnv.GetStaticMethodID (class_ref, "getCarrierName", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCarrierName), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getConnectURL;
        public static string ConnectURL {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getConnectURL' and count(parameter)=0]"
            [Register ("getConnectURL", "()Ljava/lang/String;", "GetGetConnectURLHandler")]
            get {
                if (id_getConnectURL == IntPtr.Zero)
                    id_getConnectURL = JNIEnv.GetStaticMethodID (class_ref, "getConnectURL", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConnectURL), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getConnectionSubType;
        public static string ConnectionSubType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getConnectionSubType' and count(parameter)=0]"
            [Register ("getConnectionSubType", "()Ljava/lang/String;", "GetGetConnectionSubTypeHandler")]
            get {
                if (id_getConnectionSubType == IntPtr.Zero)
                    id_getConnectionSubType = JNIEnv.GetStaticMethodID (class_ref, "getConnectionSubType", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConnectionSubType), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getConnectionType;
        public static string ConnectionType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getConnectionType' and count(parameter)=0]"
            [Register ("getConnectionType", "()Ljava/lang/String;", "GetGetConnectionTypeHandler")]
            get {
                if (id_getConnectionType == IntPtr.Zero)
                    id_getConnectionType = JNIEnv.GetStaticMethodID (class_ref, "getConnectionType", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConnectionType), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Method ID for the static getContext.
        /// </summary>
        static IntPtr id_getContext;
        public static global::Android.Content.Context Context {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getContext' and count(parameter)=0]"
            [Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get {
                if (id_getContext == IntPtr.Zero)
                    id_getContext = JNIEnv.GetStaticMethodID (class_ref, "getContext", "()Landroid/content/Context;");
                try {
                        // GetObject takes over the local reference and returns the managed wrapper
                        // for that Java Context. It reuses an existing peer if one is registered.
                        return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getContext), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for the Java-to-managed getCurrencyMultiplier callback;
        /// GetGetCurrencyMultiplierHandler fills it on first request.
        /// </summary>
        static Delegate cb_getCurrencyMultiplier;
#pragma warning disable 0169
        /// <summary>
        /// CurrencyMultiplier's getter names this method in its Register attribute. The runtime
        /// calls it to obtain the delegate it binds to Java's getCurrencyMultiplier for managed
        /// subclasses.
        /// </summary>
        static Delegate GetGetCurrencyMultiplierHandler ()
        {
            if (cb_getCurrencyMultiplier == null)
                cb_getCurrencyMultiplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCurrencyMultiplier);
            return cb_getCurrencyMultiplier;
        }

        /// <summary>
        /// Runs when Java calls getCurrencyMultiplier on a managed subclass's Java object. It finds
        /// the managed peer without owning the reference and reads the virtual property, so an
        /// override supplies the float.
        /// </summary>
        static float n_GetCurrencyMultiplier (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CurrencyMultiplier;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the setCurrencyMultiplier callback, filled on first request.
        /// </summary>
        static Delegate cb_setCurrencyMultiplier_F;
#pragma warning disable 0169
        static Delegate GetSetCurrencyMultiplier_FHandler ()
        {
            if (cb_setCurrencyMultiplier_F == null)
                cb_setCurrencyMultiplier_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCurrencyMultiplier_F);
            return cb_setCurrencyMultiplier_F;
        }

        /// <summary>
        /// Setter counterpart of n_GetCurrencyMultiplier: the float from Java is assigned to the
        /// virtual property, which reaches a managed override if there is one.
        /// </summary>
        static void n_SetCurrencyMultiplier_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CurrencyMultiplier = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getCurrencyMultiplier; the next field holds the setter's, so each accessor
        /// resolves only its own method on first use.
        /// </summary>
        static IntPtr id_getCurrencyMultiplier;
        static IntPtr id_setCurrencyMultiplier_F;
        public virtual unsafe float CurrencyMultiplier {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getCurrencyMultiplier' and count(parameter)=0]"
            [Register ("getCurrencyMultiplier", "()F", "GetGetCurrencyMultiplierHandler")]
            get {
                if (id_getCurrencyMultiplier == IntPtr.Zero)
                    id_getCurrencyMultiplier = JNIEnv.GetMethodID (class_ref, "getCurrencyMultiplier", "()F");
                try {
                    // For an exact BeldarexConnectCore a normal virtual call is made. For a
                    // managed subclass a virtual call would land back in the subclass's Java
                    // wrapper and then in this override again, so a nonvirtual call on the base
                    // Java class is used to reach the Java implementation itself.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallFloatMethod  (Handle, id_getCurrencyMultiplier);
                    else
                        return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrencyMultiplier", "()F"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='setCurrencyMultiplier' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setCurrencyMultiplier", "(F)V", "GetSetCurrencyMultiplier_FHandler")]
            set {
                if (id_setCurrencyMultiplier_F == IntPtr.Zero)
                    id_setCurrencyMultiplier_F = JNIEnv.GetMethodID (class_ref, "setCurrencyMultiplier", "(F)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    // Same exact-type/subclass split as the getter. The new value is passed in a
                    // one-element JValue array, and the subclass branch resolves
                    // setCurrencyMultiplier's ID on every call.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCurrencyMultiplier_F, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyMultiplier", "(F)V"), __args);
                } finally {
                }
            }
        }

        static IntPtr id_getDeviceID;
        public static string DeviceID {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getDeviceID' and count(parameter)=0]"
            [Register ("getDeviceID", "()Ljava/lang/String;", "GetGetDeviceIDHandler")]
            get {
                // DeviceID is read through Java's static getDeviceID with a lazily cached method
                // ID.
                if (id_getDeviceID == IntPtr.Zero)
                    id_getDeviceID = JNIEnv.GetStaticMethodID (class_ref, "getDeviceID", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceID), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Method ID for getDeviceScreenDensityScale, whose Java signature ()F returns a float.
        /// </summary>
        static IntPtr id_getDeviceScreenDensityScale;
        public static float DeviceScreenDensityScale {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getDeviceScreenDensityScale' and count(parameter)=0]"
            [Register ("getDeviceScreenDensityScale", "()F", "GetGetDeviceScreenDensityScaleHandler")]
            get {
                if (id_getDeviceScreenDensityScale == IntPtr.Zero)
                    id_getDeviceScreenDensityScale = JNIEnv.GetStaticMethodID (class_ref, "getDeviceScreenDensityScale", "()F");
                try {
                        // The float is returned as Java produced it; no conversion or rounding
                        // happens here.
                        return JNIEnv.CallStaticFloatMethod  (class_ref, id_getDeviceScreenDensityScale);
                } finally {
                }
            }
        }

        /// <summary>
        /// GenericURLParams, OfflineLogs, TimeStampAndVerifierParams and URLParams each return a
        /// Java java.util.Map as an IDictionary.
        /// </summary>
        static IntPtr id_getGenericURLParams;
        public static global::System.Collections.IDictionary GenericURLParams {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getGenericURLParams' and count(parameter)=0]"
            [Register ("getGenericURLParams", "()Ljava/util/Map;", "GetGetGenericURLParamsHandler")]
            get {
                if (id_getGenericURLParams == IntPtr.Zero)
                    id_getGenericURLParams = JNIEnv.GetStaticMethodID (class_ref, "getGenericURLParams", "()Ljava/util/Map;");
                try {
                        // JavaDictionary.FromJniHandle takes over the local reference returned by
                        // getGenericURLParams.
                        return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGenericURLParams), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getHostURL;
        public static string HostURL {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getHostURL' and count(parameter)=0]"
            [Register ("getHostURL", "()Ljava/lang/String;", "GetGetHostURLHandler")]
            get {
                // HostURL reads Java's static getHostURL on every access.
                if (id_getHostURL == IntPtr.Zero)
                    id_getHostURL = JNIEnv.GetStaticMethodID (class_ref, "getHostURL", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHostURL), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Method ID for the static getInstance, which returns a BeldarexConnectCore.
        /// </summary>
        static IntPtr id_getInstance;
        public static global::Com.Beldarex.BeldarexConnectCore Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getInstance' and count(parameter)=0]"
            [Register ("getInstance", "()Lcom/beldarex/BeldarexConnectCore;", "GetGetInstanceHandler")]
            get {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/beldarex/BeldarexConnectCore;");
                try {
                        // Instance creates no Java object itself; it reports whatever getInstance
                        // returns. GetObject reuses the managed peer registered for that Java
                        // object, or wraps it through the protected (IntPtr, JniHandleOwnership)
                        // constructor.
                        return global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_isConnected;
        public static bool IsConnected {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='isConnected' and count(parameter)=0]"
            [Register ("isConnected", "()Z", "GetIsConnectedHandler")]
            get {
                // IsConnected is a static boolean query, evaluated by Java on each read.
                if (id_isConnected == IntPtr.Zero)
                    id_isConnected = JNIEnv.GetStaticMethodID (class_ref, "isConnected", "()Z");
                try {
                        return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isConnected);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for the isInitialized callback.
        /// </summary>
        static Delegate cb_isInitialized;
#pragma warning disable 0169
        static Delegate GetIsInitializedHandler ()
        {
            if (cb_isInitialized == null)
                cb_isInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialized);
            return cb_isInitialized;
        }

        /// <summary>
        /// Java-to-managed path for isInitialized: reading the virtual getter lets a managed
        /// override decide the answer.
        /// </summary>
        static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsInitialized;
        }
#pragma warning restore 0169

        static IntPtr id_isInitialized;
        public virtual bool IsInitialized {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='isInitialized' and count(parameter)=0]"
            [Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
            get {
                // Instance getter with the same exact-type/subclass split as CurrencyMultiplier;
                // the subclass branch looks up its ID every time.
                if (id_isInitialized == IntPtr.Zero)
                    id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isInitialized);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInitialized", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// IsUnitTestMode and IsViewOpen return static Java booleans, read fresh on each access.
        /// </summary>
        static IntPtr id_isUnitTestMode;
        public static bool IsUnitTestMode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='isUnitTestMode' and count(parameter)=0]"
            [Register ("isUnitTestMode", "()Z", "GetIsUnitTestModeHandler")]
            get {
                if (id_isUnitTestMode == IntPtr.Zero)
                    id_isUnitTestMode = JNIEnv.GetStaticMethodID (class_ref, "isUnitTestMode", "()Z");
                try {
                        return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isUnitTestMode);
                } finally {
                }
            }
        }

        static IntPtr id_isViewOpen;
        public static bool IsViewOpen {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='isViewOpen' and count(parameter)=0]"
            [Register ("isViewOpen", "()Z", "GetIsViewOpenHandler")]
            get {
                if (id_isViewOpen == IntPtr.Zero)
                    id_isViewOpen = JNIEnv.GetStaticMethodID (class_ref, "isViewOpen", "()Z");
                try {
                        return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isViewOpen);
                } finally {
                }
            }
        }

        static IntPtr id_getMacAddress;
        public static string MacAddress {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getMacAddress' and count(parameter)=0]"
            [Register ("getMacAddress", "()Ljava/lang/String;", "GetGetMacAddressHandler")]
            get {
                // MacAddress is read from Java's static getMacAddress each time; Sha1MacAddress
                // below uses a separate Java method.
                if (id_getMacAddress == IntPtr.Zero)
                    id_getMacAddress = JNIEnv.GetStaticMethodID (class_ref, "getMacAddress", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMacAddress), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getOfflineLogs;
        public static global::System.Collections.IDictionary OfflineLogs {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getOfflineLogs' and count(parameter)=0]"
            [Register ("getOfflineLogs", "()Ljava/util/Map;", "GetGetOfflineLogsHandler")]
            get {
                // OfflineLogs comes from Java's getOfflineLogs. FromJniHandle takes over the
                // returned local reference, as it does for the other map getters.
                if (id_getOfflineLogs == IntPtr.Zero)
                    id_getOfflineLogs = JNIEnv.GetStaticMethodID (class_ref, "getOfflineLogs", "()Ljava/util/Map;");
                try {
                        return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getOfflineLogs), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getPlacementURL;
        public static string PlacementURL {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getPlacementURL' and count(parameter)=0]"
            [Register ("getPlacementURL", "()Ljava/lang/String;", "GetGetPlacementURLHandler")]
            get {
                // PlacementURL reads Java's static getPlacementURL on every access.
                if (id_getPlacementURL == IntPtr.Zero)
                    id_getPlacementURL = JNIEnv.GetStaticMethodID (class_ref, "getPlacementURL", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPlacementURL), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getRedirectDomain;
        public static string RedirectDomain {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getRedirectDomain' and count(parameter)=0]"
            [Register ("getRedirectDomain", "()Ljava/lang/String;", "GetGetRedirectDomainHandler")]
            get {
                // RedirectDomain reads Java's static getRedirectDomain on every access.
                if (id_getRedirectDomain == IntPtr.Zero)
                    id_getRedirectDomain = JNIEnv.GetStaticMethodID (class_ref, "getRedirectDomain", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRedirectDomain), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getSecretKey;
        public static string SecretKey {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getSecretKey' and count(parameter)=0]"
            [Register ("getSecretKey", "()Ljava/lang/String;", "GetGetSecretKeyHandler")]
            get {
                // SecretKey returns whatever Java's static getSecretKey yields, converted to a
                // managed string on each read.
                if (id_getSecretKey == IntPtr.Zero)
                    id_getSecretKey = JNIEnv.GetStaticMethodID (class_ref, "getSecretKey", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSecretKey), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getSerial callback.
        /// </summary>
        static Delegate cb_getSerial;
#pragma warning disable 0169
        static Delegate GetGetSerialHandler ()
        {
            if (cb_getSerial == null)
                cb_getSerial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerial);
            return cb_getSerial;
        }

        /// <summary>
        /// Unlike the void callbacks, this one returns a value. The managed string from Serial
        /// becomes a new Java string via NewString, and that local reference is Java's return
        /// value.
        /// </summary>
        static IntPtr n_GetSerial (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Serial);
        }
#pragma warning restore 0169

        static IntPtr id_getSerial;
        public virtual string Serial {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getSerial' and count(parameter)=0]"
            [Register ("getSerial", "()Ljava/lang/String;", "GetGetSerialHandler")]
            get {
                // Serial is an instance property: the exact type uses the cached ID, and a
                // subclass calls the base getSerial nonvirtually with a fresh ID lookup.
                if (id_getSerial == IntPtr.Zero)
                    id_getSerial = JNIEnv.GetMethodID (class_ref, "getSerial", "()Ljava/lang/String;");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSerial), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSerial", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getSha1MacAddress;
        public static string Sha1MacAddress {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getSha1MacAddress' and count(parameter)=0]"
            [Register ("getSha1MacAddress", "()Ljava/lang/String;", "GetGetSha1MacAddressHandler")]
            get {
                // Sha1MacAddress reads Java's static getSha1MacAddress on each access.
                if (id_getSha1MacAddress == IntPtr.Zero)
                    id_getSha1MacAddress = JNIEnv.GetStaticMethodID (class_ref, "getSha1MacAddress", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSha1MacAddress), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getTimeStampAndVerifierParams;
        public static global::System.Collections.IDictionary TimeStampAndVerifierParams {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getTimeStampAndVerifierParams' and count(parameter)=0]"
            [Register ("getTimeStampAndVerifierParams", "()Ljava/util/Map;", "GetGetTimeStampAndVerifierParamsHandler")]
            get {
                if (id_getTimeStampAndVerifierParams == IntPtr.Zero)
                    id_getTimeStampAndVerifierParams = JNIEnv.GetStaticMethodID (class_ref, "getTimeStampAndVerifierParams", "()Ljava/util/Map;");
                try {
                        // TimeStampAndVerifierParams is fetched anew from Java on each read and
                        // returned through FromJniHandle.
                        return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTimeStampAndVerifierParams), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getURLParams;
        public static global::System.Collections.IDictionary URLParams {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getURLParams' and count(parameter)=0]"
            [Register ("getURLParams", "()Ljava/util/Map;", "GetGetURLParamsHandler")]
            get {
                if (id_getURLParams == IntPtr.Zero)
                    id_getURLParams = JNIEnv.GetStaticMethodID (class_ref, "getURLParams", "()Ljava/util/Map;");
                try {
                        // URLParams is returned through FromJniHandle, which takes over the local
                        // reference from getURLParams.
                        return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getURLParams), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Getter and setter IDs for UserID are separate because getUserID and setUserID are
        /// distinct static Java methods.
        /// </summary>
        static IntPtr id_getUserID;
        static IntPtr id_setUserID_Ljava_lang_String_;
        public static unsafe string UserID {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getUserID' and count(parameter)=0]"
            [Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
            get {
                if (id_getUserID == IntPtr.Zero)
                    id_getUserID = JNIEnv.GetStaticMethodID (class_ref, "getUserID", "()Ljava/lang/String;");
                try {
                        return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserID), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='setUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
            set {
                if (id_setUserID_Ljava_lang_String_ == IntPtr.Zero)
                    id_setUserID_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setUserID", "(Ljava/lang/String;)V");
                // The new value lives as a local java.lang.String only for the setUserID call. The
                // finally block deletes it even if the call throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                        JNIEnv.CallStaticVoidMethod (class_ref, id_setUserID_Ljava_lang_String_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the actionComplete callback.
        /// </summary>
        static Delegate cb_actionComplete_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetActionComplete_Ljava_lang_String_Handler ()
        {
            if (cb_actionComplete_Ljava_lang_String_ == null)
                cb_actionComplete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ActionComplete_Ljava_lang_String_);
            return cb_actionComplete_Ljava_lang_String_;
        }

        static void n_ActionComplete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer: the string argument belongs to the Java caller, so it is read without
            // deleting the reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ActionComplete (p0);
        }
#pragma warning restore 0169

        static IntPtr id_actionComplete_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='actionComplete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("actionComplete", "(Ljava/lang/String;)V", "GetActionComplete_Ljava_lang_String_Handler")]
        public virtual unsafe void ActionComplete (string p0)
        {
            // The ID is cached on the first call to ActionComplete and used only on the exact-type
            // path.
            if (id_actionComplete_Ljava_lang_String_ == IntPtr.Zero)
                id_actionComplete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "actionComplete", "(Ljava/lang/String;)V");
            // The argument exists as a Java string only for this call; the finally block deletes
            // it after either branch.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_actionComplete_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "actionComplete", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// AppPause, AppResume, CallConnect, CompleteConnectCall, DoProfileAsync,
        /// FetchAdvertisingID and Release share one shape. Each has a cached delegate, an n_
        /// callback that forwards a Java call to the virtual method, and the virtual method, which
        /// calls Java's matching no-argument void method.
        /// </summary>
        static Delegate cb_appPause;
#pragma warning disable 0169
        static Delegate GetAppPauseHandler ()
        {
            if (cb_appPause == null)
                cb_appPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AppPause);
            return cb_appPause;
        }

        /// <summary>
        /// Called from Java when appPause runs on a managed subclass's Java object; it forwards to
        /// the virtual AppPause.
        /// </summary>
        static void n_AppPause (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AppPause ();
        }
#pragma warning restore 0169

        static IntPtr id_appPause;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='appPause' and count(parameter)=0]"
        [Register ("appPause", "()V", "GetAppPauseHandler")]
        public virtual void AppPause ()
        {
            if (id_appPause == IntPtr.Zero)
                id_appPause = JNIEnv.GetMethodID (class_ref, "appPause", "()V");
            try {
                // Exact type: virtual call to Java's appPause. Subclass: nonvirtual call to the
                // base Java appPause, so this wrapper does not call back into a managed override;
                // that branch resolves its method ID on each call.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_appPause);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appPause", "()V"));
            } finally {
            }
        }

        static Delegate cb_appResume;
#pragma warning disable 0169
        static Delegate GetAppResumeHandler ()
        {
            if (cb_appResume == null)
                cb_appResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AppResume);
            return cb_appResume;
        }

        /// <summary>
        /// Forwards a Java appResume call to the virtual AppResume.
        /// </summary>
        static void n_AppResume (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AppResume ();
        }
#pragma warning restore 0169

        static IntPtr id_appResume;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='appResume' and count(parameter)=0]"
        [Register ("appResume", "()V", "GetAppResumeHandler")]
        public virtual void AppResume ()
        {
            if (id_appResume == IntPtr.Zero)
                id_appResume = JNIEnv.GetMethodID (class_ref, "appResume", "()V");
            try {
                // Same dispatch rule as AppPause, aimed at Java's appResume.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_appResume);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appResume", "()V"));
            } finally {
            }
        }

        static Delegate cb_callConnect;
#pragma warning disable 0169
        static Delegate GetCallConnectHandler ()
        {
            if (cb_callConnect == null)
                cb_callConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CallConnect);
            return cb_callConnect;
        }

        /// <summary>
        /// Forwards a Java callConnect call to the virtual CallConnect.
        /// </summary>
        static void n_CallConnect (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CallConnect ();
        }
#pragma warning restore 0169

        static IntPtr id_callConnect;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='callConnect' and count(parameter)=0]"
        [Register ("callConnect", "()V", "GetCallConnectHandler")]
        public virtual void CallConnect ()
        {
            if (id_callConnect == IntPtr.Zero)
                id_callConnect = JNIEnv.GetMethodID (class_ref, "callConnect", "()V");
            try {
                // Exact type calls callConnect virtually; a subclass reaches the base Java
                // implementation nonvirtually.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_callConnect);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callConnect", "()V"));
            } finally {
            }
        }

        static Delegate cb_completeConnectCall;
#pragma warning disable 0169
        static Delegate GetCompleteConnectCallHandler ()
        {
            if (cb_completeConnectCall == null)
                cb_completeConnectCall = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CompleteConnectCall);
            return cb_completeConnectCall;
        }

        /// <summary>
        /// Forwards a Java completeConnectCall call to the virtual CompleteConnectCall.
        /// </summary>
        static void n_CompleteConnectCall (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CompleteConnectCall ();
        }
#pragma warning restore 0169

        static IntPtr id_completeConnectCall;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='completeConnectCall' and count(parameter)=0]"
        [Register ("completeConnectCall", "()V", "GetCompleteConnectCallHandler")]
        public virtual void CompleteConnectCall ()
        {
            if (id_completeConnectCall == IntPtr.Zero)
                id_completeConnectCall = JNIEnv.GetMethodID (class_ref, "completeConnectCall", "()V");
            try {
                // Same dispatch rule, aimed at Java's completeConnectCall.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_completeConnectCall);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "completeConnectCall", "()V"));
            } finally {
            }
        }

        static Delegate cb_doProfileAsync;
#pragma warning disable 0169
        static Delegate GetDoProfileAsyncHandler ()
        {
            if (cb_doProfileAsync == null)
                cb_doProfileAsync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoProfileAsync);
            return cb_doProfileAsync;
        }

        /// <summary>
        /// Forwards a Java doProfileAsync call to the virtual DoProfileAsync.
        /// </summary>
        static void n_DoProfileAsync (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DoProfileAsync ();
        }
#pragma warning restore 0169

        static IntPtr id_doProfileAsync;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='doProfileAsync' and count(parameter)=0]"
        [Register ("doProfileAsync", "()V", "GetDoProfileAsyncHandler")]
        public virtual void DoProfileAsync ()
        {
            if (id_doProfileAsync == IntPtr.Zero)
                id_doProfileAsync = JNIEnv.GetMethodID (class_ref, "doProfileAsync", "()V");
            try {
                // Only the call is made here; this wrapper returns as soon as the Java
                // doProfileAsync call returns.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_doProfileAsync);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doProfileAsync", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for the enablePaidAppWithActionID callback.
        /// </summary>
        static Delegate cb_enablePaidAppWithActionID_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetEnablePaidAppWithActionID_Ljava_lang_String_Handler ()
        {
            if (cb_enablePaidAppWithActionID_Ljava_lang_String_ == null)
                cb_enablePaidAppWithActionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnablePaidAppWithActionID_Ljava_lang_String_);
            return cb_enablePaidAppWithActionID_Ljava_lang_String_;
        }

        static void n_EnablePaidAppWithActionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string without taking over the caller's
            // reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EnablePaidAppWithActionID (p0);
        }
#pragma warning restore 0169

        static IntPtr id_enablePaidAppWithActionID_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='enablePaidAppWithActionID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("enablePaidAppWithActionID", "(Ljava/lang/String;)V", "GetEnablePaidAppWithActionID_Ljava_lang_String_Handler")]
        public virtual unsafe void EnablePaidAppWithActionID (string p0)
        {
            if (id_enablePaidAppWithActionID_Ljava_lang_String_ == IntPtr.Zero)
                id_enablePaidAppWithActionID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enablePaidAppWithActionID", "(Ljava/lang/String;)V");
            // The managed argument becomes a local Java string that the finally block deletes
            // after either dispatch branch.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_enablePaidAppWithActionID_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enablePaidAppWithActionID", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_fetchAdvertisingID;
#pragma warning disable 0169
        static Delegate GetFetchAdvertisingIDHandler ()
        {
            if (cb_fetchAdvertisingID == null)
                cb_fetchAdvertisingID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FetchAdvertisingID);
            return cb_fetchAdvertisingID;
        }

        /// <summary>
        /// Forwards a Java fetchAdvertisingID call to the virtual FetchAdvertisingID.
        /// </summary>
        static void n_FetchAdvertisingID (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FetchAdvertisingID ();
        }
#pragma warning restore 0169

        static IntPtr id_fetchAdvertisingID;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='fetchAdvertisingID' and count(parameter)=0]"
        [Register ("fetchAdvertisingID", "()V", "GetFetchAdvertisingIDHandler")]
        public virtual void FetchAdvertisingID ()
        {
            if (id_fetchAdvertisingID == IntPtr.Zero)
                id_fetchAdvertisingID = JNIEnv.GetMethodID (class_ref, "fetchAdvertisingID", "()V");
            try {
                // Same dispatch rule, aimed at Java's fetchAdvertisingID.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_fetchAdvertisingID);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchAdvertisingID", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Static, with an empty connector in its Register attribute, so no Java-to-managed
        /// callback exists for it.
        /// </summary>
        static IntPtr id_getAwardCurrencyVerifier_JILjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getAwardCurrencyVerifier' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register ("getAwardCurrencyVerifier", "(JILjava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetAwardCurrencyVerifier (long p0, int p1, string p2)
        {
            if (id_getAwardCurrencyVerifier_JILjava_lang_String_ == IntPtr.Zero)
                id_getAwardCurrencyVerifier_JILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAwardCurrencyVerifier", "(JILjava/lang/String;)Ljava/lang/String;");
            // Only the string needs a JNI reference. The long and int go into the JValue array by
            // value, in the order of the Java signature: J, I, then String.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                // GetString converts the result and frees its local reference before the finally
                // block deletes the argument's reference.
                var __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAwardCurrencyVerifier_JILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        static IntPtr id_getConnectFlagValue_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='getConnectFlagValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getConnectFlagValue", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetConnectFlagValue (string p0)
        {
            if (id_getConnectFlagValue_Ljava_lang_String_ == IntPtr.Zero)
                id_getConnectFlagValue_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getConnectFlagValue", "(Ljava/lang/String;)Ljava/lang/String;");
            // The flag name is passed as a local Java string and deleted in finally, after the
            // returned string has been converted.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                var __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConnectFlagValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_release;
#pragma warning disable 0169
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
            return cb_release;
        }

        /// <summary>
        /// Forwards a Java release call to the virtual Release.
        /// </summary>
        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release ();
        }
#pragma warning restore 0169

        static IntPtr id_release;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='release' and count(parameter)=0]"
        [Register ("release", "()V", "GetReleaseHandler")]
        public virtual void Release ()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
            try {
                // Same dispatch rule, aimed at Java's release.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_release);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Static and not overridable, so a single static method ID is cached and there is no
        /// callback.
        /// </summary>
        static IntPtr id_removeOfflineLog_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='removeOfflineLog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("removeOfflineLog", "(Ljava/lang/String;)V", "")]
        public static unsafe void RemoveOfflineLog (string p0)
        {
            if (id_removeOfflineLog_Ljava_lang_String_ == IntPtr.Zero)
                id_removeOfflineLog_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "removeOfflineLog", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_removeOfflineLog_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Shortest overload: Context and string only. The Context is passed as its Java handle,
        /// and only the string needs a temporary reference.
        /// </summary>
        static IntPtr id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='requestBeldarexConnect' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void RequestBeldarexConnect (global::Android.Content.Context p0, string p1)
        {
            if (id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                JNIEnv.CallStaticVoidMethod (class_ref, id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Adds a java.util.Hashtable argument; each overload caches its own method ID because the
        /// Java signatures differ.
        /// </summary>
        static IntPtr id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='requestBeldarexConnect' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Hashtable']]"
        [Register ("requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Hashtable;)V", "")]
        public static unsafe void RequestBeldarexConnect (global::Android.Content.Context p0, string p1, global::Java.Util.Hashtable p2)
        {
            if (id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
                id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetStaticMethodID (class_ref, "requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Hashtable;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // The Hashtable is passed as its existing Java handle; only native_p1 is deleted
                // afterwards.
                __args [2] = new JValue (p2);
                JNIEnv.CallStaticVoidMethod (class_ref, id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Overload that also takes a connect listener; like the Context and Hashtable, it is
        /// passed by its Java handle.
        /// </summary>
        static IntPtr id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_Lcom_beldarex_TJConnectListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='requestBeldarexConnect' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Hashtable'] and parameter[4][@type='com.beldarex.TJConnectListener']]"
        [Register ("requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Hashtable;Lcom/beldarex/TJConnectListener;)V", "")]
        public static unsafe void RequestBeldarexConnect (global::Android.Content.Context p0, string p1, global::Java.Util.Hashtable p2, global::Com.Beldarex.ITJConnectListener p3)
        {
            if (id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_Lcom_beldarex_TJConnectListener_ == IntPtr.Zero)
                id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_Lcom_beldarex_TJConnectListener_ = JNIEnv.GetStaticMethodID (class_ref, "requestBeldarexConnect", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Hashtable;Lcom/beldarex/TJConnectListener;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                JNIEnv.CallStaticVoidMethod (class_ref, id_requestBeldarexConnect_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_Lcom_beldarex_TJConnectListener_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Forwards one entry to Java's saveOfflineLog. MaxNumberOfOfflineLogs is a managed
        /// constant, and this wrapper does not check it.
        /// </summary>
        static IntPtr id_saveOfflineLog_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='saveOfflineLog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("saveOfflineLog", "(Ljava/lang/String;)V", "")]
        public static unsafe void SaveOfflineLog (string p0)
        {
            if (id_saveOfflineLog_Ljava_lang_String_ == IntPtr.Zero)
                id_saveOfflineLog_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveOfflineLog", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_saveOfflineLog_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// No arguments, so no JValue array or reference cleanup is needed.
        /// </summary>
        static IntPtr id_sendOfflineLogs;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='sendOfflineLogs' and count(parameter)=0]"
        [Register ("sendOfflineLogs", "()V", "")]
        public static void SendOfflineLogs ()
        {
            if (id_sendOfflineLogs == IntPtr.Zero)
                id_sendOfflineLogs = JNIEnv.GetStaticMethodID (class_ref, "sendOfflineLogs", "()V");
            try {
                JNIEnv.CallStaticVoidMethod (class_ref, id_sendOfflineLogs);
            } finally {
            }
        }

        /// <summary>
        /// SetPlugin and SetSDKType each pass one string to a static Java setter, deleting the
        /// temporary Java string afterwards.
        /// </summary>
        static IntPtr id_setPlugin_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='setPlugin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setPlugin", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetPlugin (string p0)
        {
            if (id_setPlugin_Ljava_lang_String_ == IntPtr.Zero)
                id_setPlugin_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setPlugin", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_setPlugin_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_setSDKType_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='setSDKType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setSDKType", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetSDKType (string p0)
        {
            if (id_setSDKType_Ljava_lang_String_ == IntPtr.Zero)
                id_setSDKType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setSDKType", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_setSDKType_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate cache for the setBeldarexViewListener callback.
        /// </summary>
        static Delegate cb_setBeldarexViewListener_Lcom_beldarex_TJViewListener_;
#pragma warning disable 0169
        static Delegate GetSetBeldarexViewListener_Lcom_beldarex_TJViewListener_Handler ()
        {
            if (cb_setBeldarexViewListener_Lcom_beldarex_TJViewListener_ == null)
                cb_setBeldarexViewListener_Lcom_beldarex_TJViewListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBeldarexViewListener_Lcom_beldarex_TJViewListener_);
            return cb_setBeldarexViewListener_Lcom_beldarex_TJViewListener_;
        }

        static void n_SetBeldarexViewListener_Lcom_beldarex_TJViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Beldarex.BeldarexConnectCore __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener is resolved from the Java reference as an ITJViewListener without
            // taking over that reference.
            global::Com.Beldarex.ITJViewListener p0 = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJViewListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual method, so a managed override of SetBeldarexViewListener
            // sees Java-side calls too.
            __this.SetBeldarexViewListener (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setBeldarexViewListener_Lcom_beldarex_TJViewListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='setBeldarexViewListener' and count(parameter)=1 and parameter[1][@type='com.beldarex.TJViewListener']]"
        [Register ("setBeldarexViewListener", "(Lcom/beldarex/TJViewListener;)V", "GetSetBeldarexViewListener_Lcom_beldarex_TJViewListener_Handler")]
        public virtual unsafe void SetBeldarexViewListener (global::Com.Beldarex.ITJViewListener p0)
        {
            // The four view events register their shared implementor through this method, and
            // their empty callbacks pass null to it.
            if (id_setBeldarexViewListener_Lcom_beldarex_TJViewListener_ == IntPtr.Zero)
                id_setBeldarexViewListener_Lcom_beldarex_TJViewListener_ = JNIEnv.GetMethodID (class_ref, "setBeldarexViewListener", "(Lcom/beldarex/TJViewListener;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The listener is passed as its Java handle; the subclass branch calls the base
                // Java setter nonvirtually.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setBeldarexViewListener_Lcom_beldarex_TJViewListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBeldarexViewListener", "(Lcom/beldarex/TJViewListener;)V"), __args);
            } finally {
            }
        }

        static IntPtr id_setViewShowing_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='setViewShowing' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setViewShowing", "(Z)V", "")]
        public static unsafe void SetViewShowing (bool p0)
        {
            // SetViewShowing passes its bool to Java by value.
            if (id_setViewShowing_Z == IntPtr.Zero)
                id_setViewShowing_Z = JNIEnv.GetStaticMethodID (class_ref, "setViewShowing", "(Z)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_setViewShowing_Z, __args);
            } finally {
            }
        }

        static IntPtr id_viewDidClose_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='viewDidClose' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("viewDidClose", "(I)V", "")]
        public static unsafe void ViewDidClose (int p0)
        {
            // ViewDidClose, ViewDidOpen, ViewWillClose and ViewWillOpen each forward their int
            // unchanged to a static Java method; nothing here checks or interprets it.
            if (id_viewDidClose_I == IntPtr.Zero)
                id_viewDidClose_I = JNIEnv.GetStaticMethodID (class_ref, "viewDidClose", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_viewDidClose_I, __args);
            } finally {
            }
        }

        static IntPtr id_viewDidOpen_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='viewDidOpen' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("viewDidOpen", "(I)V", "")]
        public static unsafe void ViewDidOpen (int p0)
        {
            if (id_viewDidOpen_I == IntPtr.Zero)
                id_viewDidOpen_I = JNIEnv.GetStaticMethodID (class_ref, "viewDidOpen", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_viewDidOpen_I, __args);
            } finally {
            }
        }

        static IntPtr id_viewWillClose_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='viewWillClose' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("viewWillClose", "(I)V", "")]
        public static unsafe void ViewWillClose (int p0)
        {
            if (id_viewWillClose_I == IntPtr.Zero)
                id_viewWillClose_I = JNIEnv.GetStaticMethodID (class_ref, "viewWillClose", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_viewWillClose_I, __args);
            } finally {
            }
        }

        static IntPtr id_viewWillOpen_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore']/method[@name='viewWillOpen' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("viewWillOpen", "(I)V", "")]
        public static unsafe void ViewWillOpen (int p0)
        {
            if (id_viewWillOpen_I == IntPtr.Zero)
                id_viewWillOpen_I = JNIEnv.GetStaticMethodID (class_ref, "viewWillOpen", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallStaticVoidMethod (class_ref, id_viewWillOpen_I, __args);
            } finally {
            }
        }

        /// <summary>
        /// Holds the single implementor shared by all four view events. As a WeakReference, it does
        /// not by itself keep the implementor alive.
        /// </summary>
        WeakReference weak_implementor_SetBeldarexViewListener;

        public event EventHandler<ViewDidCloseEventArgs> ViewDidCloseEvent {
            add {
                // On the first handler the helper creates one implementor and registers it through
                // SetBeldarexViewListener; later handlers are added to that same implementor.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Beldarex.ITJViewListener, global::Com.Beldarex.ITJViewListenerImplementor> (ref weak_implementor_SetBeldarexViewListener,
                        __CreateITJViewListenerImplementor,
                        SetBeldarexViewListener,
                        __h => __h.OnViewDidCloseHandler += value);
            }
            remove {
                // If removing a handler leaves the implementor with none (__IsEmpty), the helper
                // calls __EmptyITJViewListenerImplementor_0, which clears the Java listener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Beldarex.ITJViewListener, global::Com.Beldarex.ITJViewListenerImplementor> (ref weak_implementor_SetBeldarexViewListener,
                        global::Com.Beldarex.ITJViewListenerImplementor.__IsEmpty,
                        __EmptyITJViewListenerImplementor_0,
                        __h => __h.OnViewDidCloseHandler -= value);
            }
        }

        public event EventHandler<ViewDidOpenEventArgs> ViewDidOpenEvent {
            add {
                // Adds to the same implementor that ViewDidCloseEvent uses, so subscribing to both
                // registers only one listener with Java.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Beldarex.ITJViewListener, global::Com.Beldarex.ITJViewListenerImplementor> (ref weak_implementor_SetBeldarexViewListener,
                        __CreateITJViewListenerImplementor,
                        SetBeldarexViewListener,
                        __h => __h.OnViewDidOpenHandler += value);
            }
            remove {
                // Removal mirrors ViewDidCloseEvent but passes
                // __EmptyITJViewListenerImplementor_1.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Beldarex.ITJViewListener, global::Com.Beldarex.ITJViewListenerImplementor> (ref weak_implementor_SetBeldarexViewListener,
                        global::Com.Beldarex.ITJViewListenerImplementor.__IsEmpty,
                        __EmptyITJViewListenerImplementor_1,
                        __h => __h.OnViewDidOpenHandler -= value);
            }
        }

        public event EventHandler<ViewWillCloseEventArgs> ViewWillCloseEvent {
            add {
                // Shares the implementor and its single Java registration with the other view
                // events.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Beldarex.ITJViewListener, global::Com.Beldarex.ITJViewListenerImplementor> (ref weak_implementor_SetBeldarexViewListener,
                        __CreateITJViewListenerImplementor,
                        SetBeldarexViewListener,
                        __h => __h.OnViewWillCloseHandler += value);
            }
            remove {
                // Passes __EmptyITJViewListenerImplementor_2 for the point where no handlers
                // remain.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Beldarex.ITJViewListener, global::Com.Beldarex.ITJViewListenerImplementor> (ref weak_implementor_SetBeldarexViewListener,
                        global::Com.Beldarex.ITJViewListenerImplementor.__IsEmpty,
                        __EmptyITJViewListenerImplementor_2,
                        __h => __h.OnViewWillCloseHandler -= value);
            }
        }

        public event EventHandler<ViewWillOpenEventArgs> ViewWillOpenEvent {
            add {
                // Shares the implementor with the other view events; only the first subscription
                // among them calls SetBeldarexViewListener.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Beldarex.ITJViewListener, global::Com.Beldarex.ITJViewListenerImplementor> (ref weak_implementor_SetBeldarexViewListener,
                        __CreateITJViewListenerImplementor,
                        SetBeldarexViewListener,
                        __h => __h.OnViewWillOpenHandler += value);
            }
            remove {
                // Passes __EmptyITJViewListenerImplementor_3 for the point where no handlers
                // remain.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Beldarex.ITJViewListener, global::Com.Beldarex.ITJViewListenerImplementor> (ref weak_implementor_SetBeldarexViewListener,
                        global::Com.Beldarex.ITJViewListenerImplementor.__IsEmpty,
                        __EmptyITJViewListenerImplementor_3,
                        __h => __h.OnViewWillOpenHandler -= value);
            }
        }

        /// <summary>
        /// Factory the event helper calls when no live implementor exists; the new implementor
        /// receives this object.
        /// </summary>
        global::Com.Beldarex.ITJViewListenerImplementor __CreateITJViewListenerImplementor ()
        {
            return new global::Com.Beldarex.ITJViewListenerImplementor (this);
        }
        /// <summary>
        /// Called once the implementor has no handlers left; passing null clears the Java listener.
        /// The other three __Empty methods do the same and differ only in which event's remove
        /// passes them.
        /// </summary>
        void __EmptyITJViewListenerImplementor_0 (global::Com.Beldarex.ITJViewListener __v)
        {
            SetBeldarexViewListener (null);
        }
        void __EmptyITJViewListenerImplementor_1 (global::Com.Beldarex.ITJViewListener __v)
        {
            // Clears the Java listener when ViewDidOpenEvent's removal leaves the implementor
            // empty.
            SetBeldarexViewListener (null);
        }
        void __EmptyITJViewListenerImplementor_2 (global::Com.Beldarex.ITJViewListener __v)
        {
            // Clears the Java listener when ViewWillCloseEvent's removal leaves the implementor
            // empty.
            SetBeldarexViewListener (null);
        }
        void __EmptyITJViewListenerImplementor_3 (global::Com.Beldarex.ITJViewListener __v)
        {
            // Clears the Java listener when ViewWillOpenEvent's removal leaves the implementor
            // empty.
            SetBeldarexViewListener (null);
        }
    }
}
