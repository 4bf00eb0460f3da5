/*
 * Binds a Java class that implements Android's Parcelable.Creator for HapticFileInformation. It
 * rebuilds one object from a Parcel or makes an array of them, and it also exposes several static
 * int fields and parameterless static int methods of that class. Each member looks up its JNI
 * field or method ID on first use, caches it in a static IntPtr, and then calls through JNIEnv on
 * the class reference returned by class_ref. Java reaches CreateFromParcel and NewArray through
 * the n_ static methods, whose delegates are built lazily by the handler getters named in the
 * Register attributes, so a managed subclass can override them. DoNotGenerateAcw means no Android
 * callable wrapper is generated for this type.
 */
using System;
using Android.Runtime;

namespace Rrrrrr
{
	[global::Android.Runtime.Register ("rrrrrr/rrrcrr", DoNotGenerateAcw=true)]
	public class Rrrcrr : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
		/// <summary>
		/// Cache for the static field's JNI ID; zero means it has not been looked up yet, and the
		/// first get or set fills it.
		/// </summary>
		static IntPtr b0446ц04460446ц0446_jfieldId;

		/// <summary>
		/// Reads and writes go straight to the Java static field each time, so the managed side
		/// keeps no copy of the value.
		/// </summary>
		[global::Android.Runtime.Register ("b0446ц04460446ц0446")]
		public static int B0446ц04460446ц0446 {
			get {
				if (b0446ц04460446ц0446_jfieldId == IntPtr.Zero)
					b0446ц04460446ц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0446ц04460446ц0446", "I");
				return JNIEnv.GetStaticIntField (class_ref, b0446ц04460446ц0446_jfieldId);
			}
			// The setter repeats the lazy ID lookup because a set may run before any get.
			set {
				if (b0446ц04460446ц0446_jfieldId == IntPtr.Zero)
					b0446ц04460446ц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0446ц04460446ц0446", "I");
			try {
					JNIEnv.SetStaticField (class_ref, b0446ц04460446ц0446_jfieldId, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// Same lazily cached pattern as the first static field, with a separate ID cache for a
		/// different Java int field.
		/// </summary>
		static IntPtr bц044604460446ц0446_jfieldId;

		[global::Android.Runtime.Register ("bц044604460446ц0446")]
		public static int Bц044604460446ц0446 {
			get {
				if (bц044604460446ц0446_jfieldId == IntPtr.Zero)
					bц044604460446ц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bц044604460446ц0446", "I");
				return JNIEnv.GetStaticIntField (class_ref, bц044604460446ц0446_jfieldId);
			}
			set {
				if (bц044604460446ц0446_jfieldId == IntPtr.Zero)
					bц044604460446ц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bц044604460446ц0446", "I");
			try {
					JNIEnv.SetStaticField (class_ref, bц044604460446ц0446_jfieldId, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// Same pattern again; each field keeps its own ID cache, so adding a field means adding a
		/// new cache rather than sharing one.
		/// </summary>
		static IntPtr bц0446цц04460446_jfieldId;

		[global::Android.Runtime.Register ("bц0446цц04460446")]
		public static int Bц0446цц04460446 {
			get {
				if (bц0446цц04460446_jfieldId == IntPtr.Zero)
					bц0446цц04460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bц0446цц04460446", "I");
				return JNIEnv.GetStaticIntField (class_ref, bц0446цц04460446_jfieldId);
			}
			set {
				if (bц0446цц04460446_jfieldId == IntPtr.Zero)
					bц0446цц04460446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bц0446цц04460446", "I");
			try {
					JNIEnv.SetStaticField (class_ref, bц0446цц04460446_jfieldId, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// The last of the four static int fields, bound the same way.
		/// </summary>
		static IntPtr bцц04460446ц0446_jfieldId;

		[global::Android.Runtime.Register ("bцц04460446ц0446")]
		public static int Bцц04460446ц0446 {
			get {
				if (bцц04460446ц0446_jfieldId == IntPtr.Zero)
					bцц04460446ц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bцц04460446ц0446", "I");
				return JNIEnv.GetStaticIntField (class_ref, bцц04460446ц0446_jfieldId);
			}
			set {
				if (bцц04460446ц0446_jfieldId == IntPtr.Zero)
					bцц04460446ц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bцц04460446ц0446", "I");
			try {
					JNIEnv.SetStaticField (class_ref, bцц04460446ц0446_jfieldId, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// Passed by ref to JNIEnv.FindClass, which stores the class reference here so that later
		/// class_ref reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("rrrrrr/rrrcrr", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base which Java class and managed type
		/// this wrapper stands for; CreateFromParcel and NewArray compare ThresholdType with
		/// GetType() to choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Rrrcrr); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected Rrrcrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Rrrcrr ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's own Java
				// type via GetType(), so Java sees the subclass rather than this base class.
				if (GetType () != typeof (Rrrcrr)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For this exact class, the cached "<init>" ID is used; after SetHandle takes the
				// local reference, FinishCreateInstance completes construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Calls a parameterless Java static method returning int ("()I"), caching its method ID on
		/// first call; the three methods below follow the same pattern.
		/// </summary>
		static IntPtr id_b0446044604460446ц0446;
		[global::Android.Runtime.Register ("b0446044604460446ц0446", "()I", "")]
		public static int B0446044604460446ц0446 ()
		{
			if (id_b0446044604460446ц0446 == IntPtr.Zero)
				id_b0446044604460446ц0446 = JNIEnv.GetStaticMethodID (class_ref, "b0446044604460446ц0446", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b0446044604460446ц0446);
			} finally {
			}
		}

		static IntPtr id_b04460446цц04460446;
		[global::Android.Runtime.Register ("b04460446цц04460446", "()I", "")]
		public static int B04460446цц04460446 ()
		{
			if (id_b04460446цц04460446 == IntPtr.Zero)
				id_b04460446цц04460446 = JNIEnv.GetStaticMethodID (class_ref, "b04460446цц04460446", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b04460446цц04460446);
			} finally {
			}
		}

		static IntPtr id_b0446ццц04460446;
		[global::Android.Runtime.Register ("b0446ццц04460446", "()I", "")]
		public static int B0446ццц04460446 ()
		{
			if (id_b0446ццц04460446 == IntPtr.Zero)
				id_b0446ццц04460446 = JNIEnv.GetStaticMethodID (class_ref, "b0446ццц04460446", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b0446ццц04460446);
			} finally {
			}
		}

		static IntPtr id_bцццц04460446;
		[global::Android.Runtime.Register ("bцццц04460446", "()I", "")]
		public static int Bцццц04460446 ()
		{
			if (id_bцццц04460446 == IntPtr.Zero)
				id_bцццц04460446 = JNIEnv.GetStaticMethodID (class_ref, "bцццц04460446", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_bцццц04460446);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate handed to the runtime, so it is built once.
		/// </summary>
		static Delegate cb_createFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetCreateFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_createFromParcel_Landroid_os_Parcel_ == null)
				cb_createFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFromParcel_Landroid_os_Parcel_);
			return cb_createFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed peers for this object and the Parcel without
		/// taking ownership, calls the possibly overridden CreateFromParcel, and returns the result
		/// as a local JNI handle.
		/// </summary>
		static IntPtr n_CreateFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Rrrrrr.Rrrcrr __this = global::Java.Lang.Object.GetObject<global::Rrrrrr.Rrrcrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFromParcel (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_createFromParcel_Landroid_os_Parcel_;
		/// <summary>
		/// The C# return type is Java.Lang.Object to satisfy IParcelableCreator, while the bound
		/// Java method in the signature returns HapticFileInformation.
		/// </summary>
		[global::Android.Runtime.Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;", "GetCreateFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel p0)
		{
			if (id_createFromParcel_Landroid_os_Parcel_ == IntPtr.Zero)
				id_createFromParcel_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "createFromParcel", "(Landroid/os/Parcel;)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;");
			try {
				// One stack-allocated JValue holds the single Parcel argument for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// When the runtime type is exactly this class, the call is virtual. For a
				// subclass, the call goes nonvirtually to ThresholdClass so the Java
				// implementation runs instead of dispatching back into the managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_createFromParcel_Landroid_os_Parcel_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createFromParcel", "(Landroid/os/Parcel;)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_newArray_I;
#pragma warning disable 0169
		static Delegate GetNewArray_IHandler ()
		{
			if (cb_newArray_I == null)
				cb_newArray_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_NewArray_I);
			return cb_newArray_I;
		}

		/// <summary>
		/// Entry point from Java for newArray: calls the managed NewArray and converts the returned
		/// managed array into a new Java array with JNIEnv.NewArray.
		/// </summary>
		static IntPtr n_NewArray_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Rrrrrr.Rrrcrr __this = global::Java.Lang.Object.GetObject<global::Rrrrrr.Rrrcrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.NewArray (p0));
		}
#pragma warning restore 0169

		static IntPtr id_newArray_I;
		/// <summary>
		/// Takes the requested length as a Java int and returns the Java array converted into
		/// HapticFileInformation wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("newArray", "(I)[Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;", "GetNewArray_IHandler")]
		public virtual unsafe global::Java.Lang.Object[] NewArray (int p0)
		{
			if (id_newArray_I == IntPtr.Zero)
				id_newArray_I = JNIEnv.GetMethodID (class_ref, "newArray", "(I)[Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The dispatch choice matches CreateFromParcel; GetArray takes over the local
				// reference to the returned Java array and converts its elements into
				// HapticFileInformation.
				if (GetType () == ThresholdType)
					return (global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_newArray_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation));
				else
					return (global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newArray", "(I)[Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation));
			} finally {
			}
		}

	}
}
