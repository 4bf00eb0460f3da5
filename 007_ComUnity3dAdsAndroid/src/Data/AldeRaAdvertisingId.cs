/*
 * Exposes a Java advertising-ID helper class and its nested binder, service-connection and
 * interface types to managed code through JNI. Each type resolves its Java class once through
 * class_ref and caches every method ID in a static or instance field the first time a member runs.
 * Managed calls go out to Java through JNIEnv. Java calls come back in through the n_ static
 * callbacks, whose delegates the runtime obtains by the handler names given in each Register
 * attribute. The invoker types wrap Java objects that have no managed subclass. The GetType() ==
 * ThresholdType test in the virtual members picks between a normal virtual call and a nonvirtual
 * one.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Data
{
    /// <summary>
    /// Maps this managed type to the Java class of the same path. DoNotGenerateAcw means no Java
    /// wrapper class is produced for it, because the Java class already exists.
    /// </summary>
    [Register("com/unity3d/ads/android/data/AldeRaAdvertisingId", DoNotGenerateAcw = true)]
    public class AldeRaAdvertisingId : Java.Lang.Object
    {
        /// <summary>
        /// Cache for the Java class reference. The FindClass overload in class_ref fills this field
        /// on first use and reuses it afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method-ID caches. Each starts as IntPtr.Zero and is set the first time its member is
        /// called. Two threads racing on a first call both look up the same ID, so the stored value
        /// ends up the same.
        /// </summary>
        private static IntPtr id_ctor;
        private static IntPtr id_getAdvertisingTrackingId;
        private static IntPtr id_getLimitedAdTracking;
        private static IntPtr id_init_Landroid_app_Activity_;

        /// <summary>
        /// Every static call and the base-class constructor path resolve the Java class through
        /// this property, so the lookup by name happens only once.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/unity3d/ads/android/data/AldeRaAdvertisingId", ref java_class_handle); }
        }

        /// <summary>
        /// The wrapper runtime uses ThresholdClass and ThresholdType to tell whether a call comes
        /// from this exact type or from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(AldeRaAdvertisingId); }
        }

        /// <summary>
        /// Activation constructor that wraps an existing Java object. The transfer flag decides
        /// whether the wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected AldeRaAdvertisingId(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public AldeRaAdvertisingId() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists, for example because Java
            // created it first, so nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the instance is created from the subclass's own Java class.
            // That way Java virtual calls reach the subclass's overrides and not just the base
            // Java class.
            if (GetType() != typeof(AldeRaAdvertisingId))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // The "()V" signature is the no-argument constructor, whose JNI name is "<init>". Its
            // ID is cached for later instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // Creation is split into StartCreateInstance and FinishCreateInstance so the handle is
            // attached to this wrapper before the Java constructor body runs. TransferLocalRef
            // lets the wrapper take over the local reference.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        public static string AdvertisingTrackingId
        {
            // The signature "()Ljava/lang/String;" means no arguments and a java.lang.String
            // result.
            [Register("getAdvertisingTrackingId", "()Ljava/lang/String;", "GetGetAdvertisingTrackingIdHandler")]
            get
            {
                if (id_getAdvertisingTrackingId == IntPtr.Zero)
                    id_getAdvertisingTrackingId = JNIEnv.GetStaticMethodID(class_ref, "getAdvertisingTrackingId", "()Ljava/lang/String;");
                // The call runs on the class rather than on an instance. GetString converts the
                // returned local reference into a managed string and releases it, as
                // TransferLocalRef requires.
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getAdvertisingTrackingId), JniHandleOwnership.TransferLocalRef);
            }
        }

        public static bool LimitedAdTracking
        {
            [Register("getLimitedAdTracking", "()Z", "GetGetLimitedAdTrackingHandler")]
            get
            {
                // The signature "()Z" means no arguments and a Java boolean result, which JNI
                // returns directly with no reference to release.
                if (id_getLimitedAdTracking == IntPtr.Zero)
                    id_getLimitedAdTracking = JNIEnv.GetStaticMethodID(class_ref, "getLimitedAdTracking", "()Z");
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_getLimitedAdTracking);
            }
        }

        [Register("init", "(Landroid/app/Activity;)V", "")]
        public static void Init(Activity p0)
        {
            if (id_init_Landroid_app_Activity_ == IntPtr.Zero)
                id_init_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID(class_ref, "init", "(Landroid/app/Activity;)V");
            // The array length matches the single Activity parameter in the
            // "(Landroid/app/Activity;)V" signature. JValue carries the Activity's Java handle.
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            // Init is static and works on the Java class directly, so no AldeRaAdvertisingId
            // instance is needed.
            JNIEnv.CallStaticVoidMethod(class_ref, id_init_Landroid_app_Activity_, args);
        }

        /// <summary>
        /// Abstract managed view of the Java binder class nested in GoogleAdvertisingInfo. Managed
        /// subclasses supply GetEnabled, Id and AsBinder, and Java reaches them through the n_
        /// callbacks.
        /// </summary>
        [Register("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder", DoNotGenerateAcw = true)]
        public abstract class GoogleAdvertisingInfoGoogleAdvertisingInfoBinder : Binder, IGoogleAdvertisingInfo
        {
            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor;
            /// <summary>
            /// Delegates for Java-to-managed callbacks are built once by their handler getters.
            /// They are held in static fields so the same delegate stays referenced for the life of
            /// the process.
            /// </summary>
            private static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
            private static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
            private static Delegate cb_getEnabled_Z;
            private static Delegate cb_getId;
            private static Delegate cb_asBinder;

            /// <summary>
            /// Java signature "(Z)Z": takes a boolean and returns a boolean. Java calls on a
            /// managed subclass arrive here through n_GetEnabled_Z.
            /// </summary>
            [Register("getEnabled", "(Z)Z", "GetGetEnabled_ZHandler")]
            public abstract bool GetEnabled(bool p0);

            public abstract string Id
            {
                [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
                get;
            }

            /// <summary>
            /// Java calls to asBinder on a managed subclass are served through n_AsBinder, which
            /// hands back a local reference to the returned binder.
            /// </summary>
            [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
            public abstract IBinder AsBinder();

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(GoogleAdvertisingInfoGoogleAdvertisingInfoBinder); }
            }

            /// <summary>
            /// Used when a Java object of this class reaches managed code. Because the class is
            /// abstract, the runtime wraps such objects with
            /// GoogleAdvertisingInfoGoogleAdvertisingInfoBinderInvoker.
            /// </summary>
            protected GoogleAdvertisingInfoGoogleAdvertisingInfoBinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public GoogleAdvertisingInfoGoogleAdvertisingInfoBinder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // Same split as the outer constructor. A subclass is created from its own Java
                // class so that the abstract members reach its managed overrides.
                if (GetType() != typeof(GoogleAdvertisingInfoGoogleAdvertisingInfoBinder))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            }

            /// <summary>
            /// The runtime finds this method by the name given as the third argument of
            /// OnTransact's Register attribute. It uses the returned delegate as the native
            /// implementation when a managed subclass overrides onTransact.
            /// </summary>
            private static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler()
            {
                if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                    cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>(n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I));
                return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
            }

            /// <summary>
            /// Turns the raw JNI handles into managed wrappers before dispatching to the virtual
            /// OnTransact. DoNotTransfer is used because the references belong to the Java caller
            /// for the length of this call.
            /// </summary>
            private static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
            {
                var __this = Java.Lang.Object.GetObject<GoogleAdvertisingInfoGoogleAdvertisingInfoBinder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p1 = Java.Lang.Object.GetObject<Parcel>(native_p1, JniHandleOwnership.DoNotTransfer);
                var p2 = Java.Lang.Object.GetObject<Parcel>(native_p2, JniHandleOwnership.DoNotTransfer);
                return __this.OnTransact(p0, p1, p2, p3);
            }

            [Register("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
            public virtual bool OnTransact(int p0, Parcel p1, Parcel p2, int p3)
            {
                // Signature "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z": an int code, two
                // Parcels and an int of flags, returning a boolean, as in the Android Binder
                // onTransact contract.
                if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
                    id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");
                JValue[] args = new JValue[4];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);
                args[3] = new JValue(p3);
                // When the runtime type is exactly this class, a normal virtual Java call is made.
                // For a managed subclass calling base.OnTransact, GetType() differs, so the Java
                // method of ThresholdClass is called nonvirtually. A virtual call there would
                // route back through n_OnTransact into the override and recurse without end.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, args);
                // This path looks up the method ID on every call instead of caching it.
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), args);
            }

            private static Delegate GetGetEnabled_ZHandler()
            {
                if (cb_getEnabled_Z == null)
                    cb_getEnabled_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, bool>(n_GetEnabled_Z));
                return cb_getEnabled_Z;
            }

            /// <summary>
            /// Finds the managed object behind the Java reference and forwards the boolean argument
            /// to its GetEnabled override. The result goes back to Java as the boolean return
            /// value.
            /// </summary>
            private static bool n_GetEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = Java.Lang.Object.GetObject<GoogleAdvertisingInfoGoogleAdvertisingInfoBinder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.GetEnabled(p0);
            }

            private static Delegate GetGetIdHandler()
            {
                if (cb_getId == null)
                    cb_getId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetId));
                return cb_getId;
            }

            private static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<GoogleAdvertisingInfoGoogleAdvertisingInfoBinder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString makes a new local Java string from the managed Id, and Java receives
                // it as the method's return value.
                return JNIEnv.NewString(__this.Id);
            }

            private static Delegate GetAsBinderHandler()
            {
                if (cb_asBinder == null)
                    cb_asBinder = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_AsBinder));
                return cb_asBinder;
            }

            private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<GoogleAdvertisingInfoGoogleAdvertisingInfoBinder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle turns the managed IBinder wrapper into a local JNI reference
                // that Java can receive as the return value.
                return JNIEnv.ToLocalJniHandle(__this.AsBinder());
            }

            /// <summary>
            /// Concrete managed view of the Java implementation class nested inside the binder. It
            /// has only the activation constructor, so instances exist only as wrappers of Java
            /// objects obtained elsewhere.
            /// </summary>
            [Register("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder$GoogleAdvertisingInfoImplementation", DoNotGenerateAcw = true)]
            public class GoogleAdvertisingInfoImplementation : Java.Lang.Object, IGoogleAdvertisingInfo
            {
                internal static IntPtr java_class_handle;
                private static Delegate cb_getId;
                private static IntPtr id_getId;
                private static Delegate cb_asBinder;
                private static IntPtr id_asBinder;
                private static Delegate cb_getEnabled_Z;
                private static IntPtr id_getEnabled_Z;

                internal static IntPtr class_ref
                {
                    get { return JNIEnv.FindClass("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder$GoogleAdvertisingInfoImplementation", ref java_class_handle); }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                protected override Type ThresholdType
                {
                    get { return typeof(GoogleAdvertisingInfoImplementation); }
                }

                protected GoogleAdvertisingInfoImplementation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                private static Delegate GetGetIdHandler()
                {
                    if (cb_getId == null)
                        cb_getId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetId));
                    return cb_getId;
                }

                /// <summary>
                /// Java-to-managed entry for getId. It finds the wrapper for the Java object and
                /// returns a new local Java string made from the managed Id value.
                /// </summary>
                private static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
                {
                    var __this = Java.Lang.Object.GetObject<GoogleAdvertisingInfoImplementation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                    return JNIEnv.NewString(__this.Id);
                }

                /// <summary>
                /// A direct call from this exact type invokes getId virtually. Calls from managed
                /// subclasses go nonvirtually to this Java class, following the same ThresholdType
                /// test as the other virtual members.
                /// </summary>
                public virtual string Id
                {
                    [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
                    get
                    {
                        if (id_getId == IntPtr.Zero)
                            id_getId = JNIEnv.GetMethodID(class_ref, "getId", "()Ljava/lang/String;");
                        if (GetType() == ThresholdType)
                            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getId), JniHandleOwnership.TransferLocalRef);
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                    }
                }

                private static Delegate GetAsBinderHandler()
                {
                    if (cb_asBinder == null)
                        cb_asBinder = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_AsBinder));
                    return cb_asBinder;
                }

                private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
                {
                    var __this = Java.Lang.Object.GetObject<GoogleAdvertisingInfoImplementation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                    return JNIEnv.ToLocalJniHandle(__this.AsBinder());
                }

                /// <summary>
                /// Returns the Java binder as an IBinder wrapper. With TransferLocalRef, the
                /// returned local reference is taken over by that wrapper.
                /// </summary>
                [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
                public virtual IBinder AsBinder()
                {
                    if (id_asBinder == IntPtr.Zero)
                        id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
                    return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
                }

                private static Delegate GetGetEnabled_ZHandler()
                {
                    if (cb_getEnabled_Z == null)
                        cb_getEnabled_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, bool>(n_GetEnabled_Z));
                    return cb_getEnabled_Z;
                }

                private static bool n_GetEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0)
                {
                    var __this = Java.Lang.Object.GetObject<GoogleAdvertisingInfoImplementation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                    return __this.GetEnabled(p0);
                }

                /// <summary>
                /// The boolean argument travels in a one-element JValue array that matches the
                /// "(Z)Z" signature.
                /// </summary>
                [Register("getEnabled", "(Z)Z", "GetGetEnabled_ZHandler")]
                public virtual bool GetEnabled(bool p0)
                {
                    if (id_getEnabled_Z == IntPtr.Zero)
                        id_getEnabled_Z = JNIEnv.GetMethodID(class_ref, "getEnabled", "(Z)Z");
                    JValue[] args = new JValue[1];
                    args[0] = new JValue(p0);
                    // Example: a managed subclass overriding GetEnabled and calling
                    // base.GetEnabled(true) takes the nonvirtual branch, so the Java
                    // implementation runs once instead of dispatching back to the override.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallBooleanMethod(Handle, id_getEnabled_Z, args);
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEnabled", "(Z)Z"), args);
                }
            }
        }

        /// <summary>
        /// Wrapper that the runtime uses for Java objects of the abstract binder class. It is
        /// registered under the same Java name and implements each abstract member with a plain
        /// virtual JNI call.
        /// </summary>
        [Register("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder", DoNotGenerateAcw = true)]
        internal class GoogleAdvertisingInfoGoogleAdvertisingInfoBinderInvoker : GoogleAdvertisingInfoGoogleAdvertisingInfoBinder
        {
            private static IntPtr id_getId;
            private static IntPtr id_getEnabled_Z;
            private static IntPtr id_asBinder;

            public GoogleAdvertisingInfoGoogleAdvertisingInfoBinderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            /// <summary>
            /// Because ThresholdType is this invoker type, the inherited OnTransact sees GetType()
            /// equal to ThresholdType and takes the virtual-call branch.
            /// </summary>
            protected override Type ThresholdType
            {
                get { return typeof(GoogleAdvertisingInfoGoogleAdvertisingInfoBinderInvoker); }
            }

            public override string Id
            {
                [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
                get
                {
                    // Method IDs are resolved against the abstract binder's class_ref. Virtual
                    // calls through that ID still reach the object's actual Java implementation.
                    if (id_getId == IntPtr.Zero)
                        id_getId = JNIEnv.GetMethodID(GoogleAdvertisingInfoGoogleAdvertisingInfoBinder.class_ref, "getId", "()Ljava/lang/String;");
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getId), JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("getEnabled", "(Z)Z", "GetGetEnabled_ZHandler")]
            public override bool GetEnabled(bool p0)
            {
                if (id_getEnabled_Z == IntPtr.Zero)
                    id_getEnabled_Z = JNIEnv.GetMethodID(GoogleAdvertisingInfoGoogleAdvertisingInfoBinder.class_ref, "getEnabled", "(Z)Z");
                JValue[] args = new JValue[1];
                args[0] = new JValue(p0);
                // Calls are made virtually with no ThresholdType check, so the Java object's own
                // getEnabled runs.
                return JNIEnv.CallBooleanMethod(Handle, id_getEnabled_Z, args);
            }

            [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
            public override IBinder AsBinder()
            {
                if (id_asBinder == IntPtr.Zero)
                    id_asBinder = JNIEnv.GetMethodID(GoogleAdvertisingInfoGoogleAdvertisingInfoBinder.class_ref, "asBinder", "()Landroid/os/IBinder;");
                return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps any Java object that implements the GoogleAdvertisingInfo interface but has no
        /// managed class of its own. Each instance keeps its own class reference and method IDs.
        /// </summary>
        [Register("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo", DoNotGenerateAcw = true)]
        internal class IGoogleAdvertisingInfoInvoker : Java.Lang.Object, IGoogleAdvertisingInfo
        {
            /// <summary>
            /// Unlike the other types, this class reference and the method IDs below are per
            /// instance. They come from the wrapped object's runtime class, so different
            /// implementing classes each resolve their own methods.
            /// </summary>
            private IntPtr class_ref;
            private static Delegate cb_getId;
            private IntPtr id_getId;
            private static Delegate cb_getEnabled_Z;
            private IntPtr id_getEnabled_Z;
            private static Delegate cb_asBinder;
            private IntPtr id_asBinder;

            /// <summary>
            /// Returns the wrapper registered for the handle, which may be this invoker or a more
            /// specific managed type. The transfer flag decides who owns the passed reference.
            /// </summary>
            public static IGoogleAdvertisingInfo GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IGoogleAdvertisingInfo>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base-constructor argument, so the type check happens before any
            /// wrapper state is set up.
            /// </summary>
            private static IntPtr Validate(IntPtr handle)
            {
                // Example: passing a handle to an object that does not implement the interface
                // throws InvalidCastException naming the object's actual Java class and the
                // expected interface.
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.unity3d.ads.android.data.AldeRaAdvertisingId.GoogleAdvertisingInfo"));
                return handle;
            }

            /// <summary>
            /// class_ref is a global reference taken in the constructor, so it must be released
            /// explicitly. Zeroing it afterwards makes a second Dispose skip the delete.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IGoogleAdvertisingInfoInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns only a local reference. It is promoted to a global
                // reference so it stays valid beyond the current JNI frame, and then the local one
                // is released.
                IntPtr localRef = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localRef);
                JNIEnv.DeleteLocalRef(localRef);
            }

            /// <summary>
            /// ThresholdClass reports the wrapped object's actual class, not the interface.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(IGoogleAdvertisingInfoInvoker); }
            }

            private static Delegate GetGetIdHandler()
            {
                if (cb_getId == null)
                    cb_getId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetId));
                return cb_getId;
            }

            /// <summary>
            /// Java-to-managed entry for getId. It finds the managed object behind the handle,
            /// which may be any type that implements IGoogleAdvertisingInfo, and returns its Id as
            /// a new local Java string.
            /// </summary>
            private static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IGoogleAdvertisingInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.Id);
            }

            public string Id
            {
                get
                {
                    // The ID is cached per instance because it belongs to this object's class.
                    if (id_getId == IntPtr.Zero)
                        id_getId = JNIEnv.GetMethodID(class_ref, "getId", "()Ljava/lang/String;");
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getId), JniHandleOwnership.TransferLocalRef);
                }
            }

            private static Delegate GetGetEnabled_ZHandler()
            {
                if (cb_getEnabled_Z == null)
                    cb_getEnabled_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, bool>(n_GetEnabled_Z));
                return cb_getEnabled_Z;
            }

            private static bool n_GetEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = Java.Lang.Object.GetObject<IGoogleAdvertisingInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.GetEnabled(p0);
            }

            /// <summary>
            /// One boolean argument is wrapped in JValue and passed to the object's getEnabled
            /// through a virtual call.
            /// </summary>
            public bool GetEnabled(bool p0)
            {
                if (id_getEnabled_Z == IntPtr.Zero)
                    id_getEnabled_Z = JNIEnv.GetMethodID(class_ref, "getEnabled", "(Z)Z");
                JValue[] args = new JValue[1];
                args[0] = new JValue(p0);
                return JNIEnv.CallBooleanMethod(Handle, id_getEnabled_Z, args);
            }

            private static Delegate GetAsBinderHandler()
            {
                if (cb_asBinder == null)
                    cb_asBinder = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_AsBinder));
                return cb_asBinder;
            }

            private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IGoogleAdvertisingInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AsBinder());
            }

            /// <summary>
            /// Asks the Java object for its binder and wraps the result. TransferLocalRef hands the
            /// returned local reference to that wrapper.
            /// </summary>
            public IBinder AsBinder()
            {
                if (id_asBinder == IntPtr.Zero)
                    id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
                return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Static initializer that looks up the interface class once, when the type is first
            /// initialized. This happens before Validate can run in any constructor.
            /// </summary>
            private static IntPtr java_class_ref = JNIEnv.FindClass("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo");
        }

        /// <summary>
        /// Managed view of the Java ServiceConnection used with the advertising service. It has
        /// only the activation constructor, so instances wrap Java objects created on the Java
        /// side.
        /// </summary>
        [Register("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingServiceConnection", DoNotGenerateAcw = true)]
        public class GoogleAdvertisingServiceConnection : Java.Lang.Object, IServiceConnection
        {
            internal static IntPtr java_class_handle;
            private static Delegate cb_getBinder;
            private static IntPtr id_getBinder;
            private static Delegate cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_;
            private static IntPtr id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_;
            private static Delegate cb_onServiceDisconnected_Landroid_content_ComponentName_;
            private static IntPtr id_onServiceDisconnected_Landroid_content_ComponentName_;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingServiceConnection", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(GoogleAdvertisingServiceConnection); }
            }

            /// <summary>
            /// Wraps an existing Java connection object. The transfer flag decides ownership of the
            /// passed reference.
            /// </summary>
            protected GoogleAdvertisingServiceConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            private static Delegate GetGetBinderHandler()
            {
                if (cb_getBinder == null)
                    cb_getBinder = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBinder));
                return cb_getBinder;
            }

            private static IntPtr n_GetBinder(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<GoogleAdvertisingServiceConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the managed Binder property value into a local JNI reference returned
                // to Java.
                return JNIEnv.ToLocalJniHandle(__this.Binder);
            }

            /// <summary>
            /// Returns the binder exposed by the Java getBinder method as an IBinder wrapper.
            /// Managed subclasses go through the nonvirtual branch, as in the other virtual
            /// members.
            /// </summary>
            public virtual IBinder Binder
            {
                [Register("getBinder", "()Landroid/os/IBinder;", "GetGetBinderHandler")]
                get
                {
                    if (id_getBinder == IntPtr.Zero)
                        id_getBinder = JNIEnv.GetMethodID(class_ref, "getBinder", "()Landroid/os/IBinder;");
                    if (GetType() == ThresholdType)
                        return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallObjectMethod(Handle, id_getBinder), JniHandleOwnership.TransferLocalRef);
                    return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            private static Delegate GetOnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_Handler()
            {
                if (cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ == null)
                    cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_));
                return cb_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_;
            }

            /// <summary>
            /// DoNotTransfer leaves both references with the Java caller while the component name
            /// and binder are forwarded to OnServiceConnected.
            /// </summary>
            private static void n_OnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var __this = Java.Lang.Object.GetObject<GoogleAdvertisingServiceConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<ComponentName>(native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = Java.Lang.Object.GetObject<IBinder>(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnServiceConnected(p0, p1);
            }

            /// <summary>
            /// Two-argument JValue array matching the
            /// "(Landroid/content/ComponentName;Landroid/os/IBinder;)V" signature.
            /// </summary>
            [Register("onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V", "GetOnServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_Handler")]
            public virtual void OnServiceConnected(ComponentName p0, IBinder p1)
            {
                if (id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ == IntPtr.Zero)
                    id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ = JNIEnv.GetMethodID(class_ref, "onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V");
                JValue[] args = new JValue[2];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                // A call from this exact type goes to the Java implementation virtually. A call
                // made as base from a managed subclass goes nonvirtually to this class's Java
                // method, so it does not loop back into the managed override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V"), args);
            }

            private static Delegate GetOnServiceDisconnected_Landroid_content_ComponentName_Handler()
            {
                if (cb_onServiceDisconnected_Landroid_content_ComponentName_ == null)
                    cb_onServiceDisconnected_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnServiceDisconnected_Landroid_content_ComponentName_));
                return cb_onServiceDisconnected_Landroid_content_ComponentName_;
            }

            private static void n_OnServiceDisconnected_Landroid_content_ComponentName_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<GoogleAdvertisingServiceConnection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<ComponentName>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnServiceDisconnected(p0);
            }

            /// <summary>
            /// Forwards the disconnect notice to Java with the same virtual or nonvirtual choice,
            /// passing the component name as the single argument.
            /// </summary>
            [Register("onServiceDisconnected", "(Landroid/content/ComponentName;)V", "GetOnServiceDisconnected_Landroid_content_ComponentName_Handler")]
            public virtual void OnServiceDisconnected(ComponentName p0)
            {
                if (id_onServiceDisconnected_Landroid_content_ComponentName_ == IntPtr.Zero)
                    id_onServiceDisconnected_Landroid_content_ComponentName_ = JNIEnv.GetMethodID(class_ref, "onServiceDisconnected", "(Landroid/content/ComponentName;)V");
                JValue[] args = new JValue[1];
                args[0] = new JValue(p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onServiceDisconnected_Landroid_content_ComponentName_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onServiceDisconnected", "(Landroid/content/ComponentName;)V"), args);
            }
        }

        /// <summary>
        /// The third argument names IGoogleAdvertisingInfoInvoker as the type the runtime uses to
        /// wrap Java objects seen through this interface.
        /// </summary>
        [Register("com/unity3d/ads/android/data/AldeRaAdvertisingId$GoogleAdvertisingInfo", "", "Com.Unity3d.Ads.Android.Data.AldeRaAdvertisingId/IGoogleAdvertisingInfoInvoker")]
        public interface IGoogleAdvertisingInfo : IInterface
        {
            string Id
            {
                // The handler string names a method on the invoker type in the AldeRa assembly.
                // It must match both that type and the assembly name, or registration of a managed
                // implementation fails.
                [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Unity3d.Ads.Android.Data.AldeRaAdvertisingId/IGoogleAdvertisingInfoInvoker, AldeRa")]
                get;
            }

            /// <summary>
            /// The handler string follows the same type-and-assembly form as the one on Id. The
            /// getter named there supplies the delegate through which Java reaches a managed
            /// GetEnabled.
            /// </summary>
            [Register("getEnabled", "(Z)Z", "GetGetEnabled_ZHandler:Com.Unity3d.Ads.Android.Data.AldeRaAdvertisingId/IGoogleAdvertisingInfoInvoker, AldeRa")]
            bool GetEnabled(bool p0);
        }
    }
}
