/*
 * Wraps a Java object and a nested Java runnable type through JNI. The four properties read and
 * write Java instance fields on every access. The methods call Java methods by name and signature;
 * the static ones go through the class handle and need no instance. Unlike SdkConfig, this type
 * has a public constructor, so C# can create the Java object, and a C# subclass gets an instance
 * of its own registered Java class. The nested runnable can also be subclassed in C#, and its
 * static n_Run entry point routes Java calls to run back into the managed Run override.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Env
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/env/SdkState", DoNotGenerateAcw=true)]
	public class SdkState : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/class[@name='AdThrottleEndRunnable']"
		[global::Android.Runtime.Register ("com/zenteza/publisher/env/SdkState$AdThrottleEndRunnable", DoNotGenerateAcw=true)]
		public class AdThrottleEndRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable
		{
			/// <summary>
			/// Class handle for the nested Java class; JNI names a nested class with a $ between
			/// the outer and inner names.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zenteza/publisher/env/SdkState$AdThrottleEndRunnable", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SdkState.AdThrottleEndRunnable); }
			}

			protected AdThrottleEndRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for the Java-to-managed run callback, created on the first
			/// GetRunHandler call.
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
				// DoNotTransfer is used because the reference belongs to the Java caller.
				// GetObject finds the managed peer of the Java object, so the call reaches that
				// instance's Run override.
				Com.Zenteza.Publisher.Env.SdkState.AdThrottleEndRunnable __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.SdkState.AdThrottleEndRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/class[@name='AdThrottleEndRunnable']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				try {
					// A virtual call is correct when the object is exactly AdThrottleEndRunnable.
					// For a C# subclass, a virtual call would dispatch back into the managed
					// override and loop, so the Java class's own run is called non-virtually. For
					// example, a subclass override that calls base.Run() takes the else branch and
					// runs the Java run once.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_run);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
				} finally {
				}
			}

		}

		/// <summary>
		/// Cached JNI IDs. The Java methods a and b each have two signatures, so id_a and id_a_Z
		/// are separate slots, and so are id_b and id_b_Z.
		/// </summary>
		static IntPtr id_k;
		static IntPtr id_l;
		static IntPtr id_m;
		static IntPtr id_n;
		static IntPtr id_ctor;
		static IntPtr id_a;
		static IntPtr id_a_Z;
		static IntPtr id_b;
		static IntPtr id_b_Z;
		static IntPtr id_c;
		static IntPtr id_d;
		static IntPtr id_e;
		static IntPtr id_f;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/field[@name='k']"
		[Register ("k")]
		public global::Dagger.ILazy K {
			get {
				const string __id = "Ldagger/Lazy;";
			
				// GetObject wraps the Lazy reference in a managed peer and takes over the local
				// reference from GetObjectField.
				if (id_k != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<global::Dagger.ILazy> (JNIEnv.GetObjectField (Handle, id_k), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Dagger.ILazy> (JNIEnv.GetObjectField (Handle, id_k = JNIEnv.GetFieldID (class_ref, "k", __id)), JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Ldagger/Lazy;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (id_k != IntPtr.Zero)
						JNIEnv.SetField (Handle, id_k, native_value);
					else
						JNIEnv.SetField (Handle, id_k = JNIEnv.GetFieldID (class_ref, "k", __id), native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/field[@name='l']"
		[Register ("l")]
		public global::Java.Util.Concurrent.Atomic.AtomicBoolean L {
			get {
				const string __id = "Ljava/util/concurrent/atomic/AtomicBoolean;";
			
				// The returned wrapper refers to the same Java AtomicBoolean that the field holds,
				// so changing it through the wrapper changes that object. The setter instead
				// replaces the object the field points to.
				if (id_l != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (JNIEnv.GetObjectField (Handle, id_l), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (JNIEnv.GetObjectField (Handle, id_l = JNIEnv.GetFieldID (class_ref, "l", __id)), JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Ljava/util/concurrent/atomic/AtomicBoolean;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (id_l != IntPtr.Zero)
						JNIEnv.SetField (Handle, id_l, native_value);
					else
						JNIEnv.SetField (Handle, id_l = JNIEnv.GetFieldID (class_ref, "l", __id), native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/field[@name='m']"
		[Register ("m")]
		public long M {
			get {
				const string __id = "J";
			
				// The long is read from Java on every access, so the managed side never holds a
				// stale copy.
				if (id_m != IntPtr.Zero)
					return JNIEnv.GetLongField (Handle, id_m);
				else
					return JNIEnv.GetLongField (Handle, id_m = JNIEnv.GetFieldID (class_ref, "m", __id));
			}
			set {
				const string __id = "J";
			
				if (id_m != IntPtr.Zero)
					JNIEnv.SetField (Handle, id_m, value);
				else
					JNIEnv.SetField (Handle, id_m = JNIEnv.GetFieldID (class_ref, "m", __id), value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/field[@name='n']"
		[Register ("n")]
		public global::Android.Content.ISharedPreferences N {
			get {
				const string __id = "Landroid/content/SharedPreferences;";
			
				if (id_n != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (JNIEnv.GetObjectField (Handle, id_n), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (JNIEnv.GetObjectField (Handle, id_n = JNIEnv.GetFieldID (class_ref, "n", __id)), JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Landroid/content/SharedPreferences;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (id_n != IntPtr.Zero)
						JNIEnv.SetField (Handle, id_n, native_value);
					else
						JNIEnv.SetField (Handle, id_n = JNIEnv.GetFieldID (class_ref, "n", __id), native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/env/SdkState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SdkState); }
		}

		/// <summary>
		/// Wraps an existing Java SdkState; the public constructor below creates a new one.
		/// </summary>
		protected SdkState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/constructor[@name='SdkState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SdkState ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, the constructor returns at once
			// rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, StartCreateInstance takes the subclass type, so the new Java
				// object belongs to the subclass's registered Java class and Java calls can reach
				// the managed overrides. FinishCreateInstance then runs the no-argument
				// constructor.
				if (GetType () != typeof (SdkState)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For a plain SdkState, the ID of <init>()V, the JNI name of the Java no-argument
				// constructor, is looked up once. The object is then allocated and constructed in
				// two steps.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle with TransferLocalRef lets the peer take over the new local reference
				// and keep its own lasting one, so the Java object outlives this call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Z", "")]
		public static bool A ()
		{
			// This method is static, so its ID comes from GetStaticMethodID and the call goes to
			// class_ref; no instance or Handle is needed.
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetStaticMethodID (class_ref, "a", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_a);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/method[@name='a' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("a", "(Z)V", "")]
		public unsafe void A (bool p0)
		{
			// JValue carries the C# bool as the Java boolean parameter of a(Z)V.
			if (id_a_Z == IntPtr.Zero)
				id_a_Z = JNIEnv.GetMethodID (class_ref, "a", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_a_Z, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()Z", "")]
		public bool B ()
		{
			if (id_b == IntPtr.Zero)
				id_b = JNIEnv.GetMethodID (class_ref, "b", "()Z");
			try {
				return JNIEnv.CallBooleanMethod  (Handle, id_b);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/method[@name='b' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("b", "(Z)V", "")]
		public unsafe void B (bool p0)
		{
			if (id_b_Z == IntPtr.Zero)
				id_b_Z = JNIEnv.GetMethodID (class_ref, "b", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_b_Z, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/method[@name='c' and count(parameter)=0]"
		[Register ("c", "()J", "")]
		public long C ()
		{
			if (id_c == IntPtr.Zero)
				id_c = JNIEnv.GetMethodID (class_ref, "c", "()J");
			try {
				return JNIEnv.CallLongMethod  (Handle, id_c);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/method[@name='d' and count(parameter)=0]"
		[Register ("d", "()J", "")]
		public static long D ()
		{
			// Static like A(); it returns the Java long from d()J.
			if (id_d == IntPtr.Zero)
				id_d = JNIEnv.GetStaticMethodID (class_ref, "d", "()J");
			try {
				return JNIEnv.CallStaticLongMethod  (class_ref, id_d);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/method[@name='e' and count(parameter)=0]"
		[Register ("e", "()I", "")]
		public int E ()
		{
			if (id_e == IntPtr.Zero)
				id_e = JNIEnv.GetMethodID (class_ref, "e", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_e);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkState']/method[@name='f' and count(parameter)=0]"
		[Register ("f", "()J", "")]
		public long F ()
		{
			if (id_f == IntPtr.Zero)
				id_f = JNIEnv.GetMethodID (class_ref, "f", "()J");
			try {
				return JNIEnv.CallLongMethod  (Handle, id_f);
			} finally {
			}
		}

	}
}
