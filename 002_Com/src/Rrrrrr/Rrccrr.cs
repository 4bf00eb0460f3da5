/*
 * Wraps a Java Runnable class for C#, giving access to its static int fields, to an instance field
 * holding a MediaPlaybackSDK, to one static int method and to run. The constructor converts a C#
 * string into a Java string, builds the Java object around it, then frees that temporary
 * reference. Each accessor resolves its JNI ID lazily into a static IntPtr, using the class handle
 * that class_ref finds once and keeps. Java calls to run enter through n_Run, and Run decides
 * between virtual and nonvirtual dispatch.
 */
using System;
using Android.Runtime;

namespace Rrrrrr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='rrrrrr']/class[@name='rrccrr']"
	[global::Android.Runtime.Register ("rrrrrr/rrccrr", DoNotGenerateAcw=true)]
	public class Rrccrr : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Per-class ID for the object field; the first access resolves it with the
		/// MediaPlaybackSDK type descriptor.
		/// </summary>
		static IntPtr b0425Х0425ХХ0425_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rrccrr']/field[@name='b0425Х0425ХХ0425']"
		[global::Android.Runtime.Register ("b0425Х0425ХХ0425")]
		public global::Com.Cydarix.Hapticmediasdk.MediaPlaybackSDK B0425Х0425ХХ0425 {
			get {
				if (b0425Х0425ХХ0425_jfieldId == IntPtr.Zero)
					b0425Х0425ХХ0425_jfieldId = JNIEnv.GetFieldID (class_ref, "b0425Х0425ХХ0425", "Lcom/cydarix/hapticmediasdk/MediaPlaybackSDK;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, b0425Х0425ХХ0425_jfieldId);
				// The local reference from GetObjectField passes to the returned wrapper, which
				// becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaPlaybackSDK> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (b0425Х0425ХХ0425_jfieldId == IntPtr.Zero)
					b0425Х0425ХХ0425_jfieldId = JNIEnv.GetFieldID (class_ref, "b0425Х0425ХХ0425", "Lcom/cydarix/hapticmediasdk/MediaPlaybackSDK;");
				// The local reference made for value lives only until the finally block below
				// deletes it. The Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, b0425Х0425ХХ0425_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Zero means unresolved; once set, this ID is reused by both the getter and the setter.
		/// </summary>
		static IntPtr b044A044Aъ044A044A044A_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rrccrr']/field[@name='b044A044Aъ044A044A044A']"
		[global::Android.Runtime.Register ("b044A044Aъ044A044A044A")]
		public static int B044A044Aъ044A044A044A {
			get {
				if (b044A044Aъ044A044A044A_jfieldId == IntPtr.Zero)
					b044A044Aъ044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044A044Aъ044A044A044A", "I");
				return JNIEnv.GetStaticIntField (class_ref, b044A044Aъ044A044A044A_jfieldId);
			}
			set  {
				if (b044A044Aъ044A044A044A_jfieldId == IntPtr.Zero)
					b044A044Aъ044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044A044Aъ044A044A044A", "I");
				try {
					// Writes through JNI to the Java static, so the change is seen by Java code
					// and by every managed reader.
					JNIEnv.SetStaticField (class_ref, b044A044Aъ044A044A044A_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr b044Aъъ044A044A044A_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rrccrr']/field[@name='b044Aъъ044A044A044A']"
		[global::Android.Runtime.Register ("b044Aъъ044A044A044A")]
		public static int B044Aъъ044A044A044A {
			get {
				if (b044Aъъ044A044A044A_jfieldId == IntPtr.Zero)
					b044Aъъ044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъъ044A044A044A", "I");
				return JNIEnv.GetStaticIntField (class_ref, b044Aъъ044A044A044A_jfieldId);
			}
			set  {
				if (b044Aъъ044A044A044A_jfieldId == IntPtr.Zero)
					b044Aъъ044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъъ044A044A044A", "I");
				try {
					JNIEnv.SetStaticField (class_ref, b044Aъъ044A044A044A_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr bъ044Aъ044A044A044A_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rrccrr']/field[@name='bъ044Aъ044A044A044A']"
		[global::Android.Runtime.Register ("bъ044Aъ044A044A044A")]
		public static int Bъ044Aъ044A044A044A {
			get {
				if (bъ044Aъ044A044A044A_jfieldId == IntPtr.Zero)
					bъ044Aъ044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044Aъ044A044A044A", "I");
				return JNIEnv.GetStaticIntField (class_ref, bъ044Aъ044A044A044A_jfieldId);
			}
			set  {
				if (bъ044Aъ044A044A044A_jfieldId == IntPtr.Zero)
					bъ044Aъ044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044Aъ044A044A044A", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bъ044Aъ044A044A044A_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Stores the class handle between reads of class_ref, so the name lookup happens only the
		/// first time.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("rrrrrr/rrccrr", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in Run, so only exact Rrccrr instances use plain virtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Rrccrr); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object without constructing a new one.
		/// </summary>
		protected Rrccrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='rrrrrr']/class[@name='rrccrr']/constructor[@name='rrccrr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Rrccrr (string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates a Java string as a local reference. The finally block deletes it
			// only after the constructor has run, because the Java object has to receive it first.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p1);
				// For a subclass, its managed type selects the matching Java class and the
				// signature picks the constructor, so the cached ID below is not used.
				if (GetType () != typeof (Rrccrr)) {
					// The object is allocated and bound to this peer before FinishCreateInstance
					// calls the Java constructor.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// Exact-type path, which uses the constructor ID cached in the static field.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_bъъ044A044A044A044A;
		// Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='rrccrr']/method[@name='bъъ044A044A044A044A' and count(parameter)=0]"
		[Register ("bъъ044A044A044A044A", "()I", "")]
		public static int Bъъ044A044A044A044A ()
		{
			// Resolved on first call with "()I" (no arguments, int result) and kept for later
			// calls.
			if (id_bъъ044A044A044A044A == IntPtr.Zero)
				id_bъъ044A044A044A044A = JNIEnv.GetStaticMethodID (class_ref, "bъъ044A044A044A044A", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_bъъ044A044A044A044A);
			} finally {
			}
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			// Builds the delegate once; later registrations of run get the same instance.
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns native__this, hence DoNotTransfer. The virtual Run call lets a
			// managed override handle the callback.
			global::Rrrrrr.Rrccrr __this = global::Java.Lang.Object.GetObject<global::Rrrrrr.Rrccrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='rrccrr']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {
				// A subclass calls Rrccrr's own run nonvirtually, so base.Run() in an override
				// reaches Java's implementation and does not recurse into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			} finally {
			}
		}

	}
}
