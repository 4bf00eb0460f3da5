/*
 * Calls the static methods of the SDK's Java entry class: configure it with an activity, two
 * strings and an array of strings, add a rewarded-ad listener, forward resume and pause, and read
 * a zone's status as a string. Each method caches its static method ID on first use and calls
 * class_ref with a stack-allocated argument array. Strings and the string array are turned into
 * Java local references, which are freed in finally blocks. Configure also copies the Java array
 * back into the caller's managed array after the call.
 */
using System;
using Android.Runtime;

namespace Com.Privato.Dalmenex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNex']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNex", DoNotGenerateAcw=true)]
	public class DalmeNex : global::Java.Lang.Object {

		/// <summary>
		/// The SDK's static entry class. All members below are static calls on this Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privato/dalmenex/DalmeNex", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalmeNex); }
		}

		/// <summary>
		/// There is no public constructor, so the class serves only as a holder for its static
		/// calls.
		/// </summary>
		protected DalmeNex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID for the four-argument configure, whose last parameter is a Java String array.
		/// </summary>
		static IntPtr id_configure_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNex']/method[@name='configure' and count(parameter)=4]"
		[Register ("configure", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public static unsafe void Configure (global::Android.App.Activity p0, string p1, string p2, params string[] p3)
		{
			if (id_configure_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_configure_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "configure", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The zone ids travel as a Java String[]; a null array is passed as null.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// The four slots follow the descriptor: activity, the two strings, then the array
				// reference.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				JNIEnv.CallStaticVoidMethod (class_ref, id_configure_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Only a non-null p3 produced an array reference, so only then is there something
				// to copy from and free. CopyArray writes the Java array's elements back into p3
				// before the reference is dropped, so any element the Java side replaced shows up
				// in the caller's array.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		static IntPtr id_addV4VCListener_Lcom_privato_dalmenex_DalmeNexV4VCListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNex']/method[@name='addV4VCListener' and count(parameter)=1]"
		[Register ("addV4VCListener", "(Lcom/privato/dalmenex/DalmeNexV4VCListener;)V", "")]
		public static unsafe void AddV4VCListener (global::Com.Privato.Dalmenex.IDalmeNexV4VCListener p0)
		{
			// The listener is passed as its Java handle, the same way as the activity in the other
			// calls, so nothing is freed afterward.
			if (id_addV4VCListener_Lcom_privato_dalmenex_DalmeNexV4VCListener_ == IntPtr.Zero)
				id_addV4VCListener_Lcom_privato_dalmenex_DalmeNexV4VCListener_ = JNIEnv.GetStaticMethodID (class_ref, "addV4VCListener", "(Lcom/privato/dalmenex/DalmeNexV4VCListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_addV4VCListener_Lcom_privato_dalmenex_DalmeNexV4VCListener_, __args);
		}

		static IntPtr id_resume_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNex']/method[@name='resume' and count(parameter)=1]"
		[Register ("resume", "(Landroid/app/Activity;)V", "")]
		public static unsafe void Resume (global::Android.App.Activity p0)
		{
			// resume takes the activity while pause takes nothing, so the two calls use different
			// descriptors and separate ID slots.
			if (id_resume_Landroid_app_Activity_ == IntPtr.Zero)
				id_resume_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "resume", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_resume_Landroid_app_Activity_, __args);
		}

		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNex']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "")]
		public static void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetStaticMethodID (class_ref, "pause", "()V");
			// With no parameters, the static call is made without an argument array.
			JNIEnv.CallStaticVoidMethod (class_ref, id_pause);
		}

		static IntPtr id_statusForZone_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNex']/method[@name='statusForZone' and count(parameter)=1]"
		[Register ("statusForZone", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string StatusForZone (string p0)
		{
			if (id_statusForZone_Ljava_lang_String_ == IntPtr.Zero)
				id_statusForZone_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "statusForZone", "(Ljava/lang/String;)Ljava/lang/String;");
			// The zone key follows the same convert, call and free steps as the other string
			// arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Java string is copied into a managed string and its reference freed.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_statusForZone_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
