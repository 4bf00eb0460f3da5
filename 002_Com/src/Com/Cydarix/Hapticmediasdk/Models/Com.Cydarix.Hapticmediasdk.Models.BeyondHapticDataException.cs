/*
 * Exposes a Java exception class to .NET through JNI, so managed code can construct it with a
 * message string, call one static int method and read or write four static int fields on the Java
 * class. Each member looks up its JNI class, method or field ID on first use and caches it in a
 * static field, so later calls skip the lookup. The class_ref property supplies the class handle
 * that every static member uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Cydarix.Hapticmediasdk.Models {
	[Register ("com/cydarix/hapticmediasdk/models/BeyondHapticDataException", DoNotGenerateAcw=true)]
	public class BeyondHapticDataException : global::Java.Lang.Exception {
		/// <summary>
		/// Cached JNI field IDs for the four static properties below; zero means the ID has not
		/// been looked up yet.
		/// </summary>
		static IntPtr b04460446ц044604460446_jfieldId;
		static IntPtr b0446ц0446044604460446_jfieldId;
		static IntPtr bц0446ц044604460446_jfieldId;
		static IntPtr bцц0446044604460446_jfieldId;
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass caches the class in java_class_handle, so the class is resolved before any
		/// method or field ID lookup that passes class_ref.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/models/BeyondHapticDataException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the bound Java class and the managed type to the base binding code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeyondHapticDataException); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the JNI reference.
		/// </summary>
		protected BeyondHapticDataException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='BeyondHapticDataException']/constructor[@name='BeyondHapticDataException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BeyondHapticDataException (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java copy of p0 is a local reference; the finally block deletes it on every
			// path, including the early return and thrown exceptions.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue[1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the constructor is resolved from the runtime type, so
				// the Java peer matches the subclass rather than this class.
				if (GetType () != typeof (BeyondHapticDataException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}
					
				// Reached only for this exact type; the constructor ID is looked up once and
				// reused.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// TransferLocalRef hands the new local reference to this wrapper, so it is not
				// deleted here.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_bц04460446044604460446;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='BeyondHapticDataException']/method[@name='bц04460446044604460446' and count(parameter)=0]"
		[Register ("bц04460446044604460446", "()I", "")]
		public static unsafe int Bц04460446044604460446 ()
		{
			// The static method ID is cached after the first call.
			if (id_bц04460446044604460446 == IntPtr.Zero)
				id_bц04460446044604460446 = JNIEnv.GetStaticMethodID (class_ref, "bц04460446044604460446", "()I");
			try {
				// Returns the int produced by the Java static method unchanged.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_bц04460446044604460446);
			} finally {
			}
		}

		[Register ("b04460446ц044604460446")]
		public static int B04460446ц044604460446 {
			get {
				// Getter and setter share one cached field ID, filled by whichever of them runs
				// first.
				if (b04460446ц044604460446_jfieldId == IntPtr.Zero)
					b04460446ц044604460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04460446ц044604460446", "I");
				return JNIEnv.GetStaticIntField (class_ref, b04460446ц044604460446_jfieldId);
			}
			set {
				if (b04460446ц044604460446_jfieldId == IntPtr.Zero)
					b04460446ц044604460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04460446ц044604460446", "I");
				try {
					// Writes straight to the Java static field, so Java code sees the new value at
					// once.
					JNIEnv.SetStaticField (class_ref, b04460446ц044604460446_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("b0446ц0446044604460446")]
		public static int B0446ц0446044604460446 {
			get {
				// Same lazy lookup as above, for a separate Java field.
				if (b0446ц0446044604460446_jfieldId == IntPtr.Zero)
					b0446ц0446044604460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0446ц0446044604460446", "I");
				return JNIEnv.GetStaticIntField (class_ref, b0446ц0446044604460446_jfieldId);
			}
			set {
				if (b0446ц0446044604460446_jfieldId == IntPtr.Zero)
					b0446ц0446044604460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0446ц0446044604460446", "I");
				try {
					JNIEnv.SetStaticField (class_ref, b0446ц0446044604460446_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("bц0446ц044604460446")]
		public static int Bц0446ц044604460446 {
			get {
				// Same lazy lookup as above, for a separate Java field.
				if (bц0446ц044604460446_jfieldId == IntPtr.Zero)
					bц0446ц044604460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bц0446ц044604460446", "I");
				return JNIEnv.GetStaticIntField (class_ref, bц0446ц044604460446_jfieldId);
			}
			set {
				if (bц0446ц044604460446_jfieldId == IntPtr.Zero)
					bц0446ц044604460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bц0446ц044604460446", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bц0446ц044604460446_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("bцц0446044604460446")]
		public static int Bцц0446044604460446 {
			get {
				// Same lazy lookup as above, for a separate Java field.
				if (bцц0446044604460446_jfieldId == IntPtr.Zero)
					bцц0446044604460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bцц0446044604460446", "I");
				return JNIEnv.GetStaticIntField (class_ref, bцц0446044604460446_jfieldId);
			}
			set {
				if (bцц0446044604460446_jfieldId == IntPtr.Zero)
					bцц0446044604460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bцц0446044604460446", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bцц0446044604460446_jfieldId, value);
				} finally {
				}
			}
		}
	}
}
