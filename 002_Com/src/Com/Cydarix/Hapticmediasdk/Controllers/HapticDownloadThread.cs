/*
 * Exposes a Java thread class to managed code through JNI: each property or method looks up a JNI
 * field or method ID on first use, caches it in a static field, then reads, writes or invokes the
 * Java member through class_ref. The constructor builds the Java object, and for a managed
 * subclass it asks the runtime to create that subclass's Java peer instead. The overridable
 * instance members are also registered with handler names, so Java calls on a managed subclass
 * arrive at static n_ methods that find the managed peer and run its override. Any instance member
 * needs Handle, so the object must come from a constructor first.
 */
using System;
using Android.Runtime;
namespace Com.Cydarix.Hapticmediasdk.Controllers {
    /// <summary>
    /// DoNotGenerateAcw=true tells the build not to generate a Java callable wrapper for this type,
    /// since the Java class named here already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/cydarix/hapticmediasdk/controllers/HapticDownloadThread", DoNotGenerateAcw=true)]
    public class HapticDownloadThread : global::Java.Lang.Thread
    {

        /// <summary>
        /// Cached JNI field ID for the static int field below; it stays IntPtr.Zero until the first
        /// get or set looks it up.
        /// </summary>
        static IntPtr b04150415Е041504150415_jfieldId;

        [Register ("b04150415Е041504150415")]
        public static int B04150415Е041504150415 {
            get {
                // "I" is the JNI type signature for int, so the lookup fails if the Java field has
                // any other type.
                if (b04150415Е041504150415_jfieldId == IntPtr.Zero)
                    b04150415Е041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04150415Е041504150415", "I");
                return  JNIEnv.GetStaticIntField (class_ref, b04150415Е041504150415_jfieldId);
            }
            set {
                // The setter does its own lookup so that a set before any get still works.
                if (b04150415Е041504150415_jfieldId == IntPtr.Zero)
                    b04150415Е041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04150415Е041504150415", "I");
                    try {
                    JNIEnv.SetStaticField (class_ref, b04150415Е041504150415_jfieldId, value);
                    } finally {
                    }

            }
        }

        /// <summary>
        /// Cached JNI field ID, filled on first access in the same way as the field above.
        /// </summary>
        static IntPtr b0415ЕЕ041504150415_jfieldId;

        [Register ("b0415ЕЕ041504150415")]
        public static int B0415ЕЕ041504150415 {
            get {
                if (b0415ЕЕ041504150415_jfieldId == IntPtr.Zero)
                    b0415ЕЕ041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415ЕЕ041504150415", "I");
                return  JNIEnv.GetStaticIntField (class_ref, b0415ЕЕ041504150415_jfieldId);
            }
            set {
                if (b0415ЕЕ041504150415_jfieldId == IntPtr.Zero)
                    b0415ЕЕ041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415ЕЕ041504150415", "I");
                    try {
                    JNIEnv.SetStaticField (class_ref, b0415ЕЕ041504150415_jfieldId, value);
                    } finally {
                    }

            }
        }

        /// <summary>
        /// Cached JNI field ID, filled on first access in the same way as the field above.
        /// </summary>
        static IntPtr bЕ0415Е041504150415_jfieldId;

        [Register ("bЕ0415Е041504150415")]
        public static int BЕ0415Е041504150415 {
            get {
                if (bЕ0415Е041504150415_jfieldId == IntPtr.Zero)
                    bЕ0415Е041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ0415Е041504150415", "I");
                return  JNIEnv.GetStaticIntField (class_ref, bЕ0415Е041504150415_jfieldId);
            }
            set {
                if (bЕ0415Е041504150415_jfieldId == IntPtr.Zero)
                    bЕ0415Е041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ0415Е041504150415", "I");
                    try {
                    JNIEnv.SetStaticField (class_ref, bЕ0415Е041504150415_jfieldId, value);
                    } finally {
                    }

            }
        }

        /// <summary>
        /// Cached JNI field ID, filled on first access in the same way as the field above.
        /// </summary>
        static IntPtr bЕЕ0415041504150415_jfieldId;

        [Register ("bЕЕ0415041504150415")]
        public static int BЕЕ0415041504150415 {
            get {
                if (bЕЕ0415041504150415_jfieldId == IntPtr.Zero)
                    bЕЕ0415041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ0415041504150415", "I");
                return  JNIEnv.GetStaticIntField (class_ref, bЕЕ0415041504150415_jfieldId);
            }
            set {
                if (bЕЕ0415041504150415_jfieldId == IntPtr.Zero)
                    bЕЕ0415041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ0415041504150415", "I");
                    try {
                    JNIEnv.SetStaticField (class_ref, bЕЕ0415041504150415_jfieldId, value);
                    } finally {
                    }

            }
        }

        /// <summary>
        /// Handle to the Java class, passed by ref so FindClass can store it on the first call and
        /// reuse it after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/controllers/HapticDownloadThread", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the members below tell this exact class apart from
        /// a managed subclass when choosing virtual or nonvirtual calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (HapticDownloadThread); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes ownership of javaReference.
        /// </summary>
        protected HapticDownloadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_FileManager_;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Landroid/os/Handler;ZLcom/cydarix/hapticmediasdk/utils/FileManager;)V", "")]
        public unsafe HapticDownloadThread (string p0, global::Android.OS.Handler p1, bool p2, global::Com.Cydarix.Hapticmediasdk.Utils.FileManager p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists and this managed peer is only
            // being attached to it; going on would create a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // NewString returns a local reference, which the finally block deletes even when
            // creation throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The four slots follow the constructor signature in order: String, Handler,
                // boolean ("Z") and FileManager.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                // For a managed subclass, the runtime type is passed so that the subclass's own
                // Java peer class is instantiated; no method ID is cached on this path because the
                // ID depends on that type.
                if (GetType () != typeof (HapticDownloadThread)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Landroid/os/Handler;ZLcom/cydarix/hapticmediasdk/utils/FileManager;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Landroid/os/Handler;ZLcom/cydarix/hapticmediasdk/utils/FileManager;)V", __args);
                    return;
                }

                // The exact-type path caches the "<init>" ID, because here it always belongs to
                // class_ref.
                if (id_ctor_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_FileManager_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_FileManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Landroid/os/Handler;ZLcom/cydarix/hapticmediasdk/utils/FileManager;)V");
                // TransferLocalRef hands the new local reference to this object, which takes it
                // over as its Handle.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_FileManager_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_FileManager_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached so the native-method delegate is created only once per process.
        /// </summary>
        static Delegate cb_isFirstPacketReady;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given in the getter's Register attribute and
        /// uses the delegate to bind Java's isFirstPacketReady to managed code for a managed
        /// subclass.
        /// </summary>
        static Delegate GetIsFirstPacketReadyHandler ()
        {
            if (cb_isFirstPacketReady == null)
                cb_isFirstPacketReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFirstPacketReady);
            return cb_isFirstPacketReady;
        }

        static bool n_IsFirstPacketReady (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because native__this belongs to the Java caller and must not be
            // released by the managed peer.
            global::Com.Cydarix.Hapticmediasdk.Controllers.HapticDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual property, so a managed override is what actually runs.
            return __this.IsFirstPacketReady;
        }
#pragma warning restore 0169

        static IntPtr id_isFirstPacketReady;
        public virtual bool IsFirstPacketReady {
            [Register ("isFirstPacketReady", "()Z", "GetIsFirstPacketReadyHandler")] get {
                if (id_isFirstPacketReady == IntPtr.Zero)
                    id_isFirstPacketReady = JNIEnv.GetMethodID (class_ref, "isFirstPacketReady", "()Z");
                try {
                    // For HapticDownloadThread itself a normal virtual call is made. For a managed
                    // subclass, a virtual Java call would land back in n_IsFirstPacketReady and
                    // the override, recursing when the override calls base, so the Java
                    // implementation is called nonvirtually; that method ID is looked up on every
                    // call.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_isFirstPacketReady);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFirstPacketReady", "()Z"));
                } finally {
                }
            }
        }

        static IntPtr id_b0415Е0415041504150415;
        /// <summary>
        /// With no handler name in the attribute, this static Java method cannot be overridden from
        /// managed code; it takes no arguments and returns the Java int result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("b0415Е0415041504150415", "()I", "")]
        public static int B0415Е0415041504150415 ()
        {
            if (id_b0415Е0415041504150415 == IntPtr.Zero)
                id_b0415Е0415041504150415 = JNIEnv.GetStaticMethodID (class_ref, "b0415Е0415041504150415", "()I");
            try {
                return JNIEnv.CallStaticIntMethod  (class_ref, id_b0415Е0415041504150415);
            } finally {
            }
        }

        static IntPtr id_b0427ЧЧЧЧЧ;
        /// <summary>
        /// Same no-argument static call pattern as the method above, with its own cached ID.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("b0427ЧЧЧЧЧ", "()I", "")]
        public static int B0427ЧЧЧЧЧ ()
        {
            if (id_b0427ЧЧЧЧЧ == IntPtr.Zero)
                id_b0427ЧЧЧЧЧ = JNIEnv.GetStaticMethodID (class_ref, "b0427ЧЧЧЧЧ", "()I");
            try {
                return JNIEnv.CallStaticIntMethod  (class_ref, id_b0427ЧЧЧЧЧ);
            } finally {
            }
        }

        static IntPtr id_bЕ04150415041504150415;
        /// <summary>
        /// Same no-argument static call pattern, with its own cached ID.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("bЕ04150415041504150415", "()I", "")]
        public static int BЕ04150415041504150415 ()
        {
            if (id_bЕ04150415041504150415 == IntPtr.Zero)
                id_bЕ04150415041504150415 = JNIEnv.GetStaticMethodID (class_ref, "bЕ04150415041504150415", "()I");
            try {
                return JNIEnv.CallStaticIntMethod  (class_ref, id_bЕ04150415041504150415);
            } finally {
            }
        }

        static Delegate cb_terminate;
#pragma warning disable 0169
        static Delegate GetTerminateHandler ()
        {
            if (cb_terminate == null)
                cb_terminate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Terminate);
            return cb_terminate;
        }

        static void n_Terminate (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed peer without taking ownership, then dispatches through the
            // virtual method so a subclass override runs.
            global::Com.Cydarix.Hapticmediasdk.Controllers.HapticDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Terminate ();
        }
#pragma warning restore 0169

        static IntPtr id_terminate;
        [global::Android.Runtime.RegisterAttribute ("terminate", "()V", "GetTerminateHandler")]
        public virtual void Terminate ()
        {
            if (id_terminate == IntPtr.Zero)
                id_terminate = JNIEnv.GetMethodID (class_ref, "terminate", "()V");
            try {

                // The same virtual versus nonvirtual choice as in IsFirstPacketReady keeps a
                // managed override that calls base from recursing.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_terminate);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminate", "()V"));
            } finally {
            }
        }

        static Delegate cb_writeToFile_Ljava_io_InputStream_I;
#pragma warning disable 0169
        static Delegate GetWriteToFile_Ljava_io_InputStream_IHandler ()
        {
            if (cb_writeToFile_Ljava_io_InputStream_I == null)
                cb_writeToFile_Ljava_io_InputStream_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_WriteToFile_Ljava_io_InputStream_I);
            return cb_writeToFile_Ljava_io_InputStream_I;
        }

        static bool n_WriteToFile_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Cydarix.Hapticmediasdk.Controllers.HapticDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java InputStream as a System.IO.Stream without owning the reference, which
            // stays with the Java caller.
            global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed override receives the wrapped stream and the int unchanged, and its bool
            // result goes back to Java.
            bool __ret = __this.WriteToFile (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_writeToFile_Ljava_io_InputStream_I;
        [global::Android.Runtime.RegisterAttribute ("writeToFile", "(Ljava/io/InputStream;I)Z", "GetWriteToFile_Ljava_io_InputStream_IHandler")]
        public virtual unsafe bool WriteToFile (global::System.IO.Stream p0, int p1)
        {
            if (id_writeToFile_Ljava_io_InputStream_I == IntPtr.Zero)
                id_writeToFile_Ljava_io_InputStream_I = JNIEnv.GetMethodID (class_ref, "writeToFile", "(Ljava/io/InputStream;I)Z");
            // Converts the managed Stream into a local Java InputStream reference; the finally
            // block deletes that reference once the Java call returns or throws.
            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
            try {
                // Two slots, in signature order: the InputStream, then the int ("I").
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);

                bool __rm;
                // The same exact-type check decides between a virtual call and a nonvirtual call
                // to the Java implementation.
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod  (Handle, id_writeToFile_Ljava_io_InputStream_I, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToFile", "(Ljava/io/InputStream;I)Z"), __args);
        return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
