/*
 * Maps C# members onto the Java Handler subclass rrrrrr/rccrrr through JNI: properties read and
 * write its fields, and static methods invoke its no-argument int methods. IDs are resolved lazily
 * against class_ref and stored in static IntPtr caches, so the first access to each member pays
 * for the lookup. The int properties live on the Java class and are shared. The
 * HapticPlaybackThread property belongs to the Java object behind Handle, so it needs a
 * constructed or wrapped instance.
 */
using System;
using Android.Runtime;

namespace Rrrrrr
{
	[global::Android.Runtime.Register ("rrrrrr/rccrrr", DoNotGenerateAcw=true)]
	public class Rccrrr : global::Android.OS.Handler {
		/// <summary>
		/// These are lazily filled field IDs, where zero means not yet resolved. A field ID is tied
		/// to the class, so one cached value serves every instance.
		/// </summary>
		static IntPtr б04270427Ч042704270427_jfieldId;
		static IntPtr б0427Ч0427042704270427_jfieldId;
		static IntPtr б04440444фф04440444_jfieldId;
		static IntPtr бЧЧ0427042704270427_jfieldId;

		[Register ("b04270427Ч042704270427")]
		public static  int B04270427Ч042704270427 {
			get {
				if (б04270427Ч042704270427_jfieldId == IntPtr.Zero)
					б04270427Ч042704270427_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04270427Ч042704270427", "I");
				int __ret = JNIEnv.GetStaticIntField (class_ref, б04270427Ч042704270427_jfieldId);
				return __ret;
			}
			set {
				if (б04270427Ч042704270427_jfieldId == IntPtr.Zero)
					б04270427Ч042704270427_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04270427Ч042704270427", "I");
				try {
					// The int is passed straight to the Java static field. Primitive values create
					// no JNI reference, so nothing has to be released afterwards.
					JNIEnv.SetStaticField (class_ref, б04270427Ч042704270427_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("b0427Ч0427042704270427")]
		public static  int B0427Ч0427042704270427 {
			get {
				if (б0427Ч0427042704270427_jfieldId == IntPtr.Zero)
					б0427Ч0427042704270427_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427Ч0427042704270427", "I");
				int __ret = JNIEnv.GetStaticIntField (class_ref, б0427Ч0427042704270427_jfieldId);
				return __ret;
			}
			set {
				if (б0427Ч0427042704270427_jfieldId == IntPtr.Zero)
					б0427Ч0427042704270427_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427Ч0427042704270427", "I");
				try {
					JNIEnv.SetStaticField (class_ref, б0427Ч0427042704270427_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("b04440444фф04440444")]
		public global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread B04440444фф04440444 {
			get {
				if (б04440444фф04440444_jfieldId == IntPtr.Zero)
					б04440444фф04440444_jfieldId = JNIEnv.GetFieldID (class_ref, "b04440444фф04440444", "Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;");
				// This reads from the Java object that this wrapper's Handle refers to.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, б04440444фф04440444_jfieldId);
				// The returned wrapper takes ownership of the local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (б04440444фф04440444_jfieldId == IntPtr.Zero)
					б04440444фф04440444_jfieldId = JNIEnv.GetFieldID (class_ref, "b04440444фф04440444", "Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;");
				// ToLocalJniHandle makes a temporary local reference for value. The finally block
				// releases it whether or not SetField succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, б04440444фф04440444_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("bЧЧ0427042704270427")]
		public static  int BЧЧ0427042704270427 {
			get {
				if (бЧЧ0427042704270427_jfieldId == IntPtr.Zero)
					бЧЧ0427042704270427_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧ0427042704270427", "I");
				int __ret = JNIEnv.GetStaticIntField (class_ref, бЧЧ0427042704270427_jfieldId);
				return __ret;
			}
			set {
				if (бЧЧ0427042704270427_jfieldId == IntPtr.Zero)
					бЧЧ0427042704270427_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧ0427042704270427", "I");
				try {
					JNIEnv.SetStaticField (class_ref, бЧЧ0427042704270427_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first call resolves rrrrrr/rccrrr and stores it in java_class_handle. Every
				// later member lookup reuses that reference.
				return JNIEnv.FindClass ("rrrrrr/rccrrr", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Rccrrr); }
		}

		/// <summary>
		/// This lets the runtime wrap a Java object that already exists, with transfer deciding
		/// ownership of javaReference.
		/// </summary>
		protected Rccrrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lrrrrrr_rrcrrr_;
		[Register (".ctor", "(Lrrrrrr/rrcrrr;)V", "")]
		public unsafe Rccrrr (global::Rrrrrr.Rrcrrr p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java peer already exists, so construction ends without building another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p1);
				// A managed subclass gets its Java object from its own runtime type and the
				// constructor signature, not from the cached ID below.
				if (GetType () != typeof (Rccrrr)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lrrrrrr/rrcrrr;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lrrrrrr/rrcrrr;)V", __args);
					return;
				}
				if (id_ctor_Lrrrrrr_rrcrrr_ == IntPtr.Zero)
					id_ctor_Lrrrrrr_rrcrrr_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lrrrrrr/rrcrrr;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lrrrrrr_rrcrrr_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Handle is set by SetHandle before the Java constructor runs here with p1 as its
				// argument.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lrrrrrr_rrcrrr_, __args);
			} finally {
			}
		}

		static IntPtr id_б0446ццццц;
		[Register ("b0446ццццц", "()I", "")]
		public static  int B0446ццццц ()
		{
			// The method ID is looked up once. CallStaticIntMethod then invokes the method on the
			// class with no arguments.
			if (id_б0446ццццц == IntPtr.Zero)
				id_б0446ццццц = JNIEnv.GetStaticMethodID (class_ref, "b0446ццццц", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_б0446ццццц);
			} finally {
			}
		}

		static IntPtr id_бЧ04270427042704270427;
		[Register ("bЧ04270427042704270427", "()I", "")]
		public static  int BЧ04270427042704270427 ()
		{
			// This works the same way as B0446ццццц, with its own cached method ID.
			if (id_бЧ04270427042704270427 == IntPtr.Zero)
				id_бЧ04270427042704270427 = JNIEnv.GetStaticMethodID (class_ref, "bЧ04270427042704270427", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_бЧ04270427042704270427);
			} finally {
			}
		}

	}
}
