/*
 * Binds a Java class to C# through JNI, so each Java method has a public virtual C# method that
 * calls into Java. For Java-to-C# calls there is also a static callback (the n_ method) and a
 * lazily built delegate (the Get...Handler method) that route them to whatever C# override exists.
 * The Java class handle is resolved once through class_ref, and each method ID is cached in a
 * static field on first use, so every instance shares that lookup state. A call dispatches
 * virtually when the runtime type is exactly this class, and non-virtually to the Java
 * implementation when a C# subclass is in use. String arguments become JNI local references that
 * are deleted in finally blocks after each call.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Unity3d {
	/// <summary>
	/// DoNotGenerateAcw=true marks the Java class as already existing, so no Android callable
	/// wrapper is produced for it; the string is the JNI class name used by every lookup below.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/ads/android/unity3d/AldeRaUnityEngineWrapper", DoNotGenerateAcw=true)]
	public class AldeRaUnityEngineWrapper : global::Java.Lang.Object, global::Com.Unity3d.Ads.Android.IAldeRaListener {

		/// <summary>
		/// Starts as IntPtr.Zero and is filled by the first FindClass call; "new" hides the base
		/// member of the same name so this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the found class there, so later
				// reads of class_ref reuse the cached handle.
				return JNIEnv.FindClass ("com/unity3d/ads/android/unity3d/AldeRaUnityEngineWrapper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and a C# subclass begins;
		/// every method compares GetType() with ThresholdType to choose how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRaUnityEngineWrapper); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer tells the base class whether to take ownership
		/// of javaReference or leave it with the caller.
		/// </summary>
		protected AldeRaUnityEngineWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe AldeRaUnityEngineWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, for example when the
			// object was created from the Java side, so creating another would leak a second peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java instance is built from the subclass's own type so
				// the Java peer matches it; only an exact AldeRaUnityEngineWrapper uses the cached
				// base-class constructor ID.
				if (GetType () != typeof (AldeRaUnityEngineWrapper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The no-argument constructor ID is looked up once and reused by every later
				// instance of this exact class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes the wrapper take over the new local reference, so the
				// caller does not delete it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The cb_ field holds the delegate the runtime binds as the native implementation; the id_
		/// field caches the jmethodID, staying zero until the first C# call.
		/// </summary>
		static Delegate cb_canShowAds_Ljava_lang_String_;
		static IntPtr id_canShowAds_Ljava_lang_String_;
		/// <summary>
		/// Called from Java: maps the native this pointer back to the managed wrapper and reads the
		/// jstring without taking ownership, because Java still owns that reference. Calling the
		/// virtual CanShowAds lets a C# override supply the result.
		/// </summary>
		static bool n_CanShowAds_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanShowAds (p0);
			return __ret;
		}

		/// <summary>
		/// Named in the Register attribute on CanShowAds; the delegate is created on the first
		/// request and the same instance is returned every time after that.
		/// </summary>
		static Delegate GetCanShowAds_Ljava_lang_String_Handler ()
		{
			if (cb_canShowAds_Ljava_lang_String_ == null)
				cb_canShowAds_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_CanShowAds_Ljava_lang_String_));
			return cb_canShowAds_Ljava_lang_String_;
		}

		[Register ("canShowAds", "(Ljava/lang/String;)Z", "GetCanShowAds_Ljava_lang_String_Handler")]
		public virtual unsafe bool CanShowAds (string p0)
		{
			// A zero ID means the method has not been looked up yet; it is then resolved against
			// class_ref, not ThresholdClass.
			if (id_canShowAds_Ljava_lang_String_ == IntPtr.Zero)
				id_canShowAds_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "canShowAds", "(Ljava/lang/String;)Z");
			// NewString makes a Java string local reference that must be deleted; the finally
			// block releases it even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Example: for an exact AldeRaUnityEngineWrapper, the cached ID is used with a
				// virtual call. For a subclass whose override calls base.CanShowAds, a virtual
				// call would reach the override again and recurse, so the Java base implementation
				// is called non-virtually instead. That branch looks up its method ID on every
				// call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canShowAds_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShowAds", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_;
		static IntPtr id_init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_;
		/// <summary>
		/// Unpacks five Java arguments. The Activity is wrapped through GetObject, both strings are
		/// read without ownership, and the bool and int arrive by value, so they need no
		/// conversion.
		/// </summary>
		static void n_Init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3, IntPtr native_p4)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Returns a delegate of seven parameters, matching the env pointer, this pointer, and the
		/// five arguments of the "init" signature.
		/// </summary>
		static Delegate GetInit_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_Handler ()
		{
			if (cb_init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_ == null)
				cb_init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, int, IntPtr> (n_Init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_));
			return cb_init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_;
		}

		[Register ("init", "(Landroid/app/Activity;Ljava/lang/String;ZILjava/lang/String;)V", "GetInit_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_Handler")]
		public virtual unsafe void Init (global::Android.App.Activity p0, string p1, bool p2, int p3, string p4)
		{
			// The signature string must list the argument types in the same order as the JValue
			// slots filled below.
			if (id_init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_ == IntPtr.Zero)
				id_init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/app/Activity;Ljava/lang/String;ZILjava/lang/String;)V");
			// Only the two strings get new local references; the Activity is passed through its
			// existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				// Slot order follows the signature: Activity, String, boolean, int, String.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_app_Activity_Ljava_lang_String_ZILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/app/Activity;Ljava/lang/String;ZILjava/lang/String;)V"), __args);
			} finally {
				// Both string references are freed here. p0 is not deleted because no new
				// reference was created for it.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		static Delegate cb_onFetchCompleted;
		static IntPtr id_onFetchCompleted;
		/// <summary>
		/// Java calls this with no arguments, so the only conversion is from this pointer to
		/// wrapper before the virtual OnFetchCompleted runs.
		/// </summary>
		static void n_OnFetchCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFetchCompleted ();
		}

		static Delegate GetOnFetchCompletedHandler ()
		{
			if (cb_onFetchCompleted == null)
				cb_onFetchCompleted = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnFetchCompleted));
			return cb_onFetchCompleted;
		}

		[Register ("onFetchCompleted", "()V", "GetOnFetchCompletedHandler")]
		public unsafe virtual void OnFetchCompleted ()
		{
			// With no arguments there are no local references to free, so the finally block has
			// nothing to do.
			if (id_onFetchCompleted == IntPtr.Zero)
				id_onFetchCompleted = JNIEnv.GetMethodID (class_ref, "onFetchCompleted", "()V");
			try {
				// Same dispatch rule as CanShowAds, using the argument-less Call...Method
				// overloads.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFetchCompleted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFetchCompleted", "()V"));
			} finally {
			}
		}

		static Delegate cb_onFetchFailed;
		static IntPtr id_onFetchFailed;
		/// <summary>
		/// Forwards a Java call to the virtual OnFetchFailed so a C# subclass override receives it.
		/// </summary>
		static void n_OnFetchFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFetchFailed ();
		}

		static Delegate GetOnFetchFailedHandler ()
		{
			if (cb_onFetchFailed == null)
				cb_onFetchFailed = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnFetchFailed));
			return cb_onFetchFailed;
		}

		[Register ("onFetchFailed", "()V", "GetOnFetchFailedHandler")]
		public unsafe virtual void OnFetchFailed ()
		{
			// The ID is resolved once per process and shared by all instances.
			if (id_onFetchFailed == IntPtr.Zero)
				id_onFetchFailed = JNIEnv.GetMethodID (class_ref, "onFetchFailed", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFetchFailed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFetchFailed", "()V"));
			} finally {
			}
		}

		static Delegate cb_onHide;
		static IntPtr id_onHide;
		/// <summary>
		/// Forwards a Java call to the virtual OnHide on the wrapper found for native__this.
		/// </summary>
		static void n_OnHide (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHide ();
		}

		static Delegate GetOnHideHandler ()
		{
			if (cb_onHide == null)
				cb_onHide = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnHide));
			return cb_onHide;
		}

		[Register ("onHide", "()V", "GetOnHideHandler")]
		public unsafe virtual void OnHide ()
		{
			// The lookup only runs while the cached ID is zero.
			if (id_onHide == IntPtr.Zero)
				id_onHide = JNIEnv.GetMethodID (class_ref, "onHide", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onHide);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHide", "()V"));
			} finally {
			}
		}

		static Delegate cb_onShow;
		static IntPtr id_onShow;
		/// <summary>
		/// Forwards a Java call to the virtual OnShow on the wrapper found for native__this.
		/// </summary>
		static void n_OnShow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShow ();
		}

		static Delegate GetOnShowHandler ()
		{
			if (cb_onShow == null)
				cb_onShow = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnShow));
			return cb_onShow;
		}

		[Register ("onShow", "()V", "GetOnShowHandler")]
		public unsafe virtual void OnShow ()
		{
			// The ID is cached in the static field on the first call.
			if (id_onShow == IntPtr.Zero)
				id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onShow);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShow", "()V"));
			} finally {
			}
		}

		static Delegate cb_onVideoCompleted_Ljava_lang_String_Z;
		static IntPtr id_onVideoCompleted_Ljava_lang_String_Z;
		/// <summary>
		/// The string arrives as a JNI reference and is converted. The boolean is passed by value,
		/// so it needs no conversion.
		/// </summary>
		static void n_OnVideoCompleted_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoCompleted (p0, p1);
		}

		static Delegate GetOnVideoCompleted_Ljava_lang_String_ZHandler ()
		{
			if (cb_onVideoCompleted_Ljava_lang_String_Z == null)
				cb_onVideoCompleted_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, bool> (n_OnVideoCompleted_Ljava_lang_String_Z));
			return cb_onVideoCompleted_Ljava_lang_String_Z;
		}

		[Register ("onVideoCompleted", "(Ljava/lang/String;Z)V", "GetOnVideoCompleted_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnVideoCompleted (string p0, bool p1)
		{
			// The signature "(Ljava/lang/String;Z)V" fixes the slot order: string in slot 0,
			// boolean in slot 1.
			if (id_onVideoCompleted_Ljava_lang_String_Z == IntPtr.Zero)
				id_onVideoCompleted_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onVideoCompleted", "(Ljava/lang/String;Z)V");
			// The one local reference created here is deleted in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onVideoCompleted_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoCompleted", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onVideoStarted;
		static IntPtr id_onVideoStarted;
		/// <summary>
		/// Forwards a Java call to the virtual OnVideoStarted on the wrapper found for
		/// native__this.
		/// </summary>
		static void n_OnVideoStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStarted ();
		}

		static Delegate GetOnVideoStartedHandler ()
		{
			if (cb_onVideoStarted == null)
				cb_onVideoStarted = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnVideoStarted));
			return cb_onVideoStarted;
		}

		[Register ("onVideoStarted", "()V", "GetOnVideoStartedHandler")]
		public unsafe virtual void OnVideoStarted ()
		{
			// The ID is cached on the first call and reused afterwards.
			if (id_onVideoStarted == IntPtr.Zero)
				id_onVideoStarted = JNIEnv.GetMethodID (class_ref, "onVideoStarted", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onVideoStarted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoStarted", "()V"));
			} finally {
			}
		}

		static Delegate cb_setCampaignDataURL_Ljava_lang_String_;
		static IntPtr id_setCampaignDataURL_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java string and forwards it to the virtual SetCampaignDataURL.
		/// </summary>
		static void n_SetCampaignDataURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCampaignDataURL (p0);
		}

		static Delegate GetSetCampaignDataURL_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignDataURL_Ljava_lang_String_ == null)
				cb_setCampaignDataURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCampaignDataURL_Ljava_lang_String_));
			return cb_setCampaignDataURL_Ljava_lang_String_;
		}

		[Register ("setCampaignDataURL", "(Ljava/lang/String;)V", "GetSetCampaignDataURL_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCampaignDataURL (string p0)
		{
			if (id_setCampaignDataURL_Ljava_lang_String_ == IntPtr.Zero)
				id_setCampaignDataURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCampaignDataURL", "(Ljava/lang/String;)V");
			// The string's local reference lives only for this call and is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCampaignDataURL_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCampaignDataURL", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setLogLevel_I;
		static IntPtr id_setLogLevel_I;
		/// <summary>
		/// The int argument arrives directly as a JNI primitive, so only the this pointer needs
		/// mapping.
		/// </summary>
		static void n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLogLevel (p0);
		}

		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetLogLevel_I));
			return cb_setLogLevel_I;
		}

		[Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler")]
		public unsafe virtual void SetLogLevel (int p0)
		{
			// The ID is cached on the first call, like every other method ID here.
			if (id_setLogLevel_I == IntPtr.Zero)
				id_setLogLevel_I = JNIEnv.GetMethodID (class_ref, "setLogLevel", "(I)V");
			try {
				// A primitive int creates no local reference, so the finally block below frees
				// nothing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLogLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogLevel", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Three Java strings are converted without taking ownership, and the boolean returned by
		/// the virtual Show goes back to Java as the native result.
		/// </summary>
		static bool n_Show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityEngineWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Show (p0, p1, p2);
			return __ret;
		}

		/// <summary>
		/// The Func type's last parameter is bool, matching the "Z" return in the Java signature.
		/// </summary>
		static Delegate GetShow_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_Show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		[Register ("show", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetShow_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Show (string p0, string p1, string p2)
		{
			if (id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Three local references are created before the try block; each one is deleted in
			// finally whichever dispatch branch runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				bool __ret;
				// The boolean comes from the Java show method, either the virtual or the
				// non-virtual call, chosen by the same ThresholdType comparison.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// The three references are deleted in creation order. This runs after the return
				// value is captured, so releasing them cannot affect the result.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
