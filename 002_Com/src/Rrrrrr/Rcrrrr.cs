/*
 * Exposes a Java class that implements java.lang.Runnable to C#: it reads and writes that class's
 * static int fields and one instance field holding a MediaController, calls one static int method,
 * and invokes run. Field and method IDs are looked up on first use and kept in static IntPtr
 * fields, always against the class handle from class_ref. Construction first allocates the Java
 * object, then binds it to this peer, then runs the Java constructor. Run calls into Java, while
 * n_Run carries Java's calls of run back into managed code, so a C# subclass can override it.
 */
using System;
using Android.Runtime;

namespace Rrrrrr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='rrrrrr']/class[@name='rcrrrr']"
	[global::Android.Runtime.Register ("rrrrrr/rcrrrr", DoNotGenerateAcw=true)]
	public class Rcrrrr : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Cached JNI field ID, where IntPtr.Zero means not yet looked up. The first get or set
		/// resolves it with the "I" (Java int) descriptor, and later calls reuse it.
		/// </summary>
		static IntPtr b04150415Е0415Е0415_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rcrrrr']/field[@name='b04150415Е0415Е0415']"
		[global::Android.Runtime.Register ("b04150415Е0415Е0415")]
		public static int B04150415Е0415Е0415 {
			get {
				if (b04150415Е0415Е0415_jfieldId == IntPtr.Zero)
					b04150415Е0415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04150415Е0415Е0415", "I");
				return JNIEnv.GetStaticIntField (class_ref, b04150415Е0415Е0415_jfieldId);
			}
			set  {
				if (b04150415Е0415Е0415_jfieldId == IntPtr.Zero)
					b04150415Е0415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04150415Е0415Е0415", "I");
				try {
					// The value goes straight into the Java static and nothing is kept on the
					// managed side, so a later read returns whatever Java holds at that moment.
					JNIEnv.SetStaticField (class_ref, b04150415Е0415Е0415_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr b0415ЕЕ0415Е0415_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rcrrrr']/field[@name='b0415ЕЕ0415Е0415']"
		[global::Android.Runtime.Register ("b0415ЕЕ0415Е0415")]
		public static int B0415ЕЕ0415Е0415 {
			get {
				if (b0415ЕЕ0415Е0415_jfieldId == IntPtr.Zero)
					b0415ЕЕ0415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415ЕЕ0415Е0415", "I");
				return JNIEnv.GetStaticIntField (class_ref, b0415ЕЕ0415Е0415_jfieldId);
			}
			set  {
				if (b0415ЕЕ0415Е0415_jfieldId == IntPtr.Zero)
					b0415ЕЕ0415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415ЕЕ0415Е0415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, b0415ЕЕ0415Е0415_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Instance field ID, shared by every instance because a JNI field ID belongs to the class.
		/// Each read and write, though, goes through this object's own Handle.
		/// </summary>
		static IntPtr b0417З0417041704170417_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rcrrrr']/field[@name='b0417З0417041704170417']"
		[global::Android.Runtime.Register ("b0417З0417041704170417")]
		public global::Com.Cydarix.Hapticmediasdk.Controllers.MediaController B0417З0417041704170417 {
			get {
				if (b0417З0417041704170417_jfieldId == IntPtr.Zero)
					b0417З0417041704170417_jfieldId = JNIEnv.GetFieldID (class_ref, "b0417З0417041704170417", "Lcom/cydarix/hapticmediasdk/controllers/MediaController;");
				// GetObjectField returns a new local reference. TransferLocalRef makes the
				// returned wrapper own and release it, so this getter deletes nothing, unlike the
				// setter.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, b0417З0417041704170417_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MediaController> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (b0417З0417041704170417_jfieldId == IntPtr.Zero)
					b0417З0417041704170417_jfieldId = JNIEnv.GetFieldID (class_ref, "b0417З0417041704170417", "Lcom/cydarix/hapticmediasdk/controllers/MediaController;");
				// ToLocalJniHandle creates a local reference for value. The finally block frees it
				// after SetField, even if the write throws, so repeated sets don't fill the
				// thread's local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, b0417З0417041704170417_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr bЕ0415Е0415Е0415_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rcrrrr']/field[@name='bЕ0415Е0415Е0415']"
		[global::Android.Runtime.Register ("bЕ0415Е0415Е0415")]
		public static int BЕ0415Е0415Е0415 {
			get {
				if (bЕ0415Е0415Е0415_jfieldId == IntPtr.Zero)
					bЕ0415Е0415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ0415Е0415Е0415", "I");
				return JNIEnv.GetStaticIntField (class_ref, bЕ0415Е0415Е0415_jfieldId);
			}
			set  {
				if (bЕ0415Е0415Е0415_jfieldId == IntPtr.Zero)
					bЕ0415Е0415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ0415Е0415Е0415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bЕ0415Е0415Е0415_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr bЕЕ04150415Е0415_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='rrrrrr']/class[@name='rcrrrr']/field[@name='bЕЕ04150415Е0415']"
		[global::Android.Runtime.Register ("bЕЕ04150415Е0415")]
		public static int BЕЕ04150415Е0415 {
			get {
				if (bЕЕ04150415Е0415_jfieldId == IntPtr.Zero)
					bЕЕ04150415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ04150415Е0415", "I");
				return JNIEnv.GetStaticIntField (class_ref, bЕЕ04150415Е0415_jfieldId);
			}
			set  {
				if (bЕЕ04150415Е0415_jfieldId == IntPtr.Zero)
					bЕЕ04150415Е0415_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ04150415Е0415", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bЕЕ04150415Е0415_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the Java class handle once class_ref has found it. FindClass takes it by ref, so
		/// the lookup by name happens on the first read and later reads reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("rrrrrr/rcrrrr", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType fix where this binding sits in the class hierarchy. Run
		/// compares GetType() with ThresholdType to tell a plain instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Rcrrrr); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected Rcrrrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_cydarix_hapticmediasdk_controllers_MediaController_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='rrrrrr']/class[@name='rcrrrr']/constructor[@name='rcrrrr' and count(parameter)=1 and parameter[1][@type='com.cydarix.hapticmediasdk.controllers.MediaController']]"
		[Register (".ctor", "(Lcom/cydarix/hapticmediasdk/controllers/MediaController;)V", "")]
		public unsafe Rcrrrr (global::Com.Cydarix.Hapticmediasdk.Controllers.MediaController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single constructor argument, freed when the constructor
				// returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass must get an instance of its own Java counterpart. Its type
				// and the signature string therefore choose the constructor, not this class's
				// cached ID.
				if (GetType () != typeof (Rcrrrr)) {
					// StartCreateInstance allocates the object and SetHandle binds it; only then
					// does FinishCreateInstance run the Java constructor. Calls made back into
					// managed code during construction therefore already find this peer.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/cydarix/hapticmediasdk/controllers/MediaController;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/cydarix/hapticmediasdk/controllers/MediaController;)V", __args);
					return;
				}

				// The constructor ID is resolved once, for exact Rcrrrr instances only, and reused
				// afterwards.
				if (id_ctor_Lcom_cydarix_hapticmediasdk_controllers_MediaController_ == IntPtr.Zero)
					id_ctor_Lcom_cydarix_hapticmediasdk_controllers_MediaController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cydarix/hapticmediasdk/controllers/MediaController;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cydarix_hapticmediasdk_controllers_MediaController_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cydarix_hapticmediasdk_controllers_MediaController_, __args);
			} finally {
			}
		}

		static IntPtr id_b0415Е04150415Е0415;
		// Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='rcrrrr']/method[@name='b0415Е04150415Е0415' and count(parameter)=0]"
		[Register ("b0415Е04150415Е0415", "()I", "")]
		public static int B0415Е04150415Е0415 ()
		{
			// Looked up once with "()I", meaning no arguments and an int result. The returned
			// number comes straight from the Java method.
			if (id_b0415Е04150415Е0415 == IntPtr.Zero)
				id_b0415Е04150415Е0415 = JNIEnv.GetStaticMethodID (class_ref, "b0415Е04150415Е0415", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b0415Е04150415Е0415);
			} finally {
			}
		}

		/// <summary>
		/// The runtime uses this delegate to route Java's run to managed code. GetRunHandler is
		/// named in Run's Register attribute, builds the delegate on the first call and returns the
		/// same one afterwards.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. Run is called
			// virtually here, so a C# override receives the callback.
			global::Rrrrrr.Rcrrrr __this = global::Java.Lang.Object.GetObject<global::Rrrrrr.Rcrrrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='rrrrrr']/class[@name='rcrrrr']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {
				// An exact Rcrrrr uses an ordinary virtual Java call. For a subclass the call is
				// nonvirtual to this class's run, so an override that calls base.Run() reaches the
				// Java code instead of looping back into itself through Java dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			} finally {
			}
		}

	}
}
