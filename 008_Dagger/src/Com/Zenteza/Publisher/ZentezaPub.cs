// Binding of the Java class com/zenteza/publisher/ZentezaPub: the publisher SDK's shared instance
// (init with the app id, event listeners, activity resume/pause, isAdPlayable, playAd), as the
// app's ZentezaRewardedVideo calls it. It is another Java class than the older static
// com/zenteza/sdk/ZentezaPub (Com.Zenteza.Sdk.ZentezaPub).
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	[global::Android.Runtime.Register ("com/zenteza/publisher/ZentezaPub", DoNotGenerateAcw=true)]
	public class ZentezaPub : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/ZentezaPub", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZentezaPub); }
		}

		/// <summary>
		/// Wraps the instance that Java hands back; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected ZentezaPub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stands for the instance while Java answers none (no Java class on the host): a peer
		/// without a Java object, whose calls reach JNI and find no ad.
		/// </summary>
		static ZentezaPub detached_instance;

		static IntPtr id_getInstance;
		public static global::Com.Zenteza.Publisher.ZentezaPub Instance {
			[Register ("getInstance", "()Lcom/zenteza/publisher/ZentezaPub;", "")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/zenteza/publisher/ZentezaPub;");
				try {
					global::Com.Zenteza.Publisher.ZentezaPub __ret = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.ZentezaPub> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
					if (__ret != null)
						return __ret;
					if (detached_instance == null)
						detached_instance = new global::Com.Zenteza.Publisher.ZentezaPub (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
					return detached_instance;
				} finally {
				}
			}
		}

		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Starts the SDK for the app id; true when it started.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public unsafe bool Init (global::Android.Content.Context p0, string p1)
		{
			if (id_init_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;)Z");
			// The app id is a local reference owned here and freed in finally, even when the call
			// throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				return JNIEnv.CallBooleanMethod  (Handle, id_init_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_addEventListeners_arrayLcom_zenteza_publisher_EventListener_;
		[Register ("addEventListeners", "([Lcom/zenteza/publisher/EventListener;)V", "")]
		public unsafe void AddEventListeners (params global::Com.Zenteza.Publisher.IEventListener[] p0)
		{
			if (id_addEventListeners_arrayLcom_zenteza_publisher_EventListener_ == IntPtr.Zero)
				id_addEventListeners_arrayLcom_zenteza_publisher_EventListener_ = JNIEnv.GetMethodID (class_ref, "addEventListeners", "([Lcom/zenteza/publisher/EventListener;)V");
			// The listeners are copied into a new Java array for the call; a null p0 is passed as
			// a null array and leaves nothing to copy back or free.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_addEventListeners_arrayLcom_zenteza_publisher_EventListener_, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_onResume;
		[Register ("onResume", "()V", "")]
		public void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onResume);
			} finally {
			}
		}

		static IntPtr id_onPause;
		[Register ("onPause", "()V", "")]
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onPause);
			} finally {
			}
		}

		static IntPtr id_isAdPlayable;
		/// <summary>
		/// True when an ad is cached and can be played now.
		/// </summary>
		public bool IsAdPlayable {
			[Register ("isAdPlayable", "()Z", "")]
			get {
				if (id_isAdPlayable == IntPtr.Zero)
					id_isAdPlayable = JNIEnv.GetMethodID (class_ref, "isAdPlayable", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isAdPlayable);
				} finally {
				}
			}
		}

		static IntPtr id_playAd;
		[Register ("playAd", "()V", "")]
		public void PlayAd ()
		{
			if (id_playAd == IntPtr.Zero)
				id_playAd = JNIEnv.GetMethodID (class_ref, "playAd", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_playAd);
			} finally {
			}
		}
	}
}
