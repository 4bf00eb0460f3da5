/*
 * Mirrors a Java enum in C#. Each of the four static properties reads one enum constant from a
 * static field of the Java class. ValueOf and Values call the enum's standard static lookup
 * methods. Every member is static and goes through class_ref, so none of them needs an instance
 * handle. The class is sealed and its constructor internal, so its instances are only wrappers
 * around the constants Java defines.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Env
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='WrapperFramework']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/env/WrapperFramework", DoNotGenerateAcw=true)]
	public sealed class WrapperFramework : global::Java.Lang.Enum
	{
		/// <summary>
		/// Cached static field and method IDs, each filled on first use by the member that needs
		/// it.
		/// </summary>
		static IntPtr id_air;
		static IntPtr id_corona;
		static IntPtr id_marmalade;
		static IntPtr id_unity;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='WrapperFramework']/field[@name='air']"
		[Register ("air")]
		public static Com.Zenteza.Publisher.Env.WrapperFramework Air {
			get {
				const string __id = "Lcom/zenteza/publisher/env/WrapperFramework;";
			
				// GetStaticFieldID and GetStaticObjectField read from the class, not from an
				// instance. The constant is fetched from Java on every access and wrapped by
				// GetObject, which takes over the local reference.
				if (id_air != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.WrapperFramework> (JNIEnv.GetStaticObjectField (class_ref, id_air), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.WrapperFramework> (JNIEnv.GetStaticObjectField (class_ref, id_air = JNIEnv.GetStaticFieldID (class_ref, "air", __id)), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='WrapperFramework']/field[@name='corona']"
		[Register ("corona")]
		public static Com.Zenteza.Publisher.Env.WrapperFramework Corona {
			get {
				const string __id = "Lcom/zenteza/publisher/env/WrapperFramework;";
			
				if (id_corona != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.WrapperFramework> (JNIEnv.GetStaticObjectField (class_ref, id_corona), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.WrapperFramework> (JNIEnv.GetStaticObjectField (class_ref, id_corona = JNIEnv.GetStaticFieldID (class_ref, "corona", __id)), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='WrapperFramework']/field[@name='marmalade']"
		[Register ("marmalade")]
		public static Com.Zenteza.Publisher.Env.WrapperFramework Marmalade {
			get {
				const string __id = "Lcom/zenteza/publisher/env/WrapperFramework;";
			
				if (id_marmalade != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.WrapperFramework> (JNIEnv.GetStaticObjectField (class_ref, id_marmalade), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.WrapperFramework> (JNIEnv.GetStaticObjectField (class_ref, id_marmalade = JNIEnv.GetStaticFieldID (class_ref, "marmalade", __id)), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='WrapperFramework']/field[@name='unity']"
		[Register ("unity")]
		public static Com.Zenteza.Publisher.Env.WrapperFramework Unity {
			get {
				const string __id = "Lcom/zenteza/publisher/env/WrapperFramework;";
			
				if (id_unity != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.WrapperFramework> (JNIEnv.GetStaticObjectField (class_ref, id_unity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.WrapperFramework> (JNIEnv.GetStaticObjectField (class_ref, id_unity = JNIEnv.GetStaticFieldID (class_ref, "unity", __id)), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/env/WrapperFramework", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WrapperFramework); }
		}

		/// <summary>
		/// Because this constructor is internal, code outside this assembly cannot make new
		/// constants; it can only receive wrappers for the ones Java defines.
		/// </summary>
		internal WrapperFramework (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='WrapperFramework']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenteza/publisher/env/WrapperFramework;", "")]
		public static unsafe Com.Zenteza.Publisher.Env.WrapperFramework ValueOf (string p0)
		{
			// valueOf is the Java enum's lookup of a constant by its name.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zenteza/publisher/env/WrapperFramework;");
			// The name is copied into a Java string, and its local reference is released in
			// finally even when valueOf throws. Java matches names exactly, so ValueOf("unity")
			// returns the same constant as Unity. "Unity" matches no constant, so Java throws, and
			// the caller gets that as an exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result's local reference is handed to GetObject, so the returned wrapper
				// owns it.
				Com.Zenteza.Publisher.Env.WrapperFramework __rsval = global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Env.WrapperFramework> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.env']/class[@name='WrapperFramework']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenteza/publisher/env/WrapperFramework;", "")]
		public static Com.Zenteza.Publisher.Env.WrapperFramework[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zenteza/publisher/env/WrapperFramework;");
			try {
				// GetArray copies the Java array returned by values() into a new managed
				// WrapperFramework array and takes over the array's local reference. The elements
				// follow the order in which the Java enum declares its constants.
				return (Com.Zenteza.Publisher.Env.WrapperFramework[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Zenteza.Publisher.Env.WrapperFramework));
			} finally {
			}
		}

	}
}
