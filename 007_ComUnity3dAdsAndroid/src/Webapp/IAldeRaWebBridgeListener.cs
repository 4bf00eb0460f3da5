/*
 * Connects a Java listener interface to C# in both directions; each of its eight callbacks takes
 * one org.json JSONObject. IAldeRaWebBridgeListenerInvoker wraps an existing Java object. Each of
 * its C# methods looks up the Java method ID once per instance and calls it through JNI. Its
 * static n_ methods take calls arriving from Java, find the managed listener behind the incoming
 * handle and call the C# method of the same name. IAldeRaWebBridgeListenerImplementor is a
 * Java-visible object whose callbacks raise public EventHandler fields with a stored sender,
 * wrapping the JSONObject in one of the eight EventArgs classes at the end.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IAldeRaWebBridgeListener']"
	[Register ("com/unity3d/ads/android/webapp/IAldeRaWebBridgeListener", DoNotGenerateAcw=true)]
	internal class IAldeRaWebBridgeListenerInvoker : Java.Lang.Object, IAldeRaWebBridgeListener {
		// MonoDroid generated
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/unity3d/ads/android/webapp/IAldeRaWebBridgeListener");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is taken in the
		/// constructor and released in Dispose, and every method ID below is looked up on it rather
		/// than on the interface class held in java_class_ref.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw JNI handle to its managed IAldeRaWebBridgeListener through
		/// Java.Lang.Object.GetObject, passing transfer on so the caller decides who owns the
		/// incoming reference.
		/// </summary>
		public static Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so it rejects a handle before any
		/// wrapper state exists. A handle whose object is not an instance of the Java interface
		/// raises InvalidCastException naming both class names; any other handle passes through
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.android.webapp.IAldeRaWebBridgeListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the object handle.
		/// Zeroing the field means a second Dispose finds IntPtr.Zero and does not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After validation, fetches the class of the actual Java object and promotes it to a
		/// global reference so it stays valid after this JNI call returns. The local reference is
		/// deleted at once because only the global copy is kept.
		/// </summary>
		public IAldeRaWebBridgeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed type paired with that class.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IAldeRaWebBridgeListenerInvoker); }
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# onCloseAdsView path; it stays null until its getter
		/// first runs and is then shared by every later request.
		/// </summary>
		static Delegate cb_onCloseAdsView_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call by wrapping
		/// n_OnCloseAdsView_Lorg_json_JSONObject_ with JNINativeWrapper.CreateDelegate, then
		/// returns the cached one; each callback below repeats this pattern.
		/// </summary>
		static Delegate GetOnCloseAdsView_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onCloseAdsView_Lorg_json_JSONObject_ == null)
				cb_onCloseAdsView_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCloseAdsView_Lorg_json_JSONObject_);
			return cb_onCloseAdsView_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Handles a call arriving from Java. It resolves the managed listener behind native__this
		/// and the JSONObject wrapper behind native_p0, both with DoNotTransfer so the references
		/// stay owned by the Java caller, then forwards to OnCloseAdsView on that listener.
		/// </summary>
		static void n_OnCloseAdsView_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseAdsView (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onCloseAdsView_Lorg_json_JSONObject_;
		/// <summary>
		/// Calls onCloseAdsView on the wrapped Java object. The signature (Lorg/json/JSONObject;)V
		/// selects the method taking one JSONObject and returning void. The ID is resolved against
		/// class_ref on the first call and reused afterwards.
		/// </summary>
		public unsafe void OnCloseAdsView (global::Org.Json.JSONObject p0)
		{
			if (id_onCloseAdsView_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onCloseAdsView_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onCloseAdsView", "(Lorg/json/JSONObject;)V");
			// A one-element argument array on the stack carries p0 to JNI; it only has to live for
			// the duration of CallVoidMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCloseAdsView_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onLaunchIntent calls, filled on first request.
		/// </summary>
		static Delegate cb_onLaunchIntent_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnLaunchIntent_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onLaunchIntent_Lorg_json_JSONObject_ == null)
				cb_onLaunchIntent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLaunchIntent_Lorg_json_JSONObject_);
			return cb_onLaunchIntent_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a Java onLaunchIntent call to the managed listener's OnLaunchIntent, borrowing
		/// both references without taking ownership.
		/// </summary>
		static void n_OnLaunchIntent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLaunchIntent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLaunchIntent_Lorg_json_JSONObject_;
		/// <summary>
		/// Same lookup-once-then-call sequence as OnCloseAdsView, aimed at the Java method
		/// onLaunchIntent.
		/// </summary>
		public unsafe void OnLaunchIntent (global::Org.Json.JSONObject p0)
		{
			if (id_onLaunchIntent_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onLaunchIntent_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onLaunchIntent", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onLaunchIntent_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onOpenPlayStore calls, filled on first request.
		/// </summary>
		static Delegate cb_onOpenPlayStore_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnOpenPlayStore_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onOpenPlayStore_Lorg_json_JSONObject_ == null)
				cb_onOpenPlayStore_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOpenPlayStore_Lorg_json_JSONObject_);
			return cb_onOpenPlayStore_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a Java onOpenPlayStore call to the managed listener's OnOpenPlayStore with the
		/// argument wrapped as JSONObject.
		/// </summary>
		static void n_OnOpenPlayStore_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOpenPlayStore (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOpenPlayStore_Lorg_json_JSONObject_;
		/// <summary>
		/// Resolves the onOpenPlayStore method ID once per instance, then passes p0 as the single
		/// JNI argument.
		/// </summary>
		public unsafe void OnOpenPlayStore (global::Org.Json.JSONObject p0)
		{
			if (id_onOpenPlayStore_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onOpenPlayStore_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onOpenPlayStore", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onOpenPlayStore_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onOrientationRequest calls, filled on first request.
		/// </summary>
		static Delegate cb_onOrientationRequest_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnOrientationRequest_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onOrientationRequest_Lorg_json_JSONObject_ == null)
				cb_onOrientationRequest_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrientationRequest_Lorg_json_JSONObject_);
			return cb_onOrientationRequest_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a Java onOrientationRequest call to the managed listener's
		/// OnOrientationRequest.
		/// </summary>
		static void n_OnOrientationRequest_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOrientationRequest (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOrientationRequest_Lorg_json_JSONObject_;
		/// <summary>
		/// Resolves the onOrientationRequest method ID once per instance, then passes p0 as the
		/// single JNI argument.
		/// </summary>
		public unsafe void OnOrientationRequest (global::Org.Json.JSONObject p0)
		{
			if (id_onOrientationRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onOrientationRequest_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onOrientationRequest", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onOrientationRequest_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onPauseVideo calls, filled on first request.
		/// </summary>
		static Delegate cb_onPauseVideo_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnPauseVideo_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onPauseVideo_Lorg_json_JSONObject_ == null)
				cb_onPauseVideo_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPauseVideo_Lorg_json_JSONObject_);
			return cb_onPauseVideo_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a Java onPauseVideo call to the managed listener's OnPauseVideo.
		/// </summary>
		static void n_OnPauseVideo_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPauseVideo (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPauseVideo_Lorg_json_JSONObject_;
		/// <summary>
		/// Resolves the onPauseVideo method ID once per instance, then passes p0 as the single JNI
		/// argument.
		/// </summary>
		public unsafe void OnPauseVideo (global::Org.Json.JSONObject p0)
		{
			if (id_onPauseVideo_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onPauseVideo_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onPauseVideo", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPauseVideo_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onPlayVideo calls, filled on first request.
		/// </summary>
		static Delegate cb_onPlayVideo_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnPlayVideo_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onPlayVideo_Lorg_json_JSONObject_ == null)
				cb_onPlayVideo_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPlayVideo_Lorg_json_JSONObject_);
			return cb_onPlayVideo_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a Java onPlayVideo call to the managed listener's OnPlayVideo.
		/// </summary>
		static void n_OnPlayVideo_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayVideo (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPlayVideo_Lorg_json_JSONObject_;
		/// <summary>
		/// Resolves the onPlayVideo method ID once per instance, then passes p0 as the single JNI
		/// argument.
		/// </summary>
		public unsafe void OnPlayVideo (global::Org.Json.JSONObject p0)
		{
			if (id_onPlayVideo_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onPlayVideo_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onPlayVideo", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPlayVideo_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onWebAppInitComplete calls, filled on first request.
		/// </summary>
		static Delegate cb_onWebAppInitComplete_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnWebAppInitComplete_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onWebAppInitComplete_Lorg_json_JSONObject_ == null)
				cb_onWebAppInitComplete_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWebAppInitComplete_Lorg_json_JSONObject_);
			return cb_onWebAppInitComplete_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a Java onWebAppInitComplete call to the managed listener's
		/// OnWebAppInitComplete.
		/// </summary>
		static void n_OnWebAppInitComplete_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWebAppInitComplete (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWebAppInitComplete_Lorg_json_JSONObject_;
		/// <summary>
		/// Resolves the onWebAppInitComplete method ID once per instance, then passes p0 as the
		/// single JNI argument.
		/// </summary>
		public unsafe void OnWebAppInitComplete (global::Org.Json.JSONObject p0)
		{
			if (id_onWebAppInitComplete_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onWebAppInitComplete_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onWebAppInitComplete", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onWebAppInitComplete_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onWebAppLoadComplete calls, filled on first request.
		/// </summary>
		static Delegate cb_onWebAppLoadComplete_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnWebAppLoadComplete_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onWebAppLoadComplete_Lorg_json_JSONObject_ == null)
				cb_onWebAppLoadComplete_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWebAppLoadComplete_Lorg_json_JSONObject_);
			return cb_onWebAppLoadComplete_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a Java onWebAppLoadComplete call to the managed listener's
		/// OnWebAppLoadComplete.
		/// </summary>
		static void n_OnWebAppLoadComplete_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWebAppLoadComplete (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWebAppLoadComplete_Lorg_json_JSONObject_;
		/// <summary>
		/// Resolves the onWebAppLoadComplete method ID once per instance, then passes p0 as the
		/// single JNI argument.
		/// </summary>
		public unsafe void OnWebAppLoadComplete (global::Org.Json.JSONObject p0)
		{
			if (id_onWebAppLoadComplete_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onWebAppLoadComplete_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onWebAppLoadComplete", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onWebAppLoadComplete_Lorg_json_JSONObject_, __args);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IAldeRaWebBridgeListener']"
	[Register ("mono/com/unity3d/ads/android/webapp/IAldeRaWebBridgeListenerImplementor")]
	internal sealed class IAldeRaWebBridgeListenerImplementor : Java.Lang.Object, IAldeRaWebBridgeListener {

		/// <summary>
		/// Value handed as sender to every handler. It is fixed at construction and not checked, so
		/// it may be null.
		/// </summary>
		object sender;
		/// <summary>
		/// The base constructor takes ownership of the local reference returned by
		/// StartCreateInstance. FinishCreateInstance then completes construction with the
		/// no-argument signature ()V against Handle, which exists only once the base constructor
		/// has run, so this order cannot be swapped.
		/// </summary>
		public IAldeRaWebBridgeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unity3d/ads/android/webapp/IAldeRaWebBridgeListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Invoked on onCloseAdsView. It is a public field rather than an event, so callers assign
		/// or combine it directly and __IsEmpty can read it.
		/// </summary>
		public System.EventHandler<Com.Unity3d.Ads.Android.Webapp.CloseAdsViewEventArgs> OnCloseAdsViewHandler;

		/// <summary>
		/// Copies the field to a local before the null test, so a handler cleared on another thread
		/// between the test and the call cannot cause a NullReferenceException. With no handler the
		/// callback does nothing; otherwise each call wraps p0 in a new CloseAdsViewEventArgs.
		/// </summary>
		public void OnCloseAdsView (global::Org.Json.JSONObject p0)
		{
			global::System.EventHandler<Com.Unity3d.Ads.Android.Webapp.CloseAdsViewEventArgs> handler = OnCloseAdsViewHandler;
			if (handler != null)
				handler (sender, new Com.Unity3d.Ads.Android.Webapp.CloseAdsViewEventArgs (p0));
		}

		/// <summary>
		/// Invoked on onLaunchIntent; null means the callback is ignored.
		/// </summary>
		public System.EventHandler<Com.Unity3d.Ads.Android.Webapp.LaunchIntentEventArgs> OnLaunchIntentHandler;

		/// <summary>
		/// Same copy-test-invoke sequence, wrapping p0 in a new LaunchIntentEventArgs.
		/// </summary>
		public void OnLaunchIntent (global::Org.Json.JSONObject p0)
		{
			global::System.EventHandler<Com.Unity3d.Ads.Android.Webapp.LaunchIntentEventArgs> handler = OnLaunchIntentHandler;
			if (handler != null)
				handler (sender, new Com.Unity3d.Ads.Android.Webapp.LaunchIntentEventArgs (p0));
		}

		/// <summary>
		/// Invoked on onOpenPlayStore; null means the callback is ignored.
		/// </summary>
		public System.EventHandler<Com.Unity3d.Ads.Android.Webapp.OpenPlayStoreEventArgs> OnOpenPlayStoreHandler;

		/// <summary>
		/// Same copy-test-invoke sequence, wrapping p0 in a new OpenPlayStoreEventArgs.
		/// </summary>
		public void OnOpenPlayStore (global::Org.Json.JSONObject p0)
		{
			global::System.EventHandler<Com.Unity3d.Ads.Android.Webapp.OpenPlayStoreEventArgs> handler = OnOpenPlayStoreHandler;
			if (handler != null)
				handler (sender, new Com.Unity3d.Ads.Android.Webapp.OpenPlayStoreEventArgs (p0));
		}

		/// <summary>
		/// Invoked on onOrientationRequest; null means the callback is ignored.
		/// </summary>
		public System.EventHandler<Com.Unity3d.Ads.Android.Webapp.OrientationRequestEventArgs> OnOrientationRequestHandler;

		/// <summary>
		/// Same copy-test-invoke sequence, wrapping p0 in a new OrientationRequestEventArgs.
		/// </summary>
		public void OnOrientationRequest (global::Org.Json.JSONObject p0)
		{
			global::System.EventHandler<Com.Unity3d.Ads.Android.Webapp.OrientationRequestEventArgs> handler = OnOrientationRequestHandler;
			if (handler != null)
				handler (sender, new Com.Unity3d.Ads.Android.Webapp.OrientationRequestEventArgs (p0));
		}

		/// <summary>
		/// Invoked on onPauseVideo; null means the callback is ignored.
		/// </summary>
		public System.EventHandler<Com.Unity3d.Ads.Android.Webapp.PauseVideoEventArgs> OnPauseVideoHandler;

		/// <summary>
		/// Same copy-test-invoke sequence, wrapping p0 in a new PauseVideoEventArgs.
		/// </summary>
		public void OnPauseVideo (global::Org.Json.JSONObject p0)
		{
			global::System.EventHandler<Com.Unity3d.Ads.Android.Webapp.PauseVideoEventArgs> handler = OnPauseVideoHandler;
			if (handler != null)
				handler (sender, new Com.Unity3d.Ads.Android.Webapp.PauseVideoEventArgs (p0));
		}

		/// <summary>
		/// Invoked on onPlayVideo; null means the callback is ignored.
		/// </summary>
		public System.EventHandler<Com.Unity3d.Ads.Android.Webapp.PlayVideoEventArgs> OnPlayVideoHandler;

		/// <summary>
		/// Same copy-test-invoke sequence, wrapping p0 in a new PlayVideoEventArgs.
		/// </summary>
		public void OnPlayVideo (global::Org.Json.JSONObject p0)
		{
			global::System.EventHandler<Com.Unity3d.Ads.Android.Webapp.PlayVideoEventArgs> handler = OnPlayVideoHandler;
			if (handler != null)
				handler (sender, new Com.Unity3d.Ads.Android.Webapp.PlayVideoEventArgs (p0));
		}

		/// <summary>
		/// Invoked on onWebAppInitComplete; null means the callback is ignored.
		/// </summary>
		public System.EventHandler<Com.Unity3d.Ads.Android.Webapp.WebAppInitCompleteEventArgs> OnWebAppInitCompleteHandler;

		/// <summary>
		/// Same copy-test-invoke sequence, wrapping p0 in a new WebAppInitCompleteEventArgs.
		/// </summary>
		public void OnWebAppInitComplete (global::Org.Json.JSONObject p0)
		{
			global::System.EventHandler<Com.Unity3d.Ads.Android.Webapp.WebAppInitCompleteEventArgs> handler = OnWebAppInitCompleteHandler;
			if (handler != null)
				handler (sender, new Com.Unity3d.Ads.Android.Webapp.WebAppInitCompleteEventArgs (p0));
		}

		/// <summary>
		/// Invoked on onWebAppLoadComplete; null means the callback is ignored.
		/// </summary>
		public System.EventHandler<Com.Unity3d.Ads.Android.Webapp.WebAppLoadCompleteEventArgs> OnWebAppLoadCompleteHandler;

		/// <summary>
		/// Same copy-test-invoke sequence, wrapping p0 in a new WebAppLoadCompleteEventArgs.
		/// </summary>
		public void OnWebAppLoadComplete (global::Org.Json.JSONObject p0)
		{
			global::System.EventHandler<Com.Unity3d.Ads.Android.Webapp.WebAppLoadCompleteEventArgs> handler = OnWebAppLoadCompleteHandler;
			if (handler != null)
				handler (sender, new Com.Unity3d.Ads.Android.Webapp.WebAppLoadCompleteEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all eight handler fields are null, so no callback would reach C#
		/// code. If even one is set, for example OnPlayVideoHandler alone, it returns false. value
		/// itself must not be null, because its fields are read directly.
		/// </summary>
		internal static bool __IsEmpty (IAldeRaWebBridgeListenerImplementor value)
		{
			return value.OnCloseAdsViewHandler == null && value.OnLaunchIntentHandler == null && value.OnOpenPlayStoreHandler == null && value.OnOrientationRequestHandler == null && value.OnPauseVideoHandler == null && value.OnPlayVideoHandler == null && value.OnWebAppInitCompleteHandler == null && value.OnWebAppLoadCompleteHandler == null;
		}
	}

	/// <summary>
	/// Carries the JSONObject from OnCloseAdsView. The field is set only in the constructor, and P0
	/// returns that same reference, which may be null.
	/// </summary>
	public class CloseAdsViewEventArgs : global::System.EventArgs {

		public CloseAdsViewEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the JSONObject from OnLaunchIntent; P0 returns the constructor's argument as given.
	/// </summary>
	public class LaunchIntentEventArgs : global::System.EventArgs {

		public LaunchIntentEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the JSONObject from OnOpenPlayStore; P0 returns the constructor's argument as given.
	/// </summary>
	public class OpenPlayStoreEventArgs : global::System.EventArgs {

		public OpenPlayStoreEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the JSONObject from OnOrientationRequest; P0 returns the constructor's argument as
	/// given.
	/// </summary>
	public class OrientationRequestEventArgs : global::System.EventArgs {

		public OrientationRequestEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the JSONObject from OnPauseVideo; P0 returns the constructor's argument as given.
	/// </summary>
	public class PauseVideoEventArgs : global::System.EventArgs {

		public PauseVideoEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the JSONObject from OnPlayVideo; P0 returns the constructor's argument as given.
	/// </summary>
	public class PlayVideoEventArgs : global::System.EventArgs {

		public PlayVideoEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the JSONObject from OnWebAppInitComplete; P0 returns the constructor's argument as
	/// given.
	/// </summary>
	public class WebAppInitCompleteEventArgs : global::System.EventArgs {

		public WebAppInitCompleteEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the JSONObject from OnWebAppLoadComplete; P0 returns the constructor's argument as
	/// given.
	/// </summary>
	public class WebAppLoadCompleteEventArgs : global::System.EventArgs {

		public WebAppLoadCompleteEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}
}
