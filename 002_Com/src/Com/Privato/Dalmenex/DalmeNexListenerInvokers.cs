/*
 * Connects Java listener interfaces with .NET code in both directions. The invoker classes wrap a
 * Java object that implements a listener interface. Each one checks the handle and keeps the
 * object's runtime class as a global reference. It forwards interface calls to Java through method
 * IDs that it looks up on first use, and its static n_ methods let calls coming from Java reach a
 * managed implementation. The implementor classes work the other way: each creates its own Java
 * peer and turns listener callbacks into EventHandler calls, with a stored sender and an EventArgs
 * object holding the callback arguments.
 */
using System;
using Android.Runtime;

namespace Com.Privato.Dalmenex {
    /// <java-name>
/// com/privato/dalmenex/DalmeNexAdListener
/// </java-name>
    [global::Android.Runtime.Register("com/privato/dalmenex/DalmeNexAdListener", DoNotGenerateAcw=true)]
    internal class IDalmeNexAdListenerInvoker : global::Java.Lang.Object, IDalmeNexAdListener {
        /// <summary>
        /// The interface class is looked up once, when the type is initialized, and every instance
        /// shares it. Validate checks handles against this class, while member calls use the
        /// per-instance class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/privato/dalmenex/DalmeNexAdListener");
        /// <summary>
        /// Global reference to the wrapped object's own runtime class, which can be any class that
        /// implements the interface. The constructor creates it, method ID lookups use it, and
        /// Dispose releases it.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Gets the managed object for a Java handle through the runtime's own lookup; transfer
        /// tells the runtime whether it takes over the reference passed in.
        /// </summary>
        public static IDalmeNexAdListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IDalmeNexAdListener> (handle, transfer);
        }
        /// <summary>
        /// Runs as the argument to the base constructor. A handle whose object does not implement
        /// the interface therefore throws InvalidCastException before any wrapper state exists, and
        /// the message names the object's actual Java class and the expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.privato.dalmenex.DalmeNexAdListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference before base disposal and then sets it to IntPtr.Zero. A
        /// second Dispose call then skips the delete instead of releasing the same global reference
        /// again.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero) global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Wraps a Java object that implements DalmeNexAdListener so that .NET code can call it
        /// through the interface.
        /// </summary>
        public IDalmeNexAdListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference for the field, and the local one is
            // deleted at once so it does not stay in the local reference table.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Both threshold members give the base class the Java class and managed type this wrapper
        /// stands for. The class is the object's runtime class, not the interface class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IDalmeNexAdListenerInvoker); }
        }

        /// <summary>
        /// One delegate is shared by the whole type once it is created. Keeping it in a static
        /// field keeps it reachable while Java may still call through it.
        /// </summary>
        static Delegate cb_onDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on the first call only and returns the same instance afterwards. The
        /// Action shape (JNI env, Java this, one object reference) has to match the Java signature,
        /// which takes one object and returns void.
        /// </summary>
        static Delegate GetOnDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_Handler ()
        {
            if (cb_onDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_ == null)
                cb_onDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_);
            return cb_onDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_;
        }

        /// <summary>
        /// Entry point for a call that comes from Java. It finds the managed object behind
        /// native__this and the managed peer of the ad argument, both with DoNotTransfer so the
        /// caller keeps ownership of the references, and then dispatches through the interface.
        /// </summary>
        static void n_OnDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDalmeNexAdListener __this = global::Java.Lang.Object.GetObject<IDalmeNexAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Privato.Dalmenex.DalmeNexAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexAd> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnDalmeNexAdAttemptFinished (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the JNI method ID, where IntPtr.Zero means it has not been looked
        /// up yet. It is kept on the instance because it is resolved against this object's
        /// class_ref.
        /// </summary>
        IntPtr id_onDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_;
        /// <summary>
        /// Forwards a managed call to the wrapped Java object. The method ID is found once by name
        /// and signature, the one argument is packed into a JValue array on the stack, and
        /// CallVoidMethod invokes the method on Handle.
        /// </summary>
        public unsafe void OnDalmeNexAdAttemptFinished (global::Com.Privato.Dalmenex.DalmeNexAd p0)
        {
            if (id_onDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_ == IntPtr.Zero)
                id_onDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_ = JNIEnv.GetMethodID (class_ref, "onDalmeNexAdAttemptFinished", "(Lcom/privato/dalmenex/DalmeNexAd;)V");
            // The array length has to equal the number of parameters in the signature string. Here
            // that is one.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_, __args);
        }

        /// <summary>
        /// Caches the delegate for the started callback the same way the attempt-finished delegate
        /// is cached.
        /// </summary>
        static Delegate cb_onDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_;
#pragma warning disable 0169
        static Delegate GetOnDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_Handler ()
        {
            if (cb_onDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_ == null)
                cb_onDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_);
            return cb_onDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_;
        }

        /// <summary>
        /// Mirrors the attempt-finished entry point, but dispatches to OnDalmeNexAdStarted.
        /// </summary>
        static void n_OnDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDalmeNexAdListener __this = global::Java.Lang.Object.GetObject<IDalmeNexAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Privato.Dalmenex.DalmeNexAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexAd> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnDalmeNexAdStarted (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Has its own field, so the ID found for one Java method never serves the other.
        /// </summary>
        IntPtr id_onDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_;
        /// <summary>
        /// Follows the same lookup, pack and call sequence as OnDalmeNexAdAttemptFinished, using
        /// the onDalmeNexAdStarted name.
        /// </summary>
        public unsafe void OnDalmeNexAdStarted (global::Com.Privato.Dalmenex.DalmeNexAd p0)
        {
            if (id_onDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_ == IntPtr.Zero)
                id_onDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_ = JNIEnv.GetMethodID (class_ref, "onDalmeNexAdStarted", "(Lcom/privato/dalmenex/DalmeNexAd;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_, __args);
        }

    }
}
namespace Com.Privato.Dalmenex {
    /// <java-name>
/// com/privato/dalmenex/DalmeNexNativeAdListener
/// </java-name>
    [global::Android.Runtime.Register("com/privato/dalmenex/DalmeNexNativeAdListener", DoNotGenerateAcw=true)]
    internal class IDalmeNexNativeAdListenerInvoker : global::Java.Lang.Object, IDalmeNexNativeAdListener {
        /// <summary>
        /// Same pattern as the ad listener invoker, applied to DalmeNexNativeAdListener.
        /// </summary>
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/privato/dalmenex/DalmeNexNativeAdListener");
        /// <summary>
        /// Global reference to the runtime class of the wrapped object. The constructor sets it and
        /// Dispose releases it, as in the ad listener invoker.
        /// </summary>
        IntPtr class_ref;
        public static IDalmeNexNativeAdListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IDalmeNexNativeAdListener> (handle, transfer);
        }
        /// <summary>
        /// Throws InvalidCastException before the base constructor runs if the object does not
        /// implement the native ad listener interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.privato.dalmenex.DalmeNexNativeAdListener"));
            return handle;
        }

        /// <summary>
        /// Sets the field to zero after deleting, so calling Dispose again does not release the
        /// reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero) global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Promotes the class reference to a global one and frees the local one, as in the ad
        /// listener invoker.
        /// </summary>
        public IDalmeNexNativeAdListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IDalmeNexNativeAdListenerInvoker); }
        }

        static Delegate cb_onDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_;
#pragma warning disable 0169
        /// <summary>
        /// The bool comes before the view because the Java signature lists Z first. A Java call
        /// with true and a view arrives as p0 = true and native_p1 = the view handle.
        /// </summary>
        static Delegate GetOnDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_Handler ()
        {
            if (cb_onDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ == null)
                cb_onDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_);
            return cb_onDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_;
        }

        /// <summary>
        /// The bool arrives as a plain value and needs no conversion. Only the view handle is
        /// mapped to its managed peer.
        /// </summary>
        static void n_OnDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            IDalmeNexNativeAdListener __this = global::Java.Lang.Object.GetObject<IDalmeNexNativeAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1 = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnDalmeNexNativeAdFinished (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Resolved against class_ref on the first call and then reused by this instance.
        /// </summary>
        IntPtr id_onDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_;
        public unsafe void OnDalmeNexNativeAdFinished (bool p0, global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1)
        {
            if (id_onDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ == IntPtr.Zero)
                id_onDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ = JNIEnv.GetMethodID (class_ref, "onDalmeNexNativeAdFinished", "(ZLcom/privato/dalmenex/DalmeNexNativeAdView;)V");
            // Two slots, filled in signature order: slot 0 holds the bool and slot 1 holds the
            // view.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_, __args);
        }

        static Delegate cb_onDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_;
#pragma warning disable 0169
        /// <summary>
        /// Same delegate shape as the finished callback: JNI env, Java this, bool, view handle.
        /// </summary>
        static Delegate GetOnDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_Handler ()
        {
            if (cb_onDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ == null)
                cb_onDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_);
            return cb_onDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_;
        }

        /// <summary>
        /// Converts only the view handle and passes the bool through, then dispatches to
        /// OnDalmeNexNativeAdStarted.
        /// </summary>
        static void n_OnDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            IDalmeNexNativeAdListener __this = global::Java.Lang.Object.GetObject<IDalmeNexNativeAdListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1 = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnDalmeNexNativeAdStarted (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_onDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_;
        /// <summary>
        /// Uses the same argument layout as OnDalmeNexNativeAdFinished: bool first, then the view.
        /// </summary>
        public unsafe void OnDalmeNexNativeAdStarted (bool p0, global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1)
        {
            if (id_onDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ == IntPtr.Zero)
                id_onDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_ = JNIEnv.GetMethodID (class_ref, "onDalmeNexNativeAdStarted", "(ZLcom/privato/dalmenex/DalmeNexNativeAdView;)V");
            // If the two slots were swapped, Java would read the arguments as the wrong types.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_, __args);
        }

    }
    /// <java-name>
/// com/privato/dalmenex/DalmeNexNativeAdMutedListener
/// </java-name>
    [global::Android.Runtime.Register("com/privato/dalmenex/DalmeNexNativeAdMutedListener", DoNotGenerateAcw=true)]
    internal class IDalmeNexNativeAdMutedListenerInvoker : global::Java.Lang.Object, IDalmeNexNativeAdMutedListener {
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/privato/dalmenex/DalmeNexNativeAdMutedListener");
        /// <summary>
        /// Holds this instance's runtime class for method lookups until Dispose deletes it.
        /// </summary>
        IntPtr class_ref;
        public static IDalmeNexNativeAdMutedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IDalmeNexNativeAdMutedListener> (handle, transfer);
        }
        /// <summary>
        /// Checks the handle against the muted listener interface before the wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.privato.dalmenex.DalmeNexNativeAdMutedListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero) global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The class reference is created per instance, so two invokers wrapping objects of
        /// different classes resolve their method IDs separately.
        /// </summary>
        public IDalmeNexNativeAdMutedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IDalmeNexNativeAdMutedListenerInvoker); }
        }

        static Delegate cb_onDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z;
#pragma warning disable 0169
        /// <summary>
        /// The Action puts the view handle before the bool, the opposite of the native ad listener,
        /// because this Java signature lists the object first and Z second.
        /// </summary>
        static Delegate GetOnDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_ZHandler ()
        {
            if (cb_onDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z == null)
                cb_onDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z);
            return cb_onDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z;
        }

        /// <summary>
        /// Parameter order matches the Java signature "(L...DalmeNexNativeAdView;Z)V". Swapping the
        /// order would misread the arguments.
        /// </summary>
        static void n_OnDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            IDalmeNexNativeAdMutedListener __this = global::Java.Lang.Object.GetObject<IDalmeNexNativeAdMutedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Privato.Dalmenex.DalmeNexNativeAdView p0 = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnDalmeNexNativeAdMuted (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Uses the signature string with the object first and Z last. It is cached after the first
        /// lookup.
        /// </summary>
        IntPtr id_onDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z;
        public unsafe void OnDalmeNexNativeAdMuted (global::Com.Privato.Dalmenex.DalmeNexNativeAdView p0, bool p1)
        {
            if (id_onDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z == IntPtr.Zero)
                id_onDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z = JNIEnv.GetMethodID (class_ref, "onDalmeNexNativeAdMuted", "(Lcom/privato/dalmenex/DalmeNexNativeAdView;Z)V");
            // Slot 0 gets the view and slot 1 gets the bool, matching that signature order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_onDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_Z, __args);
        }

    }
    /// <java-name>
/// com/privato/dalmenex/DalmeNexV4VCListener
/// </java-name>
    [global::Android.Runtime.Register("com/privato/dalmenex/DalmeNexV4VCListener", DoNotGenerateAcw=true)]
    internal class IDalmeNexV4VCListenerInvoker : global::Java.Lang.Object, IDalmeNexV4VCListener {
        /// <summary>
        /// Wraps a Java DalmeNexV4VCListener so that reward callbacks can be forwarded to it from
        /// .NET.
        /// </summary>
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/privato/dalmenex/DalmeNexV4VCListener");
        /// <summary>
        /// Runtime class of the wrapped reward listener, kept as a global reference between the
        /// constructor and Dispose.
        /// </summary>
        IntPtr class_ref;
        public static IDalmeNexV4VCListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IDalmeNexV4VCListener> (handle, transfer);
        }
        /// <summary>
        /// Throws InvalidCastException naming the actual Java class when the object is not a V4VC
        /// listener.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.privato.dalmenex.DalmeNexV4VCListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero) global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs first, so the class reference is only created for a handle that passed the
        /// check.
        /// </summary>
        public IDalmeNexV4VCListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IDalmeNexV4VCListenerInvoker); }
        }

        static Delegate cb_onDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the reward delegate on first use. The Action takes the JNI env, Java this and
        /// the reward handle.
        /// </summary>
        static Delegate GetOnDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_Handler ()
        {
            if (cb_onDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_ == null)
                cb_onDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_);
            return cb_onDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_;
        }

        /// <summary>
        /// Maps the reward handle to its managed peer with DoNotTransfer, then calls
        /// OnDalmeNexV4VCReward on the managed implementation.
        /// </summary>
        static void n_OnDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDalmeNexV4VCListener __this = global::Java.Lang.Object.GetObject<IDalmeNexV4VCListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Privato.Dalmenex.DalmeNexV4VCReward p0 = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexV4VCReward> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnDalmeNexV4VCReward (p0);
        }
#pragma warning restore 0169

        IntPtr id_onDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_;
        /// <summary>
        /// Looks up the method ID once per instance, then passes the reward in a one-slot JValue
        /// array to CallVoidMethod on Handle.
        /// </summary>
        public unsafe void OnDalmeNexV4VCReward (global::Com.Privato.Dalmenex.DalmeNexV4VCReward p0)
        {
            if (id_onDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_ == IntPtr.Zero)
                id_onDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_ = JNIEnv.GetMethodID (class_ref, "onDalmeNexV4VCReward", "(Lcom/privato/dalmenex/DalmeNexV4VCReward;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_, __args);
        }

    }
}
namespace Com.Privato.Dalmenex {
    /// <summary>
    /// Carries the ad argument of an attempt-finished callback to event subscribers. The
    /// constructor sets the value once and P0 only exposes it.
    /// </summary>
    public class DalmeNexAdAttemptFinishedEventArgs : global::System.EventArgs {

        public DalmeNexAdAttemptFinishedEventArgs (global::Com.Privato.Dalmenex.DalmeNexAd p0)
        {
            this.p0 = p0;
        }

        global::Com.Privato.Dalmenex.DalmeNexAd p0;
        public global::Com.Privato.Dalmenex.DalmeNexAd P0 {
            get { return p0; }
        }
    }

}
namespace Com.Privato.Dalmenex {
    /// <summary>
    /// Holds the ad passed to a started callback. The value is read-only after construction.
    /// </summary>
    public class DalmeNexAdStartedEventArgs : global::System.EventArgs {

        public DalmeNexAdStartedEventArgs (global::Com.Privato.Dalmenex.DalmeNexAd p0)
        {
            this.p0 = p0;
        }

        global::Com.Privato.Dalmenex.DalmeNexAd p0;
        public global::Com.Privato.Dalmenex.DalmeNexAd P0 {
            get { return p0; }
        }
    }

    /// <java-name>
/// com/privato/dalmenex/DalmeNexAdListenerImplementor
/// </java-name>
    [global::Android.Runtime.Register ("mono/com/privato/dalmenex/DalmeNexAdListenerImplementor")]
    internal sealed class IDalmeNexAdListenerImplementor : global::Java.Lang.Object, IDalmeNexAdListener {

        /// <summary>
        /// Passed as the sender on every handler call. It is stored as given, with no null check.
        /// </summary>
        object sender;
        /// <summary>
        /// StartCreateInstance creates a new Java object of the registered class with its
        /// no-argument constructor. TransferLocalRef lets the base take over the returned local
        /// reference.
        /// </summary>
        public IDalmeNexAdListenerImplementor (object sender) : 
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privato/dalmenex/DalmeNexAdListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
        {
            // Needs Handle, so it can only run after base construction. Sender is assigned after
            // it.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Public delegate field that subscribers combine into; null means nobody is listening.
        /// </summary>
        public global::System.EventHandler<Com.Privato.Dalmenex.DalmeNexAdAttemptFinishedEventArgs> OnDalmeNexAdAttemptFinishedHandler;
        public void OnDalmeNexAdAttemptFinished (global::Com.Privato.Dalmenex.DalmeNexAd p0)
        {
            // Copying the field to a local first means the null check and the call use the same
            // delegate even if the field changes in between. With no subscriber, the callback does
            // nothing and creates no EventArgs.
            var __h = OnDalmeNexAdAttemptFinishedHandler;
            if (__h != null)
                __h (sender, new global::Com.Privato.Dalmenex.DalmeNexAdAttemptFinishedEventArgs (p0));
        }

        public global::System.EventHandler<Com.Privato.Dalmenex.DalmeNexAdStartedEventArgs> OnDalmeNexAdStartedHandler;
        /// <summary>
        /// Wraps the ad in a new DalmeNexAdStartedEventArgs for each call and passes the stored
        /// sender.
        /// </summary>
        public void OnDalmeNexAdStarted (global::Com.Privato.Dalmenex.DalmeNexAd p0)
        {
            var __h = OnDalmeNexAdStartedHandler;
            if (__h != null)
                __h (sender, new global::Com.Privato.Dalmenex.DalmeNexAdStartedEventArgs (p0));
        }
        /// <summary>
        /// Returns true only when both handler fields are null. For example, if the started handler
        /// still has a subscriber, it returns false. It reads value's fields directly, so a null
        /// value throws NullReferenceException.
        /// </summary>
        internal static bool __IsEmpty (IDalmeNexAdListenerImplementor value)
        {
            return value.OnDalmeNexAdAttemptFinishedHandler == null && value.OnDalmeNexAdStartedHandler == null;
        }
    }

}
namespace Com.Privato.Dalmenex {
    /// <summary>
    /// Keeps the callback's arguments in their Java order: P0 is the bool and P1 is the view.
    /// </summary>
    public class DalmeNexNativeAdFinishedEventArgs : global::System.EventArgs {

        public DalmeNexNativeAdFinishedEventArgs (bool p0, global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        bool p0;
        public bool P0 {
            get { return p0; }
        }
        global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1;
        public global::Com.Privato.Dalmenex.DalmeNexNativeAdView P1 {
            get { return p1; }
        }
    }

}
namespace Com.Privato.Dalmenex {
    /// <summary>
    /// Same layout as the finished arguments, with the bool first and the view second.
    /// </summary>
    public class DalmeNexNativeAdStartedEventArgs : global::System.EventArgs {

        public DalmeNexNativeAdStartedEventArgs (bool p0, global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        bool p0;
        public bool P0 {
            get { return p0; }
        }
        global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1;
        public global::Com.Privato.Dalmenex.DalmeNexNativeAdView P1 {
            get { return p1; }
        }
    }

    /// <java-name>
/// com/privato/dalmenex/DalmeNexNativeAdListenerImplementor
/// </java-name>
    [global::Android.Runtime.Register ("mono/com/privato/dalmenex/DalmeNexNativeAdListenerImplementor")]
    internal sealed class IDalmeNexNativeAdListenerImplementor : global::Java.Lang.Object, IDalmeNexNativeAdListener {

        /// <summary>
        /// Object handed to subscribers as the event sender.
        /// </summary>
        object sender;
        /// <summary>
        /// Creates a Java peer of the native ad listener implementor class, and the base takes
        /// ownership of the local reference.
        /// </summary>
        public IDalmeNexNativeAdListenerImplementor (object sender) : 
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privato/dalmenex/DalmeNexNativeAdListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Null until someone subscribes; the callback below checks for that.
        /// </summary>
        public global::System.EventHandler<Com.Privato.Dalmenex.DalmeNexNativeAdFinishedEventArgs> OnDalmeNexNativeAdFinishedHandler;
        public void OnDalmeNexNativeAdFinished (bool p0, global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1)
        {
            // Reads the field once into a local, so the delegate that was checked is the one
            // invoked. Both arguments go into the event args in their callback order.
            var __h = OnDalmeNexNativeAdFinishedHandler;
            if (__h != null)
                __h (sender, new global::Com.Privato.Dalmenex.DalmeNexNativeAdFinishedEventArgs (p0, p1));
        }

        public global::System.EventHandler<Com.Privato.Dalmenex.DalmeNexNativeAdStartedEventArgs> OnDalmeNexNativeAdStartedHandler;
        public void OnDalmeNexNativeAdStarted (bool p0, global::Com.Privato.Dalmenex.DalmeNexNativeAdView p1)
        {
            // Same pattern for the started callback: it does nothing when no handler is set.
            var __h = OnDalmeNexNativeAdStartedHandler;
            if (__h != null)
                __h (sender, new global::Com.Privato.Dalmenex.DalmeNexNativeAdStartedEventArgs (p0, p1));
        }
        /// <summary>
        /// Returns true only when neither the finished handler nor the started handler has a
        /// subscriber.
        /// </summary>
        internal static bool __IsEmpty (IDalmeNexNativeAdListenerImplementor value)
        {
            return value.OnDalmeNexNativeAdFinishedHandler == null && value.OnDalmeNexNativeAdStartedHandler == null;
        }
    }

}
namespace Com.Privato.Dalmenex {
    /// <summary>
    /// The order here is view first and bool second, which follows the muted callback's parameters.
    /// </summary>
    public class DalmeNexNativeAdMutedEventArgs : global::System.EventArgs {

        public DalmeNexNativeAdMutedEventArgs (global::Com.Privato.Dalmenex.DalmeNexNativeAdView p0, bool p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        global::Com.Privato.Dalmenex.DalmeNexNativeAdView p0;
        public global::Com.Privato.Dalmenex.DalmeNexNativeAdView P0 {
            get { return p0; }
        }
        bool p1;
        public bool P1 {
            get { return p1; }
        }
    }

    /// <java-name>
/// com/privato/dalmenex/DalmeNexNativeAdMutedListenerImplementor
/// </java-name>
    [global::Android.Runtime.Register ("mono/com/privato/dalmenex/DalmeNexNativeAdMutedListenerImplementor")]
    internal sealed class IDalmeNexNativeAdMutedListenerImplementor : global::Java.Lang.Object, IDalmeNexNativeAdMutedListener {

        /// <summary>
        /// Sender stored at construction and passed unchanged to each muted event.
        /// </summary>
        object sender;
        /// <summary>
        /// Builds the Java peer through StartCreateInstance and FinishCreateInstance with the
        /// no-argument constructor, in that order.
        /// </summary>
        public IDalmeNexNativeAdMutedListenerImplementor (object sender) : 
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privato/dalmenex/DalmeNexNativeAdMutedListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// There is only one callback here, so a single field named Handler carries all
        /// subscribers.
        /// </summary>
        public global::System.EventHandler<Com.Privato.Dalmenex.DalmeNexNativeAdMutedEventArgs> Handler;
        public void OnDalmeNexNativeAdMuted (global::Com.Privato.Dalmenex.DalmeNexNativeAdView p0, bool p1)
        {
            // Local copy before the null check, so the invoked delegate is the one that was
            // checked.
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::Com.Privato.Dalmenex.DalmeNexNativeAdMutedEventArgs (p0, p1));
        }
        /// <summary>
        /// The result depends only on Handler, because it is the only handler field in this class.
        /// </summary>
        internal static bool __IsEmpty (IDalmeNexNativeAdMutedListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

}
namespace Com.Privato.Dalmenex {
    /// <summary>
    /// Holds the reward object from a reward callback for subscribers to read through P0.
    /// </summary>
    public class DalmeNexV4VCEventArgs : global::System.EventArgs {

        public DalmeNexV4VCEventArgs (global::Com.Privato.Dalmenex.DalmeNexV4VCReward p0)
        {
            this.p0 = p0;
        }

        global::Com.Privato.Dalmenex.DalmeNexV4VCReward p0;
        public global::Com.Privato.Dalmenex.DalmeNexV4VCReward P0 {
            get { return p0; }
        }
    }

    /// <java-name>
/// com/privato/dalmenex/DalmeNexAdAvailabilityListenerImplementor
/// </java-name>
    [global::Android.Runtime.Register ("mono/com/privato/dalmenex/DalmeNexAdAvailabilityListenerImplementor")]
    internal sealed class IDalmeNexAdAvailabilityListenerImplementor : global::Java.Lang.Object, IDalmeNexAdAvailabilityListener {

        /// <summary>
        /// Sender passed to each availability event handler.
        /// </summary>
        object sender;
        /// <summary>
        /// Creates a Java peer of the availability listener implementor class, and the base owns
        /// the transferred local reference.
        /// </summary>
        public IDalmeNexAdAvailabilityListenerImplementor (object sender) : 
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privato/dalmenex/DalmeNexAdAvailabilityListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Subscribers for availability changes; null means the callback raises nothing.
        /// </summary>
        public global::System.EventHandler<Com.Privato.Dalmenex.DalmeNexAdAvailabilityEventArgs> Handler;
        /// <summary>
        /// Passes the bool and string to the event args constructor in the order the callback
        /// received them.
        /// </summary>
        public void OnDalmeNexAdAvailabilityChange (bool p0, string p1)
        {
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::Com.Privato.Dalmenex.DalmeNexAdAvailabilityEventArgs (p0, p1));
        }
        /// <summary>
        /// Returns true when Handler is null, meaning no availability subscriber remains.
        /// </summary>
        internal static bool __IsEmpty (IDalmeNexAdAvailabilityListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

}
