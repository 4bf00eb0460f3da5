/*
 * Exposes the Java Handler subclass rrrrrr/crrrrr to C# over JNI, so that each property reads or
 * writes one Java field and each method calls one Java method. Every field, constructor and method
 * ID is looked up on first use through class_ref and kept in a static IntPtr, where zero means it
 * has not been looked up yet. The MediaController property belongs to the Java object behind
 * Handle. The int properties are static fields of the Java class, shared by all instances and by
 * Java code.
 */
using System;
using Android.Runtime;

namespace Rrrrrr
{
	[global::Android.Runtime.Register ("rrrrrr/crrrrr", DoNotGenerateAcw=true)]
	public class Crrrrr : global::Android.OS.Handler {
		/// <summary>
		/// These are cached JNI field IDs, one per property. Each starts at zero and is filled by
		/// the first get or set, so later accesses skip the lookup.
		/// </summary>
		static IntPtr б0417З0417З0417З_jfieldId;
		static IntPtr б04210421СС04210421_jfieldId;
		static IntPtr б0421С0421С04210421_jfieldId;
		static IntPtr бС0421СС04210421_jfieldId;
		static IntPtr бСС0421С04210421_jfieldId;

		[Register ("b0417З0417З0417З")]
		public global::Com.Cydarix.Hapticmediasdk.Controllers.MediaController B0417З0417З0417З {
			get {
				if (б0417З0417З0417З_jfieldId == IntPtr.Zero)
					б0417З0417З0417З_jfieldId = JNIEnv.GetFieldID (class_ref, "b0417З0417З0417З", "Lcom/cydarix/hapticmediasdk/controllers/MediaController;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, б0417З0417З0417З_jfieldId);
				// TransferLocalRef hands the local reference to the returned wrapper, so no
				// DeleteLocalRef is needed here. A null Java field yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MediaController> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (б0417З0417З0417З_jfieldId == IntPtr.Zero)
					б0417З0417З0417З_jfieldId = JNIEnv.GetFieldID (class_ref, "b0417З0417З0417З", "Lcom/cydarix/hapticmediasdk/controllers/MediaController;");
				// The value becomes a fresh local reference only for this call. The finally block
				// deletes it even if SetField throws, so repeated sets do not build up local
				// references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, б0417З0417З0417З_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("b04210421СС04210421")]
		public static  int B04210421СС04210421 {
			get {
				if (б04210421СС04210421_jfieldId == IntPtr.Zero)
					б04210421СС04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421СС04210421", "I");
				// Static fields are read through the class reference, not Handle, so this works
				// without any instance.
				int __ret = JNIEnv.GetStaticIntField (class_ref, б04210421СС04210421_jfieldId);
				return __ret;
			}
			set {
				if (б04210421СС04210421_jfieldId == IntPtr.Zero)
					б04210421СС04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421СС04210421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, б04210421СС04210421_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("b0421С0421С04210421")]
		public static  int B0421С0421С04210421 {
			get {
				if (б0421С0421С04210421_jfieldId == IntPtr.Zero)
					б0421С0421С04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421С0421С04210421", "I");
				int __ret = JNIEnv.GetStaticIntField (class_ref, б0421С0421С04210421_jfieldId);
				return __ret;
			}
			set {
				if (б0421С0421С04210421_jfieldId == IntPtr.Zero)
					б0421С0421С04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421С0421С04210421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, б0421С0421С04210421_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("bС0421СС04210421")]
		public static  int BС0421СС04210421 {
			get {
				if (бС0421СС04210421_jfieldId == IntPtr.Zero)
					бС0421СС04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421СС04210421", "I");
				int __ret = JNIEnv.GetStaticIntField (class_ref, бС0421СС04210421_jfieldId);
				return __ret;
			}
			set {
				if (бС0421СС04210421_jfieldId == IntPtr.Zero)
					бС0421СС04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421СС04210421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, бС0421СС04210421_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("bСС0421С04210421")]
		public static  int BСС0421С04210421 {
			get {
				if (бСС0421С04210421_jfieldId == IntPtr.Zero)
					бСС0421С04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bСС0421С04210421", "I");
				int __ret = JNIEnv.GetStaticIntField (class_ref, бСС0421С04210421_jfieldId);
				return __ret;
			}
			set {
				if (бСС0421С04210421_jfieldId == IntPtr.Zero)
					бСС0421С04210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bСС0421С04210421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, бСС0421С04210421_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns that cached
				// reference afterwards.
				return JNIEnv.FindClass ("rrrrrr/crrrrr", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Crrrrr); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// says whether the wrapper takes over javaReference.
		/// </summary>
		protected Crrrrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_os_Looper_;
		[Register (".ctor", "(Landroid/os/Looper;)V", "")]
		public unsafe Crrrrr (global::Android.OS.Looper p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p1);
				// For a managed subclass, the Java object is built from GetType() and the
				// signature string instead of the cached rrrrrr/crrrrr constructor ID.
				if (GetType () != typeof (Crrrrr)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Looper;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two steps. StartCreateInstance allocates the object and
					// SetHandle binds it to this wrapper, then FinishCreateInstance runs the Java
					// constructor with p1.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Looper;)V", __args);
					return;
				}
				if (id_ctor_Landroid_os_Looper_ == IntPtr.Zero)
					id_ctor_Landroid_os_Looper_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Looper;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Looper_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Looper_, __args);
			} finally {
			}
		}

		static IntPtr id_б04210421С04210421;
		[Register ("bС04210421С04210421", "()I", "")]
		public static  int BС04210421С04210421 ()
		{
			// The method ID is cached on the first call. The Java static method gets no arguments,
			// and its int result is returned unchanged.
			if (id_б04210421С04210421 == IntPtr.Zero)
				id_б04210421С04210421 = JNIEnv.GetStaticMethodID (class_ref, "bС04210421С04210421", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_б04210421С04210421);
			} finally {
			}
		}

	}
}
