/*
 * Lets managed code call stopAllListeners on a Java object of the abstract class registered as
 * com/beldarex/mraid/controller/Abstract, forwarding each call through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex.Mraid.Controller {
    [global::Android.Runtime.Register ("com/beldarex/mraid/controller/Abstract", DoNotGenerateAcw=true)]
    internal class AbstractInvoker : global::Com.Beldarex.Mraid.Controller.Abstract {
        protected override global::System.Type ThresholdType {
            get { return typeof (AbstractInvoker); }
        }

        /// <summary>
        /// Shared by all instances; stays zero until the first StopAllListeners call looks it up.
        /// </summary>
        static IntPtr id_stopAllListeners;

        public AbstractInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }


        [global::Android.Runtime.Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
        public override void StopAllListeners ()
        {
            // Looks up the method ID only on the first call, then reuses the cached value.
            if (id_stopAllListeners == IntPtr.Zero)
                id_stopAllListeners = JNIEnv.GetMethodID (class_ref, "stopAllListeners", "()V");
            try {

                // Calls the Java method on this wrapper's handle.
                JNIEnv.CallVoidMethod  (Handle, id_stopAllListeners);
            } finally {
            }
        }

    }
}
