/*
 * Exposes the fields and methods of a Java object to C# through JNI. Each property reads or writes
 * one Java instance field on every access, and each method calls the Java method with the same
 * registered name and signature, so no value is kept on the managed side. Field and method IDs are
 * looked up by name and JNI descriptor on first use and stored in static fields. Every lookup goes
 * through class_ref, which finds the Java class once and reuses its handle. Each setter that
 * passes an object reference makes a temporary local reference and releases it in a finally block.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Env
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/env/SdkConfig", DoNotGenerateAcw=true)]
	public class SdkConfig : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI IDs, zero until the member that needs them first runs. The Java method a has
		/// three overloads, and a JNI method ID belongs to one signature only, so each overload has
		/// its own slot.
		/// </summary>
		static IntPtr id_c;
		static IntPtr id_d;
		static IntPtr id_e;
		static IntPtr id_f;
		static IntPtr id_g;
		static IntPtr id_i;
		static IntPtr id_j;
		static IntPtr id_a;
		static IntPtr id_a_arrayLcom_zenteza_publisher_EventListener_;
		static IntPtr id_a_J;
		static IntPtr id_b;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/field[@name='c']"
		[Register ("c")]
		public global::System.Collections.ICollection C {
			get  {
				// JNI type descriptor of the Java field; GetFieldID fails when it does not match
				// the field's declared type.
				const string __id = "Ljava/util/Set;";
			
				// The assignment inside the else branch stores the ID on the first call, so later
				// reads skip GetFieldID. JavaSet.FromJniHandle takes ownership of the local
				// reference from GetObjectField, so the getter has nothing to delete.
				if (id_c != IntPtr.Zero)
					return global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.GetObjectField (Handle, id_c), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.GetObjectField (Handle, id_c = JNIEnv.GetFieldID (class_ref, "c", __id)), JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Ljava/util/Set;";
			
				// ToLocalJniHandle turns the managed collection into a Java Set reference that
				// this setter owns. SetField stores it, and the Java field then holds its own
				// reference to the object.
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					if (id_c != IntPtr.Zero)
						JNIEnv.SetField (Handle, id_c, native_value);
					else
						JNIEnv.SetField (Handle, id_c = JNIEnv.GetFieldID (class_ref, "c", __id), native_value);
				} finally {
					// Because this runs in finally, the local reference is released even when the
					// field lookup or SetField throws, so repeated sets do not fill the local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/field[@name='d']"
		[Register ("d")]
		public int D {
			get {
				const string __id = "I";
			
				// Primitive fields return their value directly, with no reference to manage. The
				// value is read from Java on every access, so writes made on the Java side show up
				// at once.
				if (id_d != IntPtr.Zero)
					return JNIEnv.GetIntField (Handle, id_d);
				else
					return JNIEnv.GetIntField (Handle, id_d = JNIEnv.GetFieldID (class_ref, "d", __id));
			}
			set {
				const string __id = "I";
			
				if (id_d != IntPtr.Zero)
					JNIEnv.SetField (Handle, id_d, value);
				else
					JNIEnv.SetField (Handle, id_d = JNIEnv.GetFieldID (class_ref, "d", __id), value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/field[@name='e']"
		[Register ("e")]
		public string E {
			get {
				const string __id = "Ljava/lang/String;";
			
				if (id_e != IntPtr.Zero)
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_e), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_e = JNIEnv.GetFieldID (class_ref, "e", __id)), JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Ljava/lang/String;";
			
				// NewString copies the managed string into a new Java string. Its local reference
				// is released in the finally block after the field has stored it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (id_e != IntPtr.Zero)
						JNIEnv.SetField (Handle, id_e, native_value);
					else
						JNIEnv.SetField (Handle, id_e = JNIEnv.GetFieldID (class_ref, "e", __id), native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/field[@name='f']"
		[Register ("f")]
		public long F {
			get {
				const string __id = "J";
			
				// F and G follow the int pattern but use J, the JNI descriptor for a 64-bit long.
				if (id_f != IntPtr.Zero)
					return JNIEnv.GetLongField (Handle, id_f);
				else
					return JNIEnv.GetLongField (Handle, id_f = JNIEnv.GetFieldID (class_ref, "f", __id));
			}
			set {
				const string __id = "J";
			
				if (id_f != IntPtr.Zero)
					JNIEnv.SetField (Handle, id_f, value);
				else
					JNIEnv.SetField (Handle, id_f = JNIEnv.GetFieldID (class_ref, "f", __id), value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/field[@name='g']"
		[Register ("g")]
		public long G {
			get {
				const string __id = "J";
			
				if (id_g != IntPtr.Zero)
					return JNIEnv.GetLongField (Handle, id_g);
				else
					return JNIEnv.GetLongField (Handle, id_g = JNIEnv.GetFieldID (class_ref, "g", __id));
			}
			set {
				const string __id = "J";
			
				if (id_g != IntPtr.Zero)
					JNIEnv.SetField (Handle, id_g, value);
				else
					JNIEnv.SetField (Handle, id_g = JNIEnv.GetFieldID (class_ref, "g", __id), value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/field[@name='i']"
		[Register ("i")]
		public global::Android.Content.Context I {
			get {
				const string __id = "Landroid/content/Context;";
			
				// GetObject wraps the reference in a managed Context peer and takes over the local
				// reference. The peer refers to the same Java object that the field holds.
				if (id_i != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, id_i), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, id_i = JNIEnv.GetFieldID (class_ref, "i", __id)), JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Landroid/content/Context;";
			
				// ToLocalJniHandle gives the Java handle of the managed peer as a new local
				// reference, which is released below once the field has been set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (id_i != IntPtr.Zero)
						JNIEnv.SetField (Handle, id_i, native_value);
					else
						JNIEnv.SetField (Handle, id_i = JNIEnv.GetFieldID (class_ref, "i", __id), native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/field[@name='j']"
		[Register ("j")]
		public global::Android.Content.ISharedPreferences J {
			get {
				const string __id = "Landroid/content/SharedPreferences;";
			
				if (id_j != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (JNIEnv.GetObjectField (Handle, id_j), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (JNIEnv.GetObjectField (Handle, id_j = JNIEnv.GetFieldID (class_ref, "j", __id)), JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Landroid/content/SharedPreferences;";
			
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (id_j != IntPtr.Zero)
						JNIEnv.SetField (Handle, id_j, native_value);
					else
						JNIEnv.SetField (Handle, id_j = JNIEnv.GetFieldID (class_ref, "j", __id), native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Global handle to the Java class. FindClass fills it on the first use of class_ref, and
		/// every later lookup reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/env/SdkConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds to, so the base can tell a plain wrapper from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SdkConfig); }
		}

		/// <summary>
		/// This protected constructor is the only one, so C# code cannot create an SdkConfig
		/// directly. Instances come from wrapping existing Java references, and the transfer value
		/// decides whether the wrapper takes over the reference.
		/// </summary>
		protected SdkConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()V", "")]
		public void A ()
		{
			// id_a caches the ID for a()V; the overloads below each use their own slot.
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_a);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/method[@name='a' and count(parameter)=1 and parameter[1][@type='com.zenteza.publisher.EventListener...']]"
		[Register ("a", "([Lcom/zenteza/publisher/EventListener;)V", "")]
		public unsafe void A (params global::Com.Zenteza.Publisher.IEventListener[] p0)
		{
			if (id_a_arrayLcom_zenteza_publisher_EventListener_ == IntPtr.Zero)
				id_a_arrayLcom_zenteza_publisher_EventListener_ = JNIEnv.GetMethodID (class_ref, "a", "([Lcom/zenteza/publisher/EventListener;)V");
			// NewArray builds a Java array that holds the Java handles of the listeners. It is
			// passed as the only argument through the stack-allocated JValue buffer.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_a_arrayLcom_zenteza_publisher_EventListener_, __args);
			} finally {
				// CopyArray copies the Java array's elements back into p0, so any element the Java
				// method replaced also appears in the managed array. Both this copy and the
				// release of the array's local reference run only when p0 is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/method[@name='a' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("a", "(J)V", "")]
		public unsafe void A (long p0)
		{
			if (id_a_J == IntPtr.Zero)
				id_a_J = JNIEnv.GetMethodID (class_ref, "a", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue carries the 64-bit long unchanged to the (J)V overload.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_a_J, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='SdkConfig']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()Z", "")]
		public bool B ()
		{
			if (id_b == IntPtr.Zero)
				id_b = JNIEnv.GetMethodID (class_ref, "b", "()Z");
			try {
				// CallBooleanMethod returns the Java boolean (Z) result as a C# bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_b);
			} finally {
			}
		}
	}
}
