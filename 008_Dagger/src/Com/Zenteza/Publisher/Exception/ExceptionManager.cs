/*
 * Wraps a Java object that holds an SdkConfig in its field b, and lets C# create one through the
 * Java no-argument constructor. The B property reads and writes that field through JNI on every
 * access. The SdkConfig it returns therefore wraps whatever object the Java field holds at that
 * moment.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Exception
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.exception']/class[@name='ExceptionManager']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/exception/ExceptionManager", DoNotGenerateAcw=true)]
	public class ExceptionManager : global::Java.Lang.Object
	{
		static IntPtr id_b;
		static IntPtr id_ctor;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.exception']/class[@name='ExceptionManager']/field[@name='b']"
		[Register ("b")]
		public global::Com.Zenteza.Publisher.Env.SdkConfig B {
			get {
				const string __id = "Lcom/zenteza/publisher/env/SdkConfig;";
			
				// GetObject wraps the field's reference as an SdkConfig and takes over the local
				// reference.
				if (id_b != IntPtr.Zero)
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Env.SdkConfig> (JNIEnv.GetObjectField (Handle, id_b), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Env.SdkConfig> (JNIEnv.GetObjectField (Handle, id_b = JNIEnv.GetFieldID (class_ref, "b", __id)), JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Lcom/zenteza/publisher/env/SdkConfig;";
			
				// The local reference made for the new value is released in finally after
				// SetField, and the Java field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (id_b != IntPtr.Zero)
						JNIEnv.SetField (Handle, id_b, native_value);
					else
						JNIEnv.SetField (Handle, id_b = JNIEnv.GetFieldID (class_ref, "b", __id), native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/exception/ExceptionManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExceptionManager); }
		}

		protected ExceptionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.publisher.exception']/class[@name='ExceptionManager']/constructor[@name='ExceptionManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ExceptionManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass gets an instance of its own registered Java class, so Java calls
				// can reach its overrides. Otherwise the Java constructor <init>()V is looked up
				// once and used.
				if (GetType () != typeof (ExceptionManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
