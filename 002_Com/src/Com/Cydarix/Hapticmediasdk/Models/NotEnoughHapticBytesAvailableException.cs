/*
 * Wraps a Java exception class for managed code through JNI, with the Java class resolved once by
 * class_ref. Four static int properties read and write Java static fields, each caching its field
 * ID on first use, and the string constructor creates the Java exception object.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk.Models
{
	[Register ("com/cydarix/hapticmediasdk/models/NotEnoughHapticBytesAvailableException", DoNotGenerateAcw = true)]
	public class NotEnoughHapticBytesAvailableException : global::Java.Lang.Exception
	{
		/// <summary>
		/// Stays zero until the getter or setter first looks up the field ID of this Java static
		/// int; both accessors then reuse it.
		/// </summary>
		static IntPtr intField1_jfieldId;
		[Register ("b04210421С0421С0421")]
		public static int B04210421С0421С0421 {
			get {
				if (intField1_jfieldId == IntPtr.Zero)
					intField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421С0421С0421", "I");
				return JNIEnv.GetStaticIntField  (class_ref, intField1_jfieldId);
			}
			set {
				if (intField1_jfieldId == IntPtr.Zero)
					intField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421С0421С0421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, intField1_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr intField2_jfieldId;
		[Register ("b0421С04210421С0421")]
		public static int B0421С04210421С0421 {
			get {
				if (intField2_jfieldId == IntPtr.Zero)
					intField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421С04210421С0421", "I");
				return JNIEnv.GetStaticIntField  (class_ref, intField2_jfieldId);
			}
			set {
				if (intField2_jfieldId == IntPtr.Zero)
					intField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421С04210421С0421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, intField2_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr intField3_jfieldId;
		[Register ("bС0421С0421С0421")]
		public static int BС0421С0421С0421 {
			get {
				if (intField3_jfieldId == IntPtr.Zero)
					intField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421С0421С0421", "I");
				return JNIEnv.GetStaticIntField  (class_ref, intField3_jfieldId);
			}
			set {
				if (intField3_jfieldId == IntPtr.Zero)
					intField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421С0421С0421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, intField3_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr intField4_jfieldId;
		[Register ("bСС04210421С0421")]
		public static int BСС04210421С0421 {
			get {
				if (intField4_jfieldId == IntPtr.Zero)
					intField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bСС04210421С0421", "I");
				return JNIEnv.GetStaticIntField  (class_ref, intField4_jfieldId);
			}
			set {
				if (intField4_jfieldId == IntPtr.Zero)
					intField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bСС04210421С0421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, intField4_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class handle in java_class_handle on first use and returns it on
		/// later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/models/NotEnoughHapticBytesAvailableException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotEnoughHapticBytesAvailableException); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java reference, with transfer deciding whether
		/// ownership passes to this wrapper.
		/// </summary>
		protected NotEnoughHapticBytesAvailableException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NotEnoughHapticBytesAvailableException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor returns without creating another
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// p0 becomes a Java string local reference, which the finally block removes even if
			// creation throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass is instantiated through its own type and the constructor
				// signature; the cached ID below belongs only to this exact class.
				if (GetType () != typeof (NotEnoughHapticBytesAvailableException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused; creation is split into
				// StartCreateInstance, whose result becomes Handle, followed by
				// FinishCreateInstance on that Handle with the same arguments.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
