/*
 * Lets managed code use a Java class through JNI: it reads and writes four static int fields,
 * calls one static int method, and binds three instance methods, areHapticsEnabled, mute and
 * unmute. Each field, method and constructor looks up its JNI ID on first use and keeps it in a
 * static IntPtr. All of them reach the Java class through class_ref. Each virtual method has a
 * managed-to-Java wrapper, a static n_ callback and a Get...Handler factory that its Register
 * attribute names, so Java can call into a managed override.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk.Utils {
	[Register ("com/cydarix/hapticmediasdk/utils/RuntimeInfo", DoNotGenerateAcw = true)]
	public class RuntimeInfo : Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for StaticValue1. Zero means it has not been looked up yet, and
		/// either accessor fills it on first use.
		/// </summary>
		static IntPtr staticValue1_jfieldId;

		[Register ("b0415Е0415ЕЕ0415")]
		public static int StaticValue1 {
			get {
				// The "I" signature asks JNI for a Java int field; the ID is looked up once and
				// reused.
				if (staticValue1_jfieldId == IntPtr.Zero)
					staticValue1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415Е0415ЕЕ0415", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticValue1_jfieldId);
			}
			set {
				if (staticValue1_jfieldId == IntPtr.Zero)
					staticValue1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415Е0415ЕЕ0415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticValue1_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Works like StaticValue1, but for a different Java static int field.
		/// </summary>
		static IntPtr staticValue2_jfieldId;

		[Register ("bЕ04150415ЕЕ0415")]
		public static int StaticValue2 {
			get {
				if (staticValue2_jfieldId == IntPtr.Zero)
					staticValue2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ04150415ЕЕ0415", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticValue2_jfieldId);
			}
			set {
				if (staticValue2_jfieldId == IntPtr.Zero)
					staticValue2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ04150415ЕЕ0415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticValue2_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr staticValue3_jfieldId;

		[Register ("bЕЕ0415ЕЕ0415")]
		public static int StaticValue3 {
			get {
				if (staticValue3_jfieldId == IntPtr.Zero)
					staticValue3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ0415ЕЕ0415", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticValue3_jfieldId);
			}
			set {
				if (staticValue3_jfieldId == IntPtr.Zero)
					staticValue3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ0415ЕЕ0415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticValue3_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr staticValue4_jfieldId;

		[Register ("bЕЕЕ0415Е0415")]
		public static int StaticValue4 {
			get {
				if (staticValue4_jfieldId == IntPtr.Zero)
					staticValue4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕЕ0415Е0415", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticValue4_jfieldId);
			}
			set {
				if (staticValue4_jfieldId == IntPtr.Zero)
					staticValue4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕЕ0415Е0415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticValue4_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the resolved class handle in java_class_handle, and every JNI call in
		/// this class gets the class through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/utils/RuntimeInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The virtual methods compare the runtime type with ThresholdType to tell this exact
		/// binding from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RuntimeInfo); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference; transfer says
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		protected RuntimeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public RuntimeInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, return early so that no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's type, so the
				// Java object matches the subclass and Java calls can reach its overrides.
				if (GetType () != typeof (RuntimeInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// For the exact type, the cached "<init>" ID with signature "()V" is used to call
				// the no-argument Java constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		static Delegate cb_areHapticsEnabled;
		/// <summary>
		/// Builds the callback delegate once and caches it; the Register attribute on
		/// AreHapticsEnabled names this factory.
		/// </summary>
		static Delegate GetAreHapticsEnabledHandler ()
		{
			if (cb_areHapticsEnabled == null)
				cb_areHapticsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AreHapticsEnabled);
			return cb_areHapticsEnabled;
		}

		static bool n_AreHapticsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java object. DoNotTransfer is used because
			// the reference belongs to the current JNI call.
			RuntimeInfo __this = Java.Lang.Object.GetObject<RuntimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AreHapticsEnabled ();
		}

		static IntPtr id_areHapticsEnabled;
		[Register ("areHapticsEnabled", "()Z", "GetAreHapticsEnabledHandler")]
		public virtual bool AreHapticsEnabled ()
		{
			if (id_areHapticsEnabled == IntPtr.Zero)
				id_areHapticsEnabled = JNIEnv.GetMethodID (class_ref, "areHapticsEnabled", "()Z");
			try {
				// The exact type makes a normal virtual call. A subclass makes a nonvirtual call
				// on ThresholdClass so that the Java implementation runs and the call is not sent
				// back into the managed override. That branch looks up the method ID on every
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_areHapticsEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "areHapticsEnabled", "()Z"));
			} finally {
			}
		}

		static IntPtr id_getStaticValue;
		/// <summary>
		/// A static method with no handler, so managed code cannot override it; it returns the Java
		/// int result directly.
		/// </summary>
		[Register ("b041504150415ЕЕ0415", "()I", "")]
		public static int GetStaticValue ()
		{
			if (id_getStaticValue == IntPtr.Zero)
				id_getStaticValue = JNIEnv.GetStaticMethodID (class_ref, "b041504150415ЕЕ0415", "()I");
			try {
				return JNIEnv.CallStaticIntMethod (class_ref, id_getStaticValue);
			} finally {
			}
		}

		static Delegate cb_mute;
		/// <summary>
		/// Same callback-factory pattern as areHapticsEnabled, wrapping n_Mute.
		/// </summary>
		static Delegate GetMuteHandler ()
		{
			if (cb_mute == null)
				cb_mute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Mute);
			return cb_mute;
		}

		static void n_Mute (IntPtr jnienv, IntPtr native__this)
		{
			RuntimeInfo __this = Java.Lang.Object.GetObject<RuntimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mute ();
		}

		static IntPtr id_mute;
		[Register ("mute", "()V", "GetMuteHandler")]
		public virtual void Mute ()
		{
			// Same virtual or nonvirtual dispatch as AreHapticsEnabled, for a void method.
			if (id_mute == IntPtr.Zero)
				id_mute = JNIEnv.GetMethodID (class_ref, "mute", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_mute);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mute", "()V"));
			} finally {
			}
		}

		static Delegate cb_unmute;
		/// <summary>
		/// Same callback-factory pattern, wrapping n_Unmute.
		/// </summary>
		static Delegate GetUnmuteHandler ()
		{
			if (cb_unmute == null)
				cb_unmute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unmute);
			return cb_unmute;
		}

		static void n_Unmute (IntPtr jnienv, IntPtr native__this)
		{
			RuntimeInfo __this = Java.Lang.Object.GetObject<RuntimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unmute ();
		}

		static IntPtr id_unmute;
		[Register ("unmute", "()V", "GetUnmuteHandler")]
		public virtual void Unmute ()
		{
			if (id_unmute == IntPtr.Zero)
				id_unmute = JNIEnv.GetMethodID (class_ref, "unmute", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unmute);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unmute", "()V"));
			} finally {
			}
		}
	}
}
