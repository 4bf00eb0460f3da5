/*
 * Wraps a Java HapticContentSDK object that already exists; its only constructor takes a handle,
 * so it never creates Java objects. OpenHaptics always dispatches virtually, because ThresholdType
 * is this exact type.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/HapticContentSDK", DoNotGenerateAcw=true)]
	internal class HapticContentSDKInvoker : global::Com.Cydarix.Hapticmediasdk.HapticContentSDK {
	
	
		static IntPtr id_openHaptics_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='openHaptics' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openHaptics", "(Ljava/lang/String;)I", "GetOpenHaptics_Ljava_lang_String_Handler")]
		public override unsafe int OpenHaptics (string p0)
		{
			if (id_openHaptics_Ljava_lang_String_ == IntPtr.Zero)
				id_openHaptics_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openHaptics", "(Ljava/lang/String;)I");
			// The managed string becomes a Java string local reference. The finally block deletes
			// it even when the Java call throws, so repeated calls do not fill the local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret = JNIEnv.CallIntMethod (Handle, id_openHaptics_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		public HapticContentSDKInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		
		protected override Type ThresholdType {
			get { return typeof (HapticContentSDKInvoker); }
		}
	}
}
