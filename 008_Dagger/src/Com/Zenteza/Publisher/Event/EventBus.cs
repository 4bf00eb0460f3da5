/*
 * Wraps a Java object with two methods, a and b, that each take any Java object and return
 * nothing. Each call looks up its method ID once, passes the argument's Java handle through a
 * one-element JValue buffer, and invokes the method on this instance's Java object.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.event']/class[@name='EventBus']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/event/EventBus", DoNotGenerateAcw=true)]
	public class EventBus : global::Java.Lang.Object
	{
		static IntPtr id_a_Ljava_lang_Object_;
		static IntPtr id_b_Ljava_lang_Object_;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/event/EventBus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventBus); }
		}

		protected EventBus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.event']/class[@name='EventBus']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("a", "(Ljava/lang/Object;)V", "")]
		public unsafe void A (global::Java.Lang.Object p0)
		{
			// IDs depend on the name as well as the signature. a and b share the signature
			// (Ljava/lang/Object;)V but are different methods, so each needs its own slot.
			if (id_a_Ljava_lang_Object_ == IntPtr.Zero)
				id_a_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue holds the existing Java handle of p0 and makes no new local reference, so
				// there is nothing to release after the call.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_a_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.event']/class[@name='EventBus']/method[@name='b' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("b", "(Ljava/lang/Object;)V", "")]
		public unsafe void B (global::Java.Lang.Object p0)
		{
			if (id_b_Ljava_lang_Object_ == IntPtr.Zero)
				id_b_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "b", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_b_Ljava_lang_Object_, __args);
			} finally {
			}
		}

	}
}
