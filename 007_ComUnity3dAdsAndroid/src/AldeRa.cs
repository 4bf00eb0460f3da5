// Binding of the Java class com/unity3d/ads/android/AldeRa: the static entry of the AldeRa video
// ads SDK (init with a listener, test mode, the current activity, zone choice and show), as the
// app's AldeRaRewardedVideo calls it.
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android {
	[global::Android.Runtime.Register ("com/unity3d/ads/android/AldeRa", DoNotGenerateAcw=true)]
	public class AldeRa : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/AldeRa", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRa); }
		}

		/// <summary>
		/// Only the runtime wraps Java instances; the SDK is used through its static members.
		/// </summary>
		protected AldeRa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IAldeRaListener_;
		/// <summary>
		/// Starts the SDK for the game id; the listener hears of fetched and completed videos.
		/// </summary>
		[Register ("init", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/android/IAldeRaListener;)V", "")]
		public static unsafe void Init (global::Android.App.Activity p0, string p1, global::Com.Unity3d.Ads.Android.IAldeRaListener p2)
		{
			if (id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IAldeRaListener_ == IntPtr.Zero)
				id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IAldeRaListener_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/android/IAldeRaListener;)V");
			// The id string is a local reference owned here and freed in finally, even when the
			// call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IAldeRaListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_setTestMode_Z;
		[Register ("setTestMode", "(Z)V", "")]
		public static unsafe void SetTestMode (bool p0)
		{
			if (id_setTestMode_Z == IntPtr.Zero)
				id_setTestMode_Z = JNIEnv.GetStaticMethodID (class_ref, "setTestMode", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setTestMode_Z, __args);
			} finally {
			}
		}

		static IntPtr id_changeActivity_Landroid_app_Activity_;
		/// <summary>
		/// The SDK shows its video over this activity from now on.
		/// </summary>
		[Register ("changeActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ChangeActivity (global::Android.App.Activity p0)
		{
			if (id_changeActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_changeActivity_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "changeActivity", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_changeActivity_Landroid_app_Activity_, __args);
			} finally {
			}
		}

		static IntPtr id_canShow;
		/// <summary>
		/// True when a video is fetched and ready to show.
		/// </summary>
		[Register ("canShow", "()Z", "")]
		public static bool CanShow ()
		{
			if (id_canShow == IntPtr.Zero)
				id_canShow = JNIEnv.GetStaticMethodID (class_ref, "canShow", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_canShow);
			} finally {
			}
		}

		static IntPtr id_setZone_Ljava_lang_String_;
		/// <summary>
		/// Chooses the zone the next Show plays; false when the SDK knows no such zone.
		/// </summary>
		[Register ("setZone", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool SetZone (string p0)
		{
			if (id_setZone_Ljava_lang_String_ == IntPtr.Zero)
				id_setZone_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setZone", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_setZone_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_show;
		/// <summary>
		/// Plays the video of the chosen zone; false when none could be shown.
		/// </summary>
		[Register ("show", "()Z", "")]
		public static bool Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetStaticMethodID (class_ref, "show", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_show);
			} finally {
			}
		}
	}
}
