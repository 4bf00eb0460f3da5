/*
 * Binds a Java class holding a string constant, three static int fields, a constructor and one
 * static int method. Like the factory class, it caches the class reference in java_class_handle
 * through class_ref and caches each field or method ID the first time it is used. The int
 * properties keep no values of their own; every get and set goes to the Java static field.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticMediaSDKVersion']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/HapticMediaSDKVersion", DoNotGenerateAcw=true)]
	public class HapticMediaSDKVersion : global::Java.Lang.Object {
		/// <summary>
		/// As a C# const, this value is copied into calling assemblies at build time and is not
		/// read from Java at run time. Callers must be rebuilt to see a change.
		/// </summary>
		[Register ("Version")]
		public const string Version = (string) "v2.0.68.4";
		/// <summary>
		/// Lazily cached field ID; IntPtr.Zero means it has not been resolved yet.
		/// </summary>
		static IntPtr b0421042104210421С0421_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticMediaSDKVersion']/field[@name='b0421042104210421С0421']"
		[global::Android.Runtime.Register ("b0421042104210421С0421")]
		public static  int B0421042104210421С0421 {
			// Each read fetches the current Java value.
			get {
				if (b0421042104210421С0421_jfieldId == IntPtr.Zero)
					b0421042104210421С0421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421042104210421С0421", "I");
				return JNIEnv.GetStaticIntField (class_ref, b0421042104210421С0421_jfieldId);
			}
			
			// The set goes directly into the Java static field.
			set {
				if (b0421042104210421С0421_jfieldId == IntPtr.Zero)
					b0421042104210421С0421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421042104210421С0421", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, b0421042104210421С0421_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Second field, with the same lazy lookup in a separate slot.
		/// </summary>
		static IntPtr bС042104210421С0421_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticMediaSDKVersion']/field[@name='bС042104210421С0421']"
		[global::Android.Runtime.Register ("bС042104210421С0421")]
		public static  int BС042104210421С0421 {
			get {
				if (bС042104210421С0421_jfieldId == IntPtr.Zero)
					bС042104210421С0421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС042104210421С0421", "I");
				return JNIEnv.GetStaticIntField (class_ref, bС042104210421С0421_jfieldId);
			}
			
			set {
				if (bС042104210421С0421_jfieldId == IntPtr.Zero)
					bС042104210421С0421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС042104210421С0421", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, bС042104210421С0421_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Third field, same pattern.
		/// </summary>
		static IntPtr bСССС04210421_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticMediaSDKVersion']/field[@name='bСССС04210421']"
		[global::Android.Runtime.Register ("bСССС04210421")]
		public static  int BСССС04210421 {
			get {
				if (bСССС04210421_jfieldId == IntPtr.Zero)
					bСССС04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bСССС04210421", "I");
				return JNIEnv.GetStaticIntField (class_ref, bСССС04210421_jfieldId);
			}
			
			set {
				if (bСССС04210421_jfieldId == IntPtr.Zero)
					bСССС04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bСССС04210421", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, bСССС04210421_jfieldId, value);
				} finally {
				}
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Returns the cached class reference; FindClass only looks the class up when
		/// java_class_handle is still empty.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/HapticMediaSDKVersion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HapticMediaSDKVersion); }
		}

		/// <summary>
		/// Wraps an existing Java object for the runtime.
		/// </summary>
		protected HapticMediaSDKVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticMediaSDKVersion']/constructor[@name='HapticMediaSDKVersion' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HapticMediaSDKVersion ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, for example during activation
			// from Java.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is built from its own registered Java type; the exact type
				// uses the cached no-argument constructor ID below.
				if (GetType () != typeof (HapticMediaSDKVersion)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_b0421ССС04210421;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticMediaSDKVersion']/method[@name='b0421ССС04210421' and count(parameter)=0]"
		[Register ("b0421ССС04210421", "()I", "")]
		public unsafe static int B0421ССС04210421 ()
		{
			// A static int method called through its cached method ID.
			if (id_b0421ССС04210421 == IntPtr.Zero)
				id_b0421ССС04210421 = JNIEnv.GetStaticMethodID (class_ref, "b0421ССС04210421", "()I");
			try {
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_b0421ССС04210421);
				return __ret;
			} finally {
			}
		}

	}
}
