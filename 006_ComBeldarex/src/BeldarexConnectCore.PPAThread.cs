/*
 * Lets managed code create and run instances of the Java nested class
 * BeldarexConnectCore$PPAThread, which implements Runnable. The constructor builds the Java object
 * from an outer BeldarexConnectCore and a dictionary converted to a java.util.Map. Run calls
 * Java's run(), and n_Run, reached through GetRunHandler, carries calls from Java back into a
 * managed override. The class reference and method IDs are looked up on first use and kept in
 * static fields shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

using AndroidJniWrapperType = global::System.IntPtr;
namespace Com.Beldarex
{
    partial class BeldarexConnectCore
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore.PPAThread']"
        [global::Android.Runtime.Register("com/beldarex/BeldarexConnectCore$PPAThread", DoNotGenerateAcw=true)]
        public class PPAThread : global::Java.Lang.Object, global::Java.Lang.IRunnable {
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// JNIEnv.FindClass resolves the Java class only while java_class_handle is zero and
            /// stores the result there, so later reads reuse it.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/beldarex/BeldarexConnectCore$PPAThread", ref java_class_handle);
                }
            }

            /// <summary>
            /// Run compares GetType() with ThresholdType and uses ThresholdClass as the target of
            /// its nonvirtual call.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (PPAThread); }
            }

            protected PPAThread (IntPtr javaReference, JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            static IntPtr id_ctor_Lcom_beldarex_BeldarexConnectCore_Ljava_util_Map_;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore.PPAThread']/constructor[@name='BeldarexConnectCore.PPAThread' and count(parameter)=2 and parameter[1][@type='com.beldarex.BeldarexConnectCore'] and parameter[2][@type='java.util.Map']]"
            [Register (".ctor", "(Lcom/beldarex/BeldarexConnectCore;Ljava/util/Map;)V", "")]
            public unsafe PPAThread (global::Com.Beldarex.BeldarexConnectCore __self, global::System.Collections.IDictionary p1)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero Handle here means a Java peer is already attached, so no second Java
                // instance is created.
                if (Handle != IntPtr.Zero)
                    return;

                // The Java constructor takes a java.util.Map, so the dictionary becomes a local
                // JNI reference; the finally block deletes it even if construction throws.
                IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
                try {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (__self);
                    __args [1] = new JValue (native_p1);
                    // A managed subclass is instantiated through its own Java type rather than
                    // class_ref. In that case the constructor signature's first parameter type is
                    // the JNI name of the runtime type's declaring type.
                    if (GetType () != typeof (PPAThread)) {
                        // Allocation and the constructor call are split so that SetHandle binds
                        // this object before the Java constructor runs. TransferLocalRef lets
                        // SetHandle take over the returned local reference.
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/util/Map;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/util/Map;)V", __args);
                        return;
                    }

                    if (id_ctor_Lcom_beldarex_BeldarexConnectCore_Ljava_util_Map_ == IntPtr.Zero)
                        id_ctor_Lcom_beldarex_BeldarexConnectCore_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/BeldarexConnectCore;Ljava/util/Map;)V");
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_BeldarexConnectCore_Ljava_util_Map_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_BeldarexConnectCore_Ljava_util_Map_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            static Delegate cb_run;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on Run names this method. The delegate it returns is created
            /// once and cached in cb_run, so each request gets the same instance.
            /// </summary>
            static Delegate GetRunHandler ()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
                return cb_run;
            }

            /// <summary>
            /// Called from Java: finds the managed peer for the Java this without taking over the
            /// caller's reference, then calls the virtual Run so that a managed override receives
            /// the call.
            /// </summary>
            static void n_Run (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Beldarex.BeldarexConnectCore.PPAThread __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexConnectCore.PPAThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Run ();
            }
#pragma warning restore 0169

            static IntPtr id_run;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexConnectCore.PPAThread']/method[@name='run' and count(parameter)=0]"
            [Register ("run", "()V", "GetRunHandler")]
            public virtual void Run ()
            {
                if (id_run == IntPtr.Zero)
                    id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
                try {
                    // For an exact PPAThread a virtual call reaches Java's run(). For a subclass,
                    // a virtual call would return to the subclass's wrapper and then to this
                    // override, so the base Java method is called nonvirtually; that branch looks
                    // up its method ID on every call.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_run);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
                } finally {
                }
            }

        }
    }
}
