/*
 * Binds C# to a Java Runnable class that has four static int fields, an instance field referring
 * to a HapticPlaybackThread, a static int method and run. Every field accessor and the static
 * method look up their JNI ID on first use, store it in a static IntPtr, and go through the class
 * handle cached by class_ref. The constructor passes a HapticPlaybackThread to the Java
 * constructor, after the new object has been allocated and bound to this peer. Run calls Java's
 * run, and n_Run, reached through GetRunHandler, sends Java's calls of run back into managed code.
 */
using System;
using Android.Runtime;

namespace Rrrrrr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='rrrrrr']/class[@name='rrcrrr']"
	[global::Android.Runtime.Register ("rrrrrr/rrcrrr", DoNotGenerateAcw=true)]
	public class Rrcrrr : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Static int field ID, resolved lazily with the "I" descriptor and then reused.
		/// </summary>
		static IntPtr b0415Е0415Е04150415_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rrcrrr']/field[@name='b0415Е0415Е04150415']"
		[global::Android.Runtime.Register ("b0415Е0415Е04150415")]
		public static int B0415Е0415Е04150415 {
			get {
				if (b0415Е0415Е04150415_jfieldId == IntPtr.Zero)
					b0415Е0415Е04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415Е0415Е04150415", "I");
				// Each read asks Java for the current value; nothing is cached but the ID.
				return JNIEnv.GetStaticIntField (class_ref, b0415Е0415Е04150415_jfieldId);
			}
			set  {
				if (b0415Е0415Е04150415_jfieldId == IntPtr.Zero)
					b0415Е0415Е04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415Е0415Е04150415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, b0415Е0415Е04150415_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy pattern: the ID stays IntPtr.Zero until the first get or set looks it up.
		/// </summary>
		static IntPtr bЕ04150415Е04150415_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rrcrrr']/field[@name='bЕ04150415Е04150415']"
		[global::Android.Runtime.Register ("bЕ04150415Е04150415")]
		public static int BЕ04150415Е04150415 {
			get {
				if (bЕ04150415Е04150415_jfieldId == IntPtr.Zero)
					bЕ04150415Е04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ04150415Е04150415", "I");
				return JNIEnv.GetStaticIntField (class_ref, bЕ04150415Е04150415_jfieldId);
			}
			set  {
				if (bЕ04150415Е04150415_jfieldId == IntPtr.Zero)
					bЕ04150415Е04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ04150415Е04150415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bЕ04150415Е04150415_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for another static int, shared by getter and setter.
		/// </summary>
		static IntPtr bЕЕ0415Е04150415_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rrcrrr']/field[@name='bЕЕ0415Е04150415']"
		[global::Android.Runtime.Register ("bЕЕ0415Е04150415")]
		public static int BЕЕ0415Е04150415 {
			get {
				if (bЕЕ0415Е04150415_jfieldId == IntPtr.Zero)
					bЕЕ0415Е04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ0415Е04150415", "I");
				return JNIEnv.GetStaticIntField (class_ref, bЕЕ0415Е04150415_jfieldId);
			}
			set  {
				if (bЕЕ0415Е04150415_jfieldId == IntPtr.Zero)
					bЕЕ0415Е04150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ0415Е04150415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bЕЕ0415Е04150415_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the fourth static int; the setter and getter below both fill it on first
		/// use.
		/// </summary>
		static IntPtr bЕЕЕ041504150415_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rrcrrr']/field[@name='bЕЕЕ041504150415']"
		[global::Android.Runtime.Register ("bЕЕЕ041504150415")]
		public static int BЕЕЕ041504150415 {
			get {
				if (bЕЕЕ041504150415_jfieldId == IntPtr.Zero)
					bЕЕЕ041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕЕ041504150415", "I");
				return JNIEnv.GetStaticIntField (class_ref, bЕЕЕ041504150415_jfieldId);
			}
			set  {
				if (bЕЕЕ041504150415_jfieldId == IntPtr.Zero)
					bЕЕЕ041504150415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕЕ041504150415", "I");
				try {
					// The write lands in the Java static immediately, with no managed copy to keep
					// in step.
					JNIEnv.SetStaticField (class_ref, bЕЕЕ041504150415_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the instance field of type HapticPlaybackThread. The ID is class-wide, but
		/// values are read from this object's Handle.
		/// </summary>
		static IntPtr bЗ04170417041704170417_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rrcrrr']/field[@name='bЗ04170417041704170417']"
		[global::Android.Runtime.Register ("bЗ04170417041704170417")]
		public global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread BЗ04170417041704170417 {
			get {
				if (bЗ04170417041704170417_jfieldId == IntPtr.Zero)
					bЗ04170417041704170417_jfieldId = JNIEnv.GetFieldID (class_ref, "bЗ04170417041704170417", "Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, bЗ04170417041704170417_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (bЗ04170417041704170417_jfieldId == IntPtr.Zero)
					bЗ04170417041704170417_jfieldId = JNIEnv.GetFieldID (class_ref, "bЗ04170417041704170417", "Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;");
				// A temporary local reference for value. It is deleted in the finally block after
				// SetField, even if the write fails, so a loop of sets does not use up the local
				// reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bЗ04170417041704170417_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Kept between reads so FindClass searches by name only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("rrrrrr/rrcrrr", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Run checks GetType() against this to decide whether a managed subclass is involved.
			get { return typeof (Rrcrrr); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer tells the wrapper whether it now owns
		/// the given reference.
		/// </summary>
		protected Rrcrrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='rrrrrr']/class[@name='rrcrrr']/constructor[@name='rrcrrr' and count(parameter)=1 and parameter[1][@type='com.cydarix.hapticmediasdk.controllers.HapticPlaybackThread']]"
		[Register (".ctor", "(Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;)V", "")]
		public unsafe Rrcrrr (global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java side already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The single argument goes into one stack JValue; the wrapper's handle is passed,
				// not a copy of the thread object.
				__args [0] = new JValue (p0);
				// A managed subclass needs its own Java class, so the type and signature string
				// choose the constructor instead of the cached ID.
				if (GetType () != typeof (Rrcrrr)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;)V", __args);
					return;
				}

				if (id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_ == IntPtr.Zero)
					id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cydarix/hapticmediasdk/controllers/HapticPlaybackThread;)V");
				// Allocation and binding happen before FinishCreateInstance runs the Java
				// constructor, so managed callbacks made during construction find this peer.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cydarix_hapticmediasdk_controllers_HapticPlaybackThread_, __args);
			} finally {
			}
		}

		static IntPtr id_b041504150415Е04150415;
		// Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='rrcrrr']/method[@name='b041504150415Е04150415' and count(parameter)=0]"
		[Register ("b041504150415Е04150415", "()I", "")]
		public static int B041504150415Е04150415 ()
		{
			// The "()I" lookup runs once, and later calls go straight to CallStaticIntMethod with
			// the stored ID.
			if (id_b041504150415Е04150415 == IntPtr.Zero)
				id_b041504150415Е04150415 = JNIEnv.GetStaticMethodID (class_ref, "b041504150415Е04150415", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b041504150415Е04150415);
			} finally {
			}
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			// Created on first request and reused, so every registration of run gets the same
			// wrapper around n_Run.
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller keeps ownership of native__this. The virtual
			// Run call then reaches any C# override.
			global::Rrrrrr.Rrcrrr __this = global::Java.Lang.Object.GetObject<global::Rrrrrr.Rrcrrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='rrcrrr']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {
				// Exact instances dispatch virtually. A subclass calls this class's run
				// nonvirtually, so base.Run() from an override runs the Java implementation
				// instead of re-entering the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			} finally {
			}
		}

	}
}
