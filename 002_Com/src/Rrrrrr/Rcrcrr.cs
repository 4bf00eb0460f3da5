/*
 * Wraps the Java class rrrrrr/rcrcrr, a plain Java.Lang.Object rather than a Handler, so C# can
 * reach its fields and static methods through JNI. Each member resolves its JNI ID on first use
 * via class_ref and caches it in a static IntPtr. Four int properties are static fields of the
 * Java class. MHapticDataOffset and MMappedByteBuffer are per-instance fields, read from and
 * written to the Java object behind Handle. Instances come from the constructor taking a Crrcrr or
 * from the runtime wrapping an existing Java object.
 */
using System;
using Android.Runtime;

namespace Rrrrrr
{
	[global::Android.Runtime.Register ("rrrrrr/rcrcrr", DoNotGenerateAcw=true)]
	public class Rcrcrr : global::Java.Lang.Object {
		/// <summary>
		/// These are cached field IDs, zero until the first access of the matching property. The
		/// last two belong to instance fields and the rest to static fields.
		/// </summary>
		static IntPtr б044A044A044A044A044Aъ_jfieldId;
		static IntPtr б044Aъ044A044A044Aъ_jfieldId;
		static IntPtr бъ044A044A044A044Aъ_jfieldId;
		static IntPtr бъъ044A044A044Aъ_jfieldId;
		static IntPtr mHapticDataOffset_jfieldId;
		static IntPtr mMappedByteBuffer_jfieldId;

		[Register ("b044A044A044A044A044Aъ")]
		public static  int B044A044A044A044A044Aъ {
			get {
				if (б044A044A044A044A044Aъ_jfieldId == IntPtr.Zero)
					б044A044A044A044A044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044A044A044A044A044Aъ", "I");
				// This reads the Java static int by class reference, so every instance sees the
				// same value.
				int __ret = JNIEnv.GetStaticIntField (class_ref, б044A044A044A044A044Aъ_jfieldId);
				return __ret;
			}
			set {
				if (б044A044A044A044A044Aъ_jfieldId == IntPtr.Zero)
					б044A044A044A044A044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044A044A044A044A044Aъ", "I");
				try {
					// Writing here changes the value for all instances and for Java code that
					// reads the same static field.
					JNIEnv.SetStaticField (class_ref, б044A044A044A044A044Aъ_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("b044Aъ044A044A044Aъ")]
		public static  int B044Aъ044A044A044Aъ {
			get {
				if (б044Aъ044A044A044Aъ_jfieldId == IntPtr.Zero)
					б044Aъ044A044A044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъ044A044A044Aъ", "I");
				int __ret = JNIEnv.GetStaticIntField (class_ref, б044Aъ044A044A044Aъ_jfieldId);
				return __ret;
			}
			set {
				if (б044Aъ044A044A044Aъ_jfieldId == IntPtr.Zero)
					б044Aъ044A044A044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъ044A044A044Aъ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, б044Aъ044A044A044Aъ_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("bъ044A044A044A044Aъ")]
		public static  int Bъ044A044A044A044Aъ {
			get {
				if (бъ044A044A044A044Aъ_jfieldId == IntPtr.Zero)
					бъ044A044A044A044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044A044A044A044Aъ", "I");
				int __ret = JNIEnv.GetStaticIntField (class_ref, бъ044A044A044A044Aъ_jfieldId);
				return __ret;
			}
			set {
				if (бъ044A044A044A044Aъ_jfieldId == IntPtr.Zero)
					бъ044A044A044A044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044A044A044A044Aъ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, бъ044A044A044A044Aъ_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("bъъ044A044A044Aъ")]
		public static  int Bъъ044A044A044Aъ {
			get {
				if (бъъ044A044A044Aъ_jfieldId == IntPtr.Zero)
					бъъ044A044A044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъъ044A044A044Aъ", "I");
				int __ret = JNIEnv.GetStaticIntField (class_ref, бъъ044A044A044Aъ_jfieldId);
				return __ret;
			}
			set {
				if (бъъ044A044A044Aъ_jfieldId == IntPtr.Zero)
					бъъ044A044A044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъъ044A044A044Aъ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, бъъ044A044A044Aъ_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("mHapticDataOffset")]
		public int MHapticDataOffset {
			get {
				if (mHapticDataOffset_jfieldId == IntPtr.Zero)
					mHapticDataOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mHapticDataOffset", "I");
				// This reads the int straight from the Java object. No local reference is created,
				// so there is no cleanup, unlike the buffer property.
				int __ret = JNIEnv.GetIntField (Handle, mHapticDataOffset_jfieldId);
				return __ret;
			}
			set {
				if (mHapticDataOffset_jfieldId == IntPtr.Zero)
					mHapticDataOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mHapticDataOffset", "I");
				try {
					// An int argument goes to SetField by value, so the finally block has nothing
					// to release.
					JNIEnv.SetField (Handle, mHapticDataOffset_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("mMappedByteBuffer")]
		public global::Java.Nio.MappedByteBuffer MMappedByteBuffer {
			get {
				if (mMappedByteBuffer_jfieldId == IntPtr.Zero)
					mMappedByteBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMappedByteBuffer", "Ljava/nio/MappedByteBuffer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mMappedByteBuffer_jfieldId);
				// The MappedByteBuffer wrapper takes over the local reference. A null Java field
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.MappedByteBuffer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMappedByteBuffer_jfieldId == IntPtr.Zero)
					mMappedByteBuffer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMappedByteBuffer", "Ljava/nio/MappedByteBuffer;");
				// A temporary local reference is made for the buffer and always deleted in the
				// finally block. The Java field itself keeps the object, not this reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMappedByteBuffer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The rrrrrr/rcrcrr class lookup happens once, and its result is kept in
				// java_class_handle for all field and method ID lookups.
				return JNIEnv.FindClass ("rrrrrr/rcrcrr", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Rcrcrr); }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object, with transfer saying who owns
		/// javaReference.
		/// </summary>
		protected Rcrcrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lrrrrrr_crrcrr_;
		[Register (".ctor", "(Lrrrrrr/crrcrr;)V", "")]
		public unsafe Rcrcrr (global::Rrrrrr.Crrcrr p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a Java object exists for this wrapper, so nothing
			// more is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclasses build their Java object from GetType() with the signature string.
				// Only an exact Rcrcrr uses the cached <init> ID.
				if (GetType () != typeof (Rcrcrr)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lrrrrrr/crrcrr;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lrrrrrr/crrcrr;)V", __args);
					return;
				}
				if (id_ctor_Lrrrrrr_crrcrr_ == IntPtr.Zero)
					id_ctor_Lrrrrrr_crrcrr_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lrrrrrr/crrcrr;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lrrrrrr_crrcrr_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The object is allocated and bound by SetHandle first, then the Java constructor
				// runs with p0.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lrrrrrr_crrcrr_, __args);
			} finally {
			}
		}

		static IntPtr id_б044Aъъъъ044A;
		[Register ("b044Aъъъъ044A", "()I", "")]
		public static  int B044Aъъъъ044A ()
		{
			// The method ID is resolved on the first call and reused afterwards. The call passes
			// no arguments and returns the Java int as is.
			if (id_б044Aъъъъ044A == IntPtr.Zero)
				id_б044Aъъъъ044A = JNIEnv.GetStaticMethodID (class_ref, "b044Aъъъъ044A", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_б044Aъъъъ044A);
			} finally {
			}
		}

		static IntPtr id_бъ044Aъъъ044A;
		[Register ("bъ044Aъъъ044A", "()I", "")]
		public static  int Bъ044Aъъъ044A ()
		{
			// This follows the same lazy lookup and call as B044Aъъъъ044A, using its own ID cache.
			if (id_бъ044Aъъъ044A == IntPtr.Zero)
				id_бъ044Aъъъ044A = JNIEnv.GetStaticMethodID (class_ref, "bъ044Aъъъ044A", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_бъ044Aъъъ044A);
			} finally {
			}
		}

		static IntPtr id_бъъъъъ044A;
		[Register ("bъъъъъ044A", "()I", "")]
		public static  int Bъъъъъ044A ()
		{
			// This is the third static int method, with the same lazy ID caching and no-argument
			// call.
			if (id_бъъъъъ044A == IntPtr.Zero)
				id_бъъъъъ044A = JNIEnv.GetStaticMethodID (class_ref, "bъъъъъ044A", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_бъъъъъ044A);
			} finally {
			}
		}

	}
}
