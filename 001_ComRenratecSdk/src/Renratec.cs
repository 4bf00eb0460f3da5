/*
 * Calls the static methods of a Java SDK class from C# through JNI: a start call that takes an
 * activity and two strings, a delegate setter, forwarding of the activity lifecycle, and
 * rewarded-video calls that each take a string key. Each wrapper looks up its Java method ID on
 * first use and keeps it in a static field. It then fills a stack-allocated JValue array and makes
 * a static call on class_ref. Java strings made for a call are freed in a finally block, and the
 * lifecycle wrappers all go through CallLifecycle.
 */
using System;
using Android.Runtime;

namespace Com.Renratec.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk']/class[@name='Renratec']"
	[global::Android.Runtime.Register ("com/renratec/sdk/Renratec", DoNotGenerateAcw=true)]
	public class Renratec : global::Java.Lang.Object {

		/// <summary>
		/// The SDK entry point: every member is static and goes to the Java class through
		/// class_ref, which FindClass fills on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass looks up the Java class only while java_class_handle is still zero and
		/// otherwise returns the stored handle, so every static call below shares one class
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renratec/sdk/Renratec", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares ThresholdType with GetType() and uses ThresholdClass for nonvirtual
		/// calls; here both simply name this binding's own Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Renratec); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance, with transfer saying whether the
		/// wrapper takes over the reference. No public constructor is bound, so C# code reaches
		/// this class only through its static members.
		/// </summary>
		protected Renratec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for startWithAppId, where zero means not looked up yet; the
		/// descriptor must match the Java signature exactly for the lookup to find the method.
		/// </summary>
		static IntPtr id_startWithAppId_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='Renratec']/method[@name='startWithAppId' and count(parameter)=3]"
		[Register ("startWithAppId", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void StartWithAppId (global::Android.App.Activity p0, string p1, string p2)
		{
			if (id_startWithAppId_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_startWithAppId_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "startWithAppId", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V");
			// The two strings become Java strings for the call and are released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The order of the slots must match the descriptor: activity first, then the two
				// converted strings.
				JValue* __args = stackalloc JValue [3];
				// The activity goes in as its existing Java handle, so no reference is created for
				// it and none has to be freed.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallStaticVoidMethod (class_ref, id_startWithAppId_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Freeing in finally keeps local references from piling up in the thread's local
				// reference table, whether the call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// The argument is a bound Java object passed by its handle, so unlike the string methods
		/// there is nothing to free after the call.
		/// </summary>
		static IntPtr id_setDelegate_Lcom_renratec_sdk_RenratecDelegate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='Renratec']/method[@name='setDelegate' and count(parameter)=1]"
		[Register ("setDelegate", "(Lcom/renratec/sdk/RenratecDelegate;)V", "")]
		public static unsafe void SetDelegate (global::Com.Renratec.Sdk.RenratecDelegate p0)
		{
			if (id_setDelegate_Lcom_renratec_sdk_RenratecDelegate_ == IntPtr.Zero)
				id_setDelegate_Lcom_renratec_sdk_RenratecDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "setDelegate", "(Lcom/renratec/sdk/RenratecDelegate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setDelegate_Lcom_renratec_sdk_RenratecDelegate_, __args);
		}

		/// <summary>
		/// The activity lifecycle calls all take the host activity and return nothing; each caches
		/// its own method ID.
		/// </summary>
		static unsafe void CallLifecycle (ref IntPtr methodId, string name, global::Android.App.Activity activity)
		{
			// methodId is the caller's own static field passed by ref, so the ID found here is
			// written back into that field and reused next time. The descriptor is shared by all
			// lifecycle calls, and only the name differs.
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetStaticMethodID (class_ref, name, "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (activity);
			JNIEnv.CallStaticVoidMethod (class_ref, methodId, __args);
		}

		/// <summary>
		/// Each lifecycle method needs its own slot. If OnCreate and OnStart shared one, the first
		/// call would cache onCreate's ID, and a later OnStart would find a nonzero ID and invoke
		/// onCreate again.
		/// </summary>
		static IntPtr id_onCreate_Landroid_app_Activity_;
		[Register ("onCreate", "(Landroid/app/Activity;)V", "")]
		public static void OnCreate (global::Android.App.Activity p0)
		{
			CallLifecycle (ref id_onCreate_Landroid_app_Activity_, "onCreate", p0);
		}

		static IntPtr id_onStart_Landroid_app_Activity_;
		[Register ("onStart", "(Landroid/app/Activity;)V", "")]
		public static void OnStart (global::Android.App.Activity p0)
		{
			CallLifecycle (ref id_onStart_Landroid_app_Activity_, "onStart", p0);
		}

		static IntPtr id_onResume_Landroid_app_Activity_;
		[Register ("onResume", "(Landroid/app/Activity;)V", "")]
		public static void OnResume (global::Android.App.Activity p0)
		{
			CallLifecycle (ref id_onResume_Landroid_app_Activity_, "onResume", p0);
		}

		static IntPtr id_onPause_Landroid_app_Activity_;
		[Register ("onPause", "(Landroid/app/Activity;)V", "")]
		public static void OnPause (global::Android.App.Activity p0)
		{
			CallLifecycle (ref id_onPause_Landroid_app_Activity_, "onPause", p0);
		}

		static IntPtr id_onStop_Landroid_app_Activity_;
		[Register ("onStop", "(Landroid/app/Activity;)V", "")]
		public static void OnStop (global::Android.App.Activity p0)
		{
			CallLifecycle (ref id_onStop_Landroid_app_Activity_, "onStop", p0);
		}

		static IntPtr id_onDestroy_Landroid_app_Activity_;
		[Register ("onDestroy", "(Landroid/app/Activity;)V", "")]
		public static void OnDestroy (global::Android.App.Activity p0)
		{
			CallLifecycle (ref id_onDestroy_Landroid_app_Activity_, "onDestroy", p0);
		}

		static IntPtr id_cacheRewardedVideo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='Renratec']/method[@name='cacheRewardedVideo' and count(parameter)=1]"
		[Register ("cacheRewardedVideo", "(Ljava/lang/String;)V", "")]
		public static unsafe void CacheRewardedVideo (string p0)
		{
			if (id_cacheRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_cacheRewardedVideo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cacheRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_cacheRewardedVideo_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_hasRewardedVideo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='Renratec']/method[@name='hasRewardedVideo' and count(parameter)=1]"
		[Register ("hasRewardedVideo", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasRewardedVideo (string p0)
		{
			if (id_hasRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_hasRewardedVideo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasRewardedVideo", "(Ljava/lang/String;)Z");
			// The boolean is computed before the finally block runs, so the key's local reference
			// is already freed when the caller receives the result.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_hasRewardedVideo_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same steps as CacheRewardedVideo with a different Java method: look up once, convert the
		/// key, call, free the key.
		/// </summary>
		static IntPtr id_showRewardedVideo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='Renratec']/method[@name='showRewardedVideo' and count(parameter)=1]"
		[Register ("showRewardedVideo", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowRewardedVideo (string p0)
		{
			if (id_showRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_showRewardedVideo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "showRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_showRewardedVideo_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
