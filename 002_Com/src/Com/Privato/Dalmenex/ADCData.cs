/*
 * Binds a Java class with a no-argument constructor and a static main(String[]) method. Main turns
 * the managed string array into a Java array and calls main through a cached static method ID. It
 * then copies the Java array back into the managed array and frees the local reference.
 */
using System;
using Android.Runtime;

namespace Com.Privato.Dalmenex {
	[Register ("com/privato/dalmenex/ADCData", DoNotGenerateAcw = true)]
	public class ADCData : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privato/dalmenex/ADCData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ADCData); }
		}

		protected ADCData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ADCData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass creates its own Java type; the exact type uses the cached
				// "<init>" constructor ID.
				if (GetType () != typeof (ADCData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		static IntPtr id_main_arrayLjava_lang_String_;
		[Register ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] p0)
		{
			if (id_main_arrayLjava_lang_String_ == IntPtr.Zero)
				id_main_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "main", "([Ljava/lang/String;)V");
			// Copies the managed strings into a new Java String array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// A single stack-allocated JValue holds the one argument main takes.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_main_arrayLjava_lang_String_, __args);
			} finally {
				// Copying back makes element changes made by the Java side visible in p0. The Java
				// array's local reference is deleted after the call.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
