using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk.Controllers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MediaController']"
    [global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/controllers/MediaController", DoNotGenerateAcw=true)]
    public class MediaController : global::Java.Lang.Object {

        /// <summary>
        /// Only handed between the SDK's obfuscated helpers (rrrrrr), which hold it in fields and
        /// constructors; no member of it is bound.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/controllers/MediaController", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (MediaController); }
        }

        protected MediaController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
