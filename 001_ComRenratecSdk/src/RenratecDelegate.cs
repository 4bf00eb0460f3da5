/*
 * Connects a Java callback class to .NET in both directions, so that .NET subclasses can stand in
 * for it. Each Java method appears twice. A public virtual method sends a managed call into the
 * Java implementation over JNI. A static n_ entry point is reached from Java through the delegate
 * returned by the matching Get...Handler connector; it finds the managed peer and calls that same
 * virtual method, so a managed override receives the Java call. All of these share the lazily
 * filled class reference and the per-method static caches of JNI method IDs and delegates. The
 * first call to each outbound method resolves class_ref before the method-ID lookup that needs it,
 * and every string argument becomes a JNI local reference that is deleted once the call returns or
 * throws.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Renratec.Sdk.Model;
using Java.Interop;
using Java.Lang;

namespace Com.Renratec.Sdk {
    /// <java-name>
    /// com/renratec/sdk/RenratecDelegate
    /// </java-name>
    [global::Android.Runtime.RegisterAttribute("com/renratec/sdk/RenratecDelegate", DoNotGenerateAcw=true)]
    public abstract class RenratecDelegate : global::Java.Lang.Object {
        /// <summary>
        /// Holds the JNI class reference for com/renratec/sdk/RenratecDelegate. FindClass fills
        /// it the first time and reuses it after that. It is `new` because it hides the field of
        /// the same name on Java.Lang.Object.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Read by the constructor, by ThresholdClass and by the first method-ID lookup of each
        /// bound method. The name passed to FindClass is the JNI slash form of the Java class name,
        /// not the dotted form.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/renratec/sdk/RenratecDelegate", ref java_class_handle);
            }
        }

        /// <summary>
        /// Supplies the class used by every nonvirtual call. When a managed subclass calls a bound
        /// method, the Java implementation declared on this class runs, instead of a virtual
        /// dispatch that could end up in the subclass's own Java wrapper. Subclasses inherit this
        /// override, so it still names this Java class for them.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Every bound method compares GetType() with this type. An exact match means the object is
        /// a plain RenratecDelegate peer, so a normal virtual Java call is correct. Any other
        /// type means a managed subclass, which gets the nonvirtual path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            // Because subclasses inherit this override, it keeps returning this type for them
            // unless they override ThresholdType themselves. For example, an instance of a
            // subclass MyDelegate compares unequal to it, and each bound method then takes its
            // nonvirtual branch.
            get { return typeof (RenratecDelegate); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The caller passes the JNI reference and,
        /// through transfer, says whether this instance takes ownership of it. No Java object is
        /// created by this constructor.
        /// </summary>
        protected RenratecDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI ID of the Java no-argument constructor. It is filled on first use by the
        /// second path of the public constructor and kept for every later construction.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/constructor[@name='RenratecDelegate' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe RenratecDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached when this body runs, the constructor stops
            // here, so the same managed instance never gets a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // The finally block is empty, so an exception from any JNI call below passes straight
            // to whoever is constructing the object.
            try {
                // A managed subclass must be backed by the Java class registered for that
                // subclass, not by this base Java class. Otherwise Java calls to its methods would
                // never reach the managed overrides.
                if (GetType () != typeof (RenratecDelegate)) {
                    // StartCreateInstance, given GetType(), makes the Java object for the
                    // subclass's own registered Java class and returns a local reference.
                    // TransferLocalRef makes this instance the owner of that reference from here
                    // on.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    // Runs the Java no-argument constructor on the object now held in Handle. It
                    // runs after SetHandle, so this instance is already tied to the Java object
                    // while the Java constructor executes.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
                    // Returning here skips the path below, which would otherwise create a second
                    // Java object and replace the handle just set.
                    return;
                }

                // A zero value means the constructor ID has not been looked up yet; after the
                // first lookup, id_ctor is reused.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Only an exact RenratecDelegate instance reaches this point, so the Java base
                // class itself is created through the cached constructor ID.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Holds the delegate handed to the runtime for the Java didCacheInPlay callback. It stays
        /// null until the connector below first runs. Because the field is static, the delegate
        /// stays reachable for as long as the type is loaded.
        /// </summary>
        static Delegate cb_didCacheInPlay_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the third RegisterAttribute argument on DidCacheInPlay. The runtime
        /// calls it when it binds the Java native method of a managed subclass, and every call
        /// after the first returns the same cached delegate.
        /// </summary>
        static Delegate GetDidCacheInPlay_Ljava_lang_String_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the static entry point so it can serve as the
            // native method body. The Action<IntPtr, IntPtr, IntPtr> cast fixes the shape JNI
            // uses: environment, Java this, then the one String argument.
            if (cb_didCacheInPlay_Ljava_lang_String_ == null)
                cb_didCacheInPlay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheInPlay_Ljava_lang_String_);
            return cb_didCacheInPlay_Ljava_lang_String_;
        }

        /// <summary>
        /// Java enters here when didCacheInPlay runs on an object whose managed class overrides it.
        /// jnienv and native__this come from JNI, and native_p0 is a local reference to the Java
        /// String argument.
        /// </summary>
        static void n_DidCacheInPlay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Finds the managed peer of the Java this. DoNotTransfer leaves the reference with the
            // JNI caller, which owns the local references passed into a native method.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java String into a .NET string. The local reference stays owned by JNI,
            // so it is not deleted here.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The C# call is virtual, so it reaches the most-derived override. This is how the
            // Java callback reaches user code.
            __this.DidCacheInPlay (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of didCacheInPlay on this Java class. It is looked up on first use and shared
        /// by every instance.
        /// </summary>
        static IntPtr id_didCacheInPlay_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didCacheInPlay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didCacheInPlay", "(Ljava/lang/String;)V", "GetDidCacheInPlay_Ljava_lang_String_Handler")]
        public virtual unsafe void DidCacheInPlay (string p0)
        {
            // Zero means not yet looked up. After the first lookup the stored ID is reused, so
            // GetMethodID runs once for the virtual branch.
            if (id_didCacheInPlay_Ljava_lang_String_ == IntPtr.Zero)
                id_didCacheInPlay_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheInPlay", "(Ljava/lang/String;)V");
            // Creates a Java String as a local reference. Local references are a limited
            // per-thread resource, so this one is released in the finally block instead of being
            // left to pile up.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // One JValue slot per Java parameter. stackalloc places the array on the stack,
                // which is why the method is marked unsafe.
                JValue* __args = stackalloc JValue [1];
                // The JValue carries the JNI reference to the new Java String, not the .NET
                // string.
                __args [0] = new JValue (native_p0);
                // Example: an instance of a managed subclass MyDelegate has GetType() ==
                // MyDelegate, which differs from ThresholdType, so the else branch calls the Java
                // implementation on ThresholdClass directly. A virtual Java call there would find
                // the subclass's Java method, which forwards back into the managed override, so an
                // override that calls base would loop.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didCacheInPlay_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheInPlay", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Runs whether the Java call returns or throws, so the String local reference is
                // freed on both paths.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for didCacheInterstitial. It is filled on first request by the connector below
        /// and reused after that.
        /// </summary>
        static Delegate cb_didCacheInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Its name must match the third RegisterAttribute argument on DidCacheInterstitial
        /// exactly, because the runtime finds the connector by that name.
        /// </summary>
        static Delegate GetDidCacheInterstitial_Ljava_lang_String_Handler ()
        {
            // The null check lets every later request share one delegate instead of wrapping the
            // entry point again.
            if (cb_didCacheInterstitial_Ljava_lang_String_ == null)
                cb_didCacheInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheInterstitial_Ljava_lang_String_);
            return cb_didCacheInterstitial_Ljava_lang_String_;
        }

        /// <summary>
        /// Its three parameters mirror the Java descriptor (Ljava/lang/String;)V, following JNI's
        /// environment and this pointers.
        /// </summary>
        static void n_DidCacheInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // GetObject returns the managed instance registered for native__this, so the fields
            // and overrides of the user's subclass are the ones used.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // A virtual C# call, so an override of DidCacheInterstitial in any subclass receives
            // it.
            __this.DidCacheInterstitial (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Shared method-ID cache for didCacheInterstitial. The descriptor used to fill it must
        /// match the Java declaration, or GetMethodID fails.
        /// </summary>
        static IntPtr id_didCacheInterstitial_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didCacheInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didCacheInterstitial", "(Ljava/lang/String;)V", "GetDidCacheInterstitial_Ljava_lang_String_Handler")]
        public virtual unsafe void DidCacheInterstitial (string p0)
        {
            // Only on the first call: resolves class_ref and asks JNI for the ID of
            // didCacheInterstitial with the exact descriptor (Ljava/lang/String;)V.
            if (id_didCacheInterstitial_Ljava_lang_String_ == IntPtr.Zero)
                id_didCacheInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheInterstitial", "(Ljava/lang/String;)V");
            // Converted before the try, so the finally block only ever deletes a reference that
            // was actually created.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Exact-type instances use the cached ID with a normal virtual call. All others
                // take the nonvirtual call, which looks its ID up on ThresholdClass on every call
                // instead of using the cached field.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didCacheInterstitial_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheInterstitial", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Frees the String local reference created above.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached native-callback delegate for didCacheMoreApps. It is null until
        /// GetDidCacheMoreApps_Ljava_lang_String_Handler first runs.
        /// </summary>
        static Delegate cb_didCacheMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate that the runtime binds as the Java native didCacheMoreApps for a
        /// managed subclass.
        /// </summary>
        static Delegate GetDidCacheMoreApps_Ljava_lang_String_Handler ()
        {
            if (cb_didCacheMoreApps_Ljava_lang_String_ == null)
                cb_didCacheMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheMoreApps_Ljava_lang_String_);
            return cb_didCacheMoreApps_Ljava_lang_String_;
        }

        /// <summary>
        /// Carries a call from Java to the managed DidCacheMoreApps: converts the this reference
        /// and the String argument, then makes a virtual call.
        /// </summary>
        static void n_DidCacheMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Looks up the peer without taking ownership of native__this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Nothing is returned to Java, which matches the V (void) at the end of the Java
            // descriptor.
            __this.DidCacheMoreApps (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static, so every instance reuses one lookup of didCacheMoreApps.
        /// </summary>
        static IntPtr id_didCacheMoreApps_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didCacheMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didCacheMoreApps", "(Ljava/lang/String;)V", "GetDidCacheMoreApps_Ljava_lang_String_Handler")]
        public virtual unsafe void DidCacheMoreApps (string p0)
        {
            // The method name and descriptor are plain strings, so a typo in either one fails in
            // GetMethodID at run time, not at build time.
            if (id_didCacheMoreApps_Ljava_lang_String_ == IntPtr.Zero)
                id_didCacheMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheMoreApps", "(Ljava/lang/String;)V");
            // p0 goes to Java as a new String local reference, which the finally block releases.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Subclass instances land in the else branch; ThresholdType decides which branch
                // runs.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didCacheMoreApps_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheMoreApps", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Deleted after the call, whichever branch ran.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for didCacheRewardedVideo, built once by the connector below.
        /// </summary>
        static Delegate cb_didCacheRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The connector that the RegisterAttribute on DidCacheRewardedVideo names. Renaming it
        /// without updating that attribute breaks the binding of the Java native method.
        /// </summary>
        static Delegate GetDidCacheRewardedVideo_Ljava_lang_String_Handler ()
        {
            // Creates the wrapper only when the field is still null; later calls return the stored
            // delegate.
            if (cb_didCacheRewardedVideo_Ljava_lang_String_ == null)
                cb_didCacheRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheRewardedVideo_Ljava_lang_String_);
            return cb_didCacheRewardedVideo_Ljava_lang_String_;
        }

        /// <summary>
        /// Java's entry into the managed DidCacheRewardedVideo for objects whose managed class
        /// overrides it.
        /// </summary>
        static void n_DidCacheRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Maps the Java this to its managed instance, leaving the JNI reference with the
            // caller.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the Java String local reference into a .NET string without deleting the
            // reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the most-derived C# override.
            __this.DidCacheRewardedVideo (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the JNI method ID for didCacheRewardedVideo once it has been looked up.
        /// </summary>
        static IntPtr id_didCacheRewardedVideo_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didCacheRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didCacheRewardedVideo", "(Ljava/lang/String;)V", "GetDidCacheRewardedVideo_Ljava_lang_String_Handler")]
        public virtual unsafe void DidCacheRewardedVideo (string p0)
        {
            // A lazy lookup that uses class_ref, so the Java class is resolved first whenever the
            // ID is still zero.
            if (id_didCacheRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
                id_didCacheRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheRewardedVideo", "(Ljava/lang/String;)V");
            // Allocates the Java String before the try block that guarantees its deletion.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // A single slot, because the Java method takes one String.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The same type test as every other bound method; only the exact base type gets
                // virtual dispatch.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didCacheRewardedVideo_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheRewardedVideo", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Keeps local references from building up across repeated calls on one thread.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for the Java native didClickInterstitial, kept in a static field once created.
        /// </summary>
        static Delegate cb_didClickInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Called by the runtime through the name in the RegisterAttribute on DidClickInterstitial.
        /// </summary>
        static Delegate GetDidClickInterstitial_Ljava_lang_String_Handler ()
        {
            // A null field means no delegate exists yet; the wrapper is then created around
            // n_DidClickInterstitial_Ljava_lang_String_.
            if (cb_didClickInterstitial_Ljava_lang_String_ == null)
                cb_didClickInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidClickInterstitial_Ljava_lang_String_);
            return cb_didClickInterstitial_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives JNI's environment, the Java this and the String argument, all as raw pointers.
        /// </summary>
        static void n_DidClickInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer, because native__this belongs to the JNI frame of this call.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the argument text into managed memory.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed override, if any, of DidClickInterstitial.
            __this.DidClickInterstitial (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for didClickInterstitial, shared across instances and filled on first use.
        /// </summary>
        static IntPtr id_didClickInterstitial_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didClickInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didClickInterstitial", "(Ljava/lang/String;)V", "GetDidClickInterstitial_Ljava_lang_String_Handler")]
        public virtual unsafe void DidClickInterstitial (string p0)
        {
            // The ID is fetched only when the cache is zero; later calls skip GetMethodID on the
            // virtual path.
            if (id_didClickInterstitial_Ljava_lang_String_ == IntPtr.Zero)
                id_didClickInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didClickInterstitial", "(Ljava/lang/String;)V");
            // The only JNI object this method creates; the finally block deletes it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                // Slot 0 matches the first and only parameter in the Java descriptor.
                __args [0] = new JValue (native_p0);
                // Example: a call on a managed subclass instance goes to the else branch, which
                // runs the Java class's own didClickInterstitial without dispatching back into the
                // override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didClickInterstitial_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didClickInterstitial", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Frees the argument reference after either branch.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Static delegate for didClickMoreApps, created on first request.
        /// </summary>
        static Delegate cb_didClickMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector that pairs the Java method didClickMoreApps with
        /// n_DidClickMoreApps_Ljava_lang_String_.
        /// </summary>
        static Delegate GetDidClickMoreApps_Ljava_lang_String_Handler ()
        {
            // Lazily wraps the entry point; later requests reuse the same delegate.
            if (cb_didClickMoreApps_Ljava_lang_String_ == null)
                cb_didClickMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidClickMoreApps_Ljava_lang_String_);
            return cb_didClickMoreApps_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java; passes the event on to the managed DidClickMoreApps.
        /// </summary>
        static void n_DidClickMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Finds the managed peer that owns native__this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The conversion leaves ownership of native_p0 with JNI.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual, so subclass code runs.
            __this.DidClickMoreApps (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID of didClickMoreApps; zero until the first outbound call.
        /// </summary>
        static IntPtr id_didClickMoreApps_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didClickMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didClickMoreApps", "(Ljava/lang/String;)V", "GetDidClickMoreApps_Ljava_lang_String_Handler")]
        public virtual unsafe void DidClickMoreApps (string p0)
        {
            // The descriptor (Ljava/lang/String;)V must match the Java method exactly for this
            // lookup to succeed.
            if (id_didClickMoreApps_Ljava_lang_String_ == IntPtr.Zero)
                id_didClickMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didClickMoreApps", "(Ljava/lang/String;)V");
            // Converts the managed string into a Java String local reference.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Subclasses use the nonvirtual call so the Java base implementation runs, not a
                // dispatch back into managed code.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didClickMoreApps_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didClickMoreApps", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Releases the local reference even if the call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Holds the wrapped native callback for didClickRewardedVideo.
        /// </summary>
        static Delegate cb_didClickRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime obtains the native implementation for didClickRewardedVideo through this
        /// connector.
        /// </summary>
        static Delegate GetDidClickRewardedVideo_Ljava_lang_String_Handler ()
        {
            // The delegate is created once and reused for every later request.
            if (cb_didClickRewardedVideo_Ljava_lang_String_ == null)
                cb_didClickRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidClickRewardedVideo_Ljava_lang_String_);
            return cb_didClickRewardedVideo_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java-to-managed bridge for didClickRewardedVideo.
        /// </summary>
        static void n_DidClickRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Looks up the managed object without taking ownership of the JNI reference.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the managed override through normal C# dispatch.
            __this.DidClickRewardedVideo (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Shared JNI method-ID cache for didClickRewardedVideo.
        /// </summary>
        static IntPtr id_didClickRewardedVideo_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didClickRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didClickRewardedVideo", "(Ljava/lang/String;)V", "GetDidClickRewardedVideo_Ljava_lang_String_Handler")]
        public virtual unsafe void DidClickRewardedVideo (string p0)
        {
            // The first call performs the lookup; later calls reuse the stored ID.
            if (id_didClickRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
                id_didClickRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didClickRewardedVideo", "(Ljava/lang/String;)V");
            // Makes the Java String that is passed as the sole argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Chooses virtual or nonvirtual JNI dispatch from the runtime type, as in the
                // other bound methods.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didClickRewardedVideo_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didClickRewardedVideo", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Cleans up the String local reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for the Java native didCloseInterstitial; null until first requested.
        /// </summary>
        static Delegate cb_didCloseInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector whose name the RegisterAttribute on DidCloseInterstitial refers to.
        /// </summary>
        static Delegate GetDidCloseInterstitial_Ljava_lang_String_Handler ()
        {
            // Builds the delegate on first call only.
            if (cb_didCloseInterstitial_Ljava_lang_String_ == null)
                cb_didCloseInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCloseInterstitial_Ljava_lang_String_);
            return cb_didCloseInterstitial_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for didCloseInterstitial on managed subclasses.
        /// </summary>
        static void n_DidCloseInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed peer of native__this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed copy of the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Runs whichever C# override of DidCloseInterstitial is most derived.
            __this.DidCloseInterstitial (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for didCloseInterstitial, cached across instances.
        /// </summary>
        static IntPtr id_didCloseInterstitial_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didCloseInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didCloseInterstitial", "(Ljava/lang/String;)V", "GetDidCloseInterstitial_Ljava_lang_String_Handler")]
        public virtual unsafe void DidCloseInterstitial (string p0)
        {
            // Resolves class_ref and the ID together the first time through.
            if (id_didCloseInterstitial_Ljava_lang_String_ == IntPtr.Zero)
                id_didCloseInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCloseInterstitial", "(Ljava/lang/String;)V");
            // The String local reference created here is freed in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                // The lone argument slot holds the JNI String reference.
                __args [0] = new JValue (native_p0);
                // Virtual only when the runtime type is exactly RenratecDelegate.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didCloseInterstitial_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCloseInterstitial", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Runs after either JNI call, including when it throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Static delegate for the Java native didCloseMoreApps.
        /// </summary>
        static Delegate cb_didCloseMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this connector by name when it binds didCloseMoreApps for a managed
        /// subclass.
        /// </summary>
        static Delegate GetDidCloseMoreApps_Ljava_lang_String_Handler ()
        {
            // Null until the first request; created once and then kept.
            if (cb_didCloseMoreApps_Ljava_lang_String_ == null)
                cb_didCloseMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCloseMoreApps_Ljava_lang_String_);
            return cb_didCloseMoreApps_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges the Java callback didCloseMoreApps to managed code.
        /// </summary>
        static void n_DidCloseMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Uses the instance already registered for native__this, keeping its subclass state.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the argument without releasing JNI's reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Managed dispatch to the override.
            __this.DidCloseMoreApps (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the method ID used by the virtual branch of DidCloseMoreApps.
        /// </summary>
        static IntPtr id_didCloseMoreApps_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didCloseMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didCloseMoreApps", "(Ljava/lang/String;)V", "GetDidCloseMoreApps_Ljava_lang_String_Handler")]
        public virtual unsafe void DidCloseMoreApps (string p0)
        {
            // Fills the cache only when it is zero.
            if (id_didCloseMoreApps_Ljava_lang_String_ == IntPtr.Zero)
                id_didCloseMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCloseMoreApps", "(Ljava/lang/String;)V");
            // The new local reference for the String argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // A subclass instance gets the nonvirtual call, which looks up the ID on
                // ThresholdClass each time.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didCloseMoreApps_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCloseMoreApps", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Frees the argument's local reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for the Java native didCloseRewardedVideo.
        /// </summary>
        static Delegate cb_didCloseRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector tied to DidCloseRewardedVideo through its RegisterAttribute.
        /// </summary>
        static Delegate GetDidCloseRewardedVideo_Ljava_lang_String_Handler ()
        {
            // Created the first time the runtime asks for it; the same instance is returned after
            // that.
            if (cb_didCloseRewardedVideo_Ljava_lang_String_ == null)
                cb_didCloseRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCloseRewardedVideo_Ljava_lang_String_);
            return cb_didCloseRewardedVideo_Ljava_lang_String_;
        }

        /// <summary>
        /// Called by Java; hands the event to the managed DidCloseRewardedVideo.
        /// </summary>
        static void n_DidCloseRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Retrieves the managed peer without taking the JNI reference.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument to a .NET string.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Reaches subclass overrides through virtual dispatch.
            __this.DidCloseRewardedVideo (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for didCloseRewardedVideo, shared by all instances.
        /// </summary>
        static IntPtr id_didCloseRewardedVideo_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didCloseRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didCloseRewardedVideo", "(Ljava/lang/String;)V", "GetDidCloseRewardedVideo_Ljava_lang_String_Handler")]
        public virtual unsafe void DidCloseRewardedVideo (string p0)
        {
            // The lookup happens once; the ID then serves every later virtual call.
            if (id_didCloseRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
                id_didCloseRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCloseRewardedVideo", "(Ljava/lang/String;)V");
            // Allocates the Java String argument as a local reference.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The exact type gets a virtual JNI call, and everything else gets the nonvirtual
                // one on ThresholdClass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didCloseRewardedVideo_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCloseRewardedVideo", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Always releases the String local reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for didCompleteRewardedVideo, whose Java signature adds an int to the String.
        /// </summary>
        static Delegate cb_didCompleteRewardedVideo_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetDidCompleteRewardedVideo_Ljava_lang_String_IHandler ()
        {
            // The delegate type has four parameters: environment, this, the String reference and
            // the int.
            if (cb_didCompleteRewardedVideo_Ljava_lang_String_I == null)
                cb_didCompleteRewardedVideo_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_DidCompleteRewardedVideo_Ljava_lang_String_I);
            return cb_didCompleteRewardedVideo_Ljava_lang_String_I;
        }

        /// <summary>
        /// The int argument p1 arrives as a plain value and needs no conversion or ownership
        /// handling.
        /// </summary>
        static void n_DidCompleteRewardedVideo_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            // Resolves the managed peer of the Java this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the String argument needs converting; p1 is passed on unchanged.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Passes both values to the managed override.
            __this.DidCompleteRewardedVideo (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the (Ljava/lang/String;I)V overload of didCompleteRewardedVideo.
        /// </summary>
        static IntPtr id_didCompleteRewardedVideo_Ljava_lang_String_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didCompleteRewardedVideo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.RegisterAttribute ("didCompleteRewardedVideo", "(Ljava/lang/String;I)V", "GetDidCompleteRewardedVideo_Ljava_lang_String_IHandler")]
        public virtual unsafe void DidCompleteRewardedVideo (string p0, int p1)
        {
            // The descriptor must include the I, or GetMethodID would look for a different method.
            if (id_didCompleteRewardedVideo_Ljava_lang_String_I == IntPtr.Zero)
                id_didCompleteRewardedVideo_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "didCompleteRewardedVideo", "(Ljava/lang/String;I)V");
            // Only p0 needs a JNI reference; the int goes into its JValue directly.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Two slots: index 0 for the String and index 1 for the int.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // Example: p1 = 5 is stored as an int JValue holding 5 in slot 1, and no local
                // reference is created for it.
                __args [1] = new JValue (p1);
                // The same dispatch rule applies as for the one-argument methods.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didCompleteRewardedVideo_Ljava_lang_String_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCompleteRewardedVideo", "(Ljava/lang/String;I)V"), __args);
            } finally {
                // Deletes only native_p0, because p1 never became a JNI reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for the Java native didDismissInterstitial, created lazily.
        /// </summary>
        static Delegate cb_didDismissInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this connector through the name in the RegisterAttribute on
        /// DidDismissInterstitial.
        /// </summary>
        static Delegate GetDidDismissInterstitial_Ljava_lang_String_Handler ()
        {
            // Returns the stored delegate once it exists.
            if (cb_didDismissInterstitial_Ljava_lang_String_ == null)
                cb_didDismissInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDismissInterstitial_Ljava_lang_String_);
            return cb_didDismissInterstitial_Ljava_lang_String_;
        }

        /// <summary>
        /// Java's entry point for didDismissInterstitial.
        /// </summary>
        static void n_DidDismissInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Finds the managed object for native__this, leaving ownership with JNI.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed copy of the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual call into user code.
            __this.DidDismissInterstitial (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for didDismissInterstitial.
        /// </summary>
        static IntPtr id_didDismissInterstitial_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didDismissInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didDismissInterstitial", "(Ljava/lang/String;)V", "GetDidDismissInterstitial_Ljava_lang_String_Handler")]
        public virtual unsafe void DidDismissInterstitial (string p0)
        {
            // Looks up the ID only while the cache is zero.
            if (id_didDismissInterstitial_Ljava_lang_String_ == IntPtr.Zero)
                id_didDismissInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDismissInterstitial", "(Ljava/lang/String;)V");
            // A String local reference, freed in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Exact type gets a virtual call; subclasses get a nonvirtual one.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didDismissInterstitial_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissInterstitial", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Releases the argument reference after the call.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Static delegate for the Java native didDismissMoreApps.
        /// </summary>
        static Delegate cb_didDismissMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DidDismissMoreApps; it must keep the name used in the attribute.
        /// </summary>
        static Delegate GetDidDismissMoreApps_Ljava_lang_String_Handler ()
        {
            // Builds the wrapper on the first request.
            if (cb_didDismissMoreApps_Ljava_lang_String_ == null)
                cb_didDismissMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDismissMoreApps_Ljava_lang_String_);
            return cb_didDismissMoreApps_Ljava_lang_String_;
        }

        /// <summary>
        /// Brings the Java didDismissMoreApps callback into managed code.
        /// </summary>
        static void n_DidDismissMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Gets the managed peer without taking ownership of the reference.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the override.
            __this.DidDismissMoreApps (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID of didDismissMoreApps; zero until first looked up.
        /// </summary>
        static IntPtr id_didDismissMoreApps_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didDismissMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didDismissMoreApps", "(Ljava/lang/String;)V", "GetDidDismissMoreApps_Ljava_lang_String_Handler")]
        public virtual unsafe void DidDismissMoreApps (string p0)
        {
            // The lookup needs class_ref, which this call resolves on first use.
            if (id_didDismissMoreApps_Ljava_lang_String_ == IntPtr.Zero)
                id_didDismissMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDismissMoreApps", "(Ljava/lang/String;)V");
            // Makes a Java String local reference for the argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Subclass instances use the nonvirtual branch.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didDismissMoreApps_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissMoreApps", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Local reference cleanup that runs on every path.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for didDismissRewardedVideo.
        /// </summary>
        static Delegate cb_didDismissRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector the runtime uses to bind the Java native didDismissRewardedVideo.
        /// </summary>
        static Delegate GetDidDismissRewardedVideo_Ljava_lang_String_Handler ()
        {
            // Creates the delegate once; later requests get the same one.
            if (cb_didDismissRewardedVideo_Ljava_lang_String_ == null)
                cb_didDismissRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDismissRewardedVideo_Ljava_lang_String_);
            return cb_didDismissRewardedVideo_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for didDismissRewardedVideo.
        /// </summary>
        static void n_DidDismissRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed instance behind native__this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the Java String argument into a .NET string.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Reaches the subclass override.
            __this.DidDismissRewardedVideo (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Shared ID for didDismissRewardedVideo.
        /// </summary>
        static IntPtr id_didDismissRewardedVideo_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didDismissRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didDismissRewardedVideo", "(Ljava/lang/String;)V", "GetDidDismissRewardedVideo_Ljava_lang_String_Handler")]
        public virtual unsafe void DidDismissRewardedVideo (string p0)
        {
            // Fetches the ID on first use and keeps it.
            if (id_didDismissRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
                id_didDismissRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDismissRewardedVideo", "(Ljava/lang/String;)V");
            // Creates the local reference for p0.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The same threshold-type test as every other bound method.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didDismissRewardedVideo_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissRewardedVideo", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Releases native_p0 even if the call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for the Java native didDisplayInterstitial.
        /// </summary>
        static Delegate cb_didDisplayInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this connector through the RegisterAttribute on
        /// DidDisplayInterstitial.
        /// </summary>
        static Delegate GetDidDisplayInterstitial_Ljava_lang_String_Handler ()
        {
            // Lazy creation; the delegate is reused after the first call.
            if (cb_didDisplayInterstitial_Ljava_lang_String_ == null)
                cb_didDisplayInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDisplayInterstitial_Ljava_lang_String_);
            return cb_didDisplayInterstitial_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the Java callback didDisplayInterstitial to managed code.
        /// </summary>
        static void n_DidDisplayInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Looks up the managed peer; the JNI reference stays with the caller.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed copy of the argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch to the override.
            __this.DidDisplayInterstitial (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for didDisplayInterstitial, kept for every later call.
        /// </summary>
        static IntPtr id_didDisplayInterstitial_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didDisplayInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didDisplayInterstitial", "(Ljava/lang/String;)V", "GetDidDisplayInterstitial_Ljava_lang_String_Handler")]
        public virtual unsafe void DidDisplayInterstitial (string p0)
        {
            // Looks the ID up once, by name and descriptor.
            if (id_didDisplayInterstitial_Ljava_lang_String_ == IntPtr.Zero)
                id_didDisplayInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDisplayInterstitial", "(Ljava/lang/String;)V");
            // The Java String passed as the only argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The virtual branch is used only when the runtime type equals ThresholdType.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didDisplayInterstitial_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDisplayInterstitial", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Frees the String local reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Static delegate for the Java native didDisplayMoreApps.
        /// </summary>
        static Delegate cb_didDisplayMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by DidDisplayMoreApps's RegisterAttribute.
        /// </summary>
        static Delegate GetDidDisplayMoreApps_Ljava_lang_String_Handler ()
        {
            // Creates the wrapper only while the field is null.
            if (cb_didDisplayMoreApps_Ljava_lang_String_ == null)
                cb_didDisplayMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDisplayMoreApps_Ljava_lang_String_);
            return cb_didDisplayMoreApps_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives didDisplayMoreApps calls from Java.
        /// </summary>
        static void n_DidDisplayMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed object for the Java this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the most-derived C# implementation.
            __this.DidDisplayMoreApps (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for didDisplayMoreApps.
        /// </summary>
        static IntPtr id_didDisplayMoreApps_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didDisplayMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didDisplayMoreApps", "(Ljava/lang/String;)V", "GetDidDisplayMoreApps_Ljava_lang_String_Handler")]
        public virtual unsafe void DidDisplayMoreApps (string p0)
        {
            // A first-use lookup; later calls reuse the ID.
            if (id_didDisplayMoreApps_Ljava_lang_String_ == IntPtr.Zero)
                id_didDisplayMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDisplayMoreApps", "(Ljava/lang/String;)V");
            // Local reference for the String argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Subclasses get the nonvirtual call on ThresholdClass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didDisplayMoreApps_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDisplayMoreApps", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Deleted whether or not the call succeeded.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for the Java native didDisplayRewardedVideo.
        /// </summary>
        static Delegate cb_didDisplayRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The connector the runtime calls to bind didDisplayRewardedVideo.
        /// </summary>
        static Delegate GetDidDisplayRewardedVideo_Ljava_lang_String_Handler ()
        {
            // Built the first time it is requested.
            if (cb_didDisplayRewardedVideo_Ljava_lang_String_ == null)
                cb_didDisplayRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDisplayRewardedVideo_Ljava_lang_String_);
            return cb_didDisplayRewardedVideo_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for didDisplayRewardedVideo.
        /// </summary>
        static void n_DidDisplayRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Gets the managed peer without taking the JNI reference.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed override.
            __this.DidDisplayRewardedVideo (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for didDisplayRewardedVideo, shared by every instance.
        /// </summary>
        static IntPtr id_didDisplayRewardedVideo_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didDisplayRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("didDisplayRewardedVideo", "(Ljava/lang/String;)V", "GetDidDisplayRewardedVideo_Ljava_lang_String_Handler")]
        public virtual unsafe void DidDisplayRewardedVideo (string p0)
        {
            // Fills the cache on first use.
            if (id_didDisplayRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
                id_didDisplayRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDisplayRewardedVideo", "(Ljava/lang/String;)V");
            // Creates the Java String local reference.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Only the exact base type takes the virtual path.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didDisplayRewardedVideo_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDisplayRewardedVideo", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Frees native_p0 after the call.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for didFailToLoadInPlay, whose second parameter is a Java error object rather
        /// than a primitive.
        /// </summary>
        static Delegate cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the two-reference callback with descriptor
        /// (Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V. The $ marks a
        /// nested Java class.
        /// </summary>
        static Delegate GetDidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
        {
            // The delegate type takes four pointers: environment, this, the String reference and
            // the error-object reference.
            if (cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
                cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
            return cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
        }

        /// <summary>
        /// Both native_p0 and native_p1 are JNI references owned by the caller.
        /// </summary>
        static void n_DidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolves the managed peer of the Java this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the first argument to a .NET string.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Gets a managed wrapper of type CBError.CBImpressionError for native_p1.
            // DoNotTransfer leaves the reference with JNI.
            CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Passes the string and the error wrapper to the managed override.
            __this.DidFailToLoadInPlay (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the two-argument didFailToLoadInPlay.
        /// </summary>
        static IntPtr id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didFailToLoadInPlay' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renratec.sdk.Model.CBError.CBImpressionError']]"
        [global::Android.Runtime.RegisterAttribute ("didFailToLoadInPlay", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
        public virtual unsafe void DidFailToLoadInPlay (string p0, CBError.CBImpressionError p1)
        {
            // The descriptor names the nested error class with $, exactly as JNI requires.
            if (id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
                id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadInPlay", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
            // Only p0 needs a new reference; p1 already wraps a Java object.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Two slots: the String at index 0 and the error object at index 1.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // p1 is passed through its existing JNI handle, so no local reference is created
                // for it here.
                __args [1] = new JValue (p1);
                // The same dispatch rule as the other bound methods.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadInPlay", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), __args);
            } finally {
                // Deletes only the String reference, because p1's handle belongs to the p1 object.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for didFailToLoadInterstitial, which takes a String and a
        /// CBError.CBImpressionError.
        /// </summary>
        static Delegate cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
        /// <summary>
        /// The connector named in the RegisterAttribute on DidFailToLoadInterstitial.
        /// </summary>
        static Delegate GetDidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
        {
            // Creates the four-parameter wrapper on first request.
            if (cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
                cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
            return cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
        }

        /// <summary>
        /// Java enters here with two JNI references as arguments.
        /// </summary>
        static void n_DidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Finds the managed instance behind native__this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The String argument, converted without taking ownership.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the error argument as CBError.CBImpressionError without taking ownership.
            CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Calls the managed override with both converted values.
            __this.DidFailToLoadInterstitial (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Shared method-ID cache for didFailToLoadInterstitial.
        /// </summary>
        static IntPtr id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didFailToLoadInterstitial' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renratec.sdk.Model.CBError.CBImpressionError']]"
        [global::Android.Runtime.RegisterAttribute ("didFailToLoadInterstitial", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
        public virtual unsafe void DidFailToLoadInterstitial (string p0, CBError.CBImpressionError p1)
        {
            // The lookup uses the full two-parameter descriptor.
            if (id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
                id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadInterstitial", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
            // The new local reference for the String argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Slot 0 holds the String and slot 1 holds the error object.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // Uses p1's existing handle as the JValue.
                __args [1] = new JValue (p1);
                // Subclass instances use the nonvirtual branch.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadInterstitial", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), __args);
            } finally {
                // Releases the String reference only.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for the Java native didFailToLoadMoreApps.
        /// </summary>
        static Delegate cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this connector when it binds didFailToLoadMoreApps.
        /// </summary>
        static Delegate GetDidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
        {
            // Builds the delegate once.
            if (cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
                cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
            return cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
        }

        /// <summary>
        /// Receives the String and error references from Java.
        /// </summary>
        static void n_DidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolves the managed peer.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the error object for managed code, leaving ownership with JNI.
            CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Virtual call to the override.
            __this.DidFailToLoadMoreApps (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID for didFailToLoadMoreApps, filled on first use.
        /// </summary>
        static IntPtr id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didFailToLoadMoreApps' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renratec.sdk.Model.CBError.CBImpressionError']]"
        [global::Android.Runtime.RegisterAttribute ("didFailToLoadMoreApps", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
        public virtual unsafe void DidFailToLoadMoreApps (string p0, CBError.CBImpressionError p1)
        {
            // A mismatch between this descriptor and the Java declaration would make the lookup
            // fail.
            if (id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
                id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadMoreApps", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
            // Allocates the Java String for p0.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Two argument slots, one per Java parameter.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // The error object is passed by its existing handle.
                __args [1] = new JValue (p1);
                // Chooses virtual or nonvirtual dispatch from the runtime type.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadMoreApps", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), __args);
            } finally {
                // Frees the String local reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for the Java native didFailToLoadRewardedVideo.
        /// </summary>
        static Delegate cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
        /// <summary>
        /// Connector tied to DidFailToLoadRewardedVideo through its attribute.
        /// </summary>
        static Delegate GetDidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
        {
            // Creates the wrapper only while the field is null.
            if (cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
                cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
            return cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
        }

        /// <summary>
        /// Entry point for didFailToLoadRewardedVideo calls from Java.
        /// </summary>
        static void n_DidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Finds the managed peer of native__this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p1 as CBError.CBImpressionError.
            CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Passes both values to the override.
            __this.DidFailToLoadRewardedVideo (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method-ID cache for didFailToLoadRewardedVideo.
        /// </summary>
        static IntPtr id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didFailToLoadRewardedVideo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renratec.sdk.Model.CBError.CBImpressionError']]"
        [global::Android.Runtime.RegisterAttribute ("didFailToLoadRewardedVideo", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
        public virtual unsafe void DidFailToLoadRewardedVideo (string p0, CBError.CBImpressionError p1)
        {
            // Resolves the ID once and keeps it.
            if (id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
                id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadRewardedVideo", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
            // Local reference for the String argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Index 0 is the String and index 1 is the error object.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // No new reference is made for p1.
                __args [1] = new JValue (p1);
                // The exact type gets a virtual call; others get a nonvirtual one.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadRewardedVideo", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), __args);
            } finally {
                // Only native_p0 is deleted.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for didFailToRecordClick, whose error parameter is CBError.CBClickError instead
        /// of the impression error type used above.
        /// </summary>
        static Delegate cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the descriptor ending in CBError$CBClickError;)V.
        /// </summary>
        static Delegate GetDidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_Handler ()
        {
            // Builds the four-parameter wrapper on first request.
            if (cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ == null)
                cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_);
            return cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_;
        }

        /// <summary>
        /// Java's entry for didFailToRecordClick, with a String and an error reference.
        /// </summary>
        static void n_DidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolves the managed instance for the Java this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps native_p1 as CBError.CBClickError; using the impression error type here would
            // not match the Java parameter.
            CBError.CBClickError p1 = global::Java.Lang.Object.GetObject<CBError.CBClickError> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Calls the managed override.
            __this.DidFailToRecordClick (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for didFailToRecordClick.
        /// </summary>
        static IntPtr id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didFailToRecordClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renratec.sdk.Model.CBError.CBClickError']]"
        [global::Android.Runtime.RegisterAttribute ("didFailToRecordClick", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBClickError;)V", "GetDidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_Handler")]
        public virtual unsafe void DidFailToRecordClick (string p0, CBError.CBClickError p1)
        {
            // The descriptor names the CBClickError nested class, so the lookup matches only that
            // overload.
            if (id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ == IntPtr.Zero)
                id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ = JNIEnv.GetMethodID (class_ref, "didFailToRecordClick", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBClickError;)V");
            // Creates the Java String for p0.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Two slots, for the String and the click error object.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // p1 is passed by its existing handle.
                __args [1] = new JValue (p1);
                // The usual threshold-type test picks the dispatch.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToRecordClick", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBClickError;)V"), __args);
            } finally {
                // Releases the String local reference only.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for didPauseClickForConfirmation, which takes no arguments.
        /// </summary>
        static Delegate cb_didPauseClickForConfirmation;
#pragma warning disable 0169
        /// <summary>
        /// The connector for the no-argument callback with descriptor ()V.
        /// </summary>
        static Delegate GetDidPauseClickForConfirmationHandler ()
        {
            // The delegate type has only two parameters, the environment and the Java this.
            if (cb_didPauseClickForConfirmation == null)
                cb_didPauseClickForConfirmation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidPauseClickForConfirmation);
            return cb_didPauseClickForConfirmation;
        }

        /// <summary>
        /// With no arguments to convert, this only finds the peer and calls it.
        /// </summary>
        static void n_DidPauseClickForConfirmation (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed peer without taking the JNI reference.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed override.
            __this.DidPauseClickForConfirmation ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for didPauseClickForConfirmation.
        /// </summary>
        static IntPtr id_didPauseClickForConfirmation;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didPauseClickForConfirmation' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("didPauseClickForConfirmation", "()V", "GetDidPauseClickForConfirmationHandler")]
        public virtual void DidPauseClickForConfirmation ()
        {
            // The only lookup is for the ID; there are no arguments to convert.
            if (id_didPauseClickForConfirmation == IntPtr.Zero)
                id_didPauseClickForConfirmation = JNIEnv.GetMethodID (class_ref, "didPauseClickForConfirmation", "()V");
            // No local references are created, so this finally block has nothing to release.
            try {
                // The JNI calls take no argument array because the Java method has no parameters.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_didPauseClickForConfirmation);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didPauseClickForConfirmation", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Delegate for shouldDisplayInterstitial, the first bound method here that returns a
        /// value.
        /// </summary>
        static Delegate cb_shouldDisplayInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The connector for the descriptor (Ljava/lang/String;)Z, where Z is a Java boolean.
        /// </summary>
        static Delegate GetShouldDisplayInterstitial_Ljava_lang_String_Handler ()
        {
            // The Func cast makes the bool result of the entry point the value of the native
            // method.
            if (cb_shouldDisplayInterstitial_Ljava_lang_String_ == null)
                cb_shouldDisplayInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayInterstitial_Ljava_lang_String_);
            return cb_shouldDisplayInterstitial_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the managed override's answer to Java as the JNI boolean.
        /// </summary>
        static bool n_ShouldDisplayInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed peer.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's result becomes the native method's return value.
            bool __ret = __this.ShouldDisplayInterstitial (p0);
            // Handed straight back to the Java caller.
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for shouldDisplayInterstitial.
        /// </summary>
        static IntPtr id_shouldDisplayInterstitial_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='shouldDisplayInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("shouldDisplayInterstitial", "(Ljava/lang/String;)Z", "GetShouldDisplayInterstitial_Ljava_lang_String_Handler")]
        public virtual unsafe bool ShouldDisplayInterstitial (string p0)
        {
            // The descriptor ends in Z, so the lookup matches only the boolean-returning method.
            if (id_shouldDisplayInterstitial_Ljava_lang_String_ == IntPtr.Zero)
                id_shouldDisplayInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldDisplayInterstitial", "(Ljava/lang/String;)Z");
            // Local reference for the String argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Declared outside the try so it can be returned after the finally block. Both
            // branches assign it, and if the call throws, the return is never reached.
            bool __ret;
            try {
                // One slot for the String argument.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Uses the Boolean variants of the JNI calls so the Java result comes back as a C#
                // bool.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldDisplayInterstitial_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDisplayInterstitial", "(Ljava/lang/String;)Z"), __args);
            } finally {
                // Frees the argument before the result is returned.
                JNIEnv.DeleteLocalRef (native_p0);
            }
            // The value from whichever branch ran.
            return __ret;
        }

        /// <summary>
        /// Delegate for shouldDisplayMoreApps, another boolean-returning callback.
        /// </summary>
        static Delegate cb_shouldDisplayMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The connector for shouldDisplayMoreApps, with descriptor (Ljava/lang/String;)Z.
        /// </summary>
        static Delegate GetShouldDisplayMoreApps_Ljava_lang_String_Handler ()
        {
            // A Func delegate, because the Java method returns a value.
            if (cb_shouldDisplayMoreApps_Ljava_lang_String_ == null)
                cb_shouldDisplayMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayMoreApps_Ljava_lang_String_);
            return cb_shouldDisplayMoreApps_Ljava_lang_String_;
        }

        /// <summary>
        /// Passes the managed decision back to Java.
        /// </summary>
        static bool n_ShouldDisplayMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed instance.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Asks the override for its answer.
            bool __ret = __this.ShouldDisplayMoreApps (p0);
            // Returned to Java unchanged.
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for shouldDisplayMoreApps.
        /// </summary>
        static IntPtr id_shouldDisplayMoreApps_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='shouldDisplayMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("shouldDisplayMoreApps", "(Ljava/lang/String;)Z", "GetShouldDisplayMoreApps_Ljava_lang_String_Handler")]
        public virtual unsafe bool ShouldDisplayMoreApps (string p0)
        {
            // Looks the ID up once, with the Z return type in the descriptor.
            if (id_shouldDisplayMoreApps_Ljava_lang_String_ == IntPtr.Zero)
                id_shouldDisplayMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldDisplayMoreApps", "(Ljava/lang/String;)Z");
            // Creates the String local reference.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Holds the Java result until after cleanup.
            bool __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                // The sole argument slot.
                __args [0] = new JValue (native_p0);
                // Both branches call the Boolean JNI variants; the type test picks virtual or
                // nonvirtual.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldDisplayMoreApps_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDisplayMoreApps", "(Ljava/lang/String;)Z"), __args);
            } finally {
                // Cleanup runs before the value is returned.
                JNIEnv.DeleteLocalRef (native_p0);
            }
            // Returns the boolean the Java method produced.
            return __ret;
        }

        /// <summary>
        /// Delegate for the boolean callback shouldDisplayRewardedVideo.
        /// </summary>
        static Delegate cb_shouldDisplayRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The connector the runtime uses for shouldDisplayRewardedVideo.
        /// </summary>
        static Delegate GetShouldDisplayRewardedVideo_Ljava_lang_String_Handler ()
        {
            // Creates the Func-based wrapper on first request.
            if (cb_shouldDisplayRewardedVideo_Ljava_lang_String_ == null)
                cb_shouldDisplayRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayRewardedVideo_Ljava_lang_String_);
            return cb_shouldDisplayRewardedVideo_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the managed override's bool to Java.
        /// </summary>
        static bool n_ShouldDisplayRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Finds the managed peer.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The override decides the value.
            bool __ret = __this.ShouldDisplayRewardedVideo (p0);
            // Sent back as the native method's result.
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for shouldDisplayRewardedVideo.
        /// </summary>
        static IntPtr id_shouldDisplayRewardedVideo_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='shouldDisplayRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("shouldDisplayRewardedVideo", "(Ljava/lang/String;)Z", "GetShouldDisplayRewardedVideo_Ljava_lang_String_Handler")]
        public virtual unsafe bool ShouldDisplayRewardedVideo (string p0)
        {
            // First-use lookup with the boolean descriptor.
            if (id_shouldDisplayRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
                id_shouldDisplayRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldDisplayRewardedVideo", "(Ljava/lang/String;)Z");
            // The Java String passed as the argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Assigned in the try, returned after the finally.
            bool __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                // Slot 0 holds the String reference.
                __args [0] = new JValue (native_p0);
                // Boolean JNI calls, with the usual virtual or nonvirtual choice.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldDisplayRewardedVideo_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDisplayRewardedVideo", "(Ljava/lang/String;)Z"), __args);
            } finally {
                // Frees the local reference on every path.
                JNIEnv.DeleteLocalRef (native_p0);
            }
            // Returns the Java result.
            return __ret;
        }

        /// <summary>
        /// Delegate for the boolean callback shouldRequestInterstitial.
        /// </summary>
        static Delegate cb_shouldRequestInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The connector named by the RegisterAttribute on ShouldRequestInterstitial.
        /// </summary>
        static Delegate GetShouldRequestInterstitial_Ljava_lang_String_Handler ()
        {
            // A Func wrapper built once and reused.
            if (cb_shouldRequestInterstitial_Ljava_lang_String_ == null)
                cb_shouldRequestInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldRequestInterstitial_Ljava_lang_String_);
            return cb_shouldRequestInterstitial_Ljava_lang_String_;
        }

        /// <summary>
        /// Hands Java the managed answer for shouldRequestInterstitial.
        /// </summary>
        static bool n_ShouldRequestInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed instance for native__this.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the override for its decision.
            bool __ret = __this.ShouldRequestInterstitial (p0);
            // Returned to the Java caller.
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for shouldRequestInterstitial.
        /// </summary>
        static IntPtr id_shouldRequestInterstitial_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='shouldRequestInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("shouldRequestInterstitial", "(Ljava/lang/String;)Z", "GetShouldRequestInterstitial_Ljava_lang_String_Handler")]
        public virtual unsafe bool ShouldRequestInterstitial (string p0)
        {
            // Fetched once, using the Z-returning descriptor.
            if (id_shouldRequestInterstitial_Ljava_lang_String_ == IntPtr.Zero)
                id_shouldRequestInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldRequestInterstitial", "(Ljava/lang/String;)Z");
            // Local reference for p0.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Carries the Java result past the finally block.
            bool __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                // The single argument slot.
                __args [0] = new JValue (native_p0);
                // A subclass instance takes the nonvirtual Boolean call on ThresholdClass.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldRequestInterstitial_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldRequestInterstitial", "(Ljava/lang/String;)Z"), __args);
            } finally {
                // Deletes the String reference before returning.
                JNIEnv.DeleteLocalRef (native_p0);
            }
            // The boolean from the Java call.
            return __ret;
        }

        /// <summary>
        /// Delegate for the boolean callback shouldRequestMoreApps.
        /// </summary>
        static Delegate cb_shouldRequestMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The connector for shouldRequestMoreApps, found by its name in the attribute.
        /// </summary>
        static Delegate GetShouldRequestMoreApps_Ljava_lang_String_Handler ()
        {
            // Creates the Func-based wrapper once.
            if (cb_shouldRequestMoreApps_Ljava_lang_String_ == null)
                cb_shouldRequestMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldRequestMoreApps_Ljava_lang_String_);
            return cb_shouldRequestMoreApps_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the managed override's bool to Java.
        /// </summary>
        static bool n_ShouldRequestMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed peer.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Gets the override's answer.
            bool __ret = __this.ShouldRequestMoreApps (p0);
            // Passed back as the JNI boolean.
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for shouldRequestMoreApps.
        /// </summary>
        static IntPtr id_shouldRequestMoreApps_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='shouldRequestMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("shouldRequestMoreApps", "(Ljava/lang/String;)Z", "GetShouldRequestMoreApps_Ljava_lang_String_Handler")]
        public virtual unsafe bool ShouldRequestMoreApps (string p0)
        {
            // Looked up once and reused for every later virtual call.
            if (id_shouldRequestMoreApps_Ljava_lang_String_ == IntPtr.Zero)
                id_shouldRequestMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldRequestMoreApps", "(Ljava/lang/String;)Z");
            // Creates the String local reference.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Result holder, assigned in either branch.
            bool __ret;
            try {
                JValue* __args = stackalloc JValue [1];
                // Slot 0 is the only argument.
                __args [0] = new JValue (native_p0);
                // Boolean JNI variants, with virtual dispatch only for the exact base type.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_shouldRequestMoreApps_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldRequestMoreApps", "(Ljava/lang/String;)Z"), __args);
            } finally {
                // Releases the argument reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
            // The Java method's boolean result.
            return __ret;
        }

        /// <summary>
        /// Delegate for the Java native willDisplayVideo, which returns nothing.
        /// </summary>
        static Delegate cb_willDisplayVideo_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The connector named by the RegisterAttribute on WillDisplayVideo.
        /// </summary>
        static Delegate GetWillDisplayVideo_Ljava_lang_String_Handler ()
        {
            // Builds the Action wrapper on the first request.
            if (cb_willDisplayVideo_Ljava_lang_String_ == null)
                cb_willDisplayVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WillDisplayVideo_Ljava_lang_String_);
            return cb_willDisplayVideo_Ljava_lang_String_;
        }

        /// <summary>
        /// Java's entry point for willDisplayVideo on managed subclasses.
        /// </summary>
        static void n_WillDisplayVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Finds the managed peer without taking the JNI reference.
            RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the String argument.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the most-derived C# override.
            __this.WillDisplayVideo (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for willDisplayVideo, shared by all instances.
        /// </summary>
        static IntPtr id_willDisplayVideo_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='willDisplayVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("willDisplayVideo", "(Ljava/lang/String;)V", "GetWillDisplayVideo_Ljava_lang_String_Handler")]
        public virtual unsafe void WillDisplayVideo (string p0)
        {
            // A first-use lookup through class_ref.
            if (id_willDisplayVideo_Ljava_lang_String_ == IntPtr.Zero)
                id_willDisplayVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "willDisplayVideo", "(Ljava/lang/String;)V");
            // The String local reference passed to Java.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // One slot, for the String parameter.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Like every bound method here, it uses virtual dispatch only when the runtime
                // type equals ThresholdType.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_willDisplayVideo_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "willDisplayVideo", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Frees the local reference whether the call returns or throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
