/*
 * Exposes a Java Android view, a RelativeLayout subclass, to C# by forwarding each member through
 * JNI. The instance field videoplayerview and the static field webview are read and written
 * through cached field IDs. The constructors create the Java peer and bind its handle, and
 * ViewState, DestroyVideoPlayerView and InitWebView call Java methods through cached method IDs.
 * The n_ static callbacks and their Get...Handler factories let Java calls to the virtual
 * ViewState and DestroyVideoPlayerView reach C# overrides. The nested AldeRaMainViewState mirrors
 * a Java enum through the same pattern. Every ID is resolved against class_ref on first use and
 * kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;
using Com.Unity3d.Ads.Android.Video;
using Com.Unity3d.Ads.Android.Webapp;

namespace Com.Unity3d.Ads.Android.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/view/AldeRaMainView", DoNotGenerateAcw=true)]
	public class AldeRaMainView : global::Android.Widget.RelativeLayout
	{
		/// <summary>
		/// Field ID of the Java instance field videoplayerview. Both Videoplayerview accessors
		/// resolve it on first use and reuse it afterwards; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr videoplayerview_jfieldId;
		/// <summary>
		/// Field ID of the static Java field webview. The Webview accessors resolve it lazily, and
		/// because the field is static the ID serves the class as a whole.
		/// </summary>
		static IntPtr webview_jfieldId;

		/// <summary>
		/// Wraps the Java field itself rather than a getter, so reads and writes go straight to the
		/// field of this object's Java peer through Handle.
		/// </summary>
		[global::Android.Runtime.Register ("videoplayerview")]
		public AldeRaVideoPlayView Videoplayerview {
			get {
				// The lookup uses the field name plus its JNI type signature; once the ID is
				// stored, later reads and writes skip the lookup.
				if (videoplayerview_jfieldId == IntPtr.Zero)
					videoplayerview_jfieldId = JNIEnv.GetFieldID (class_ref, "videoplayerview", "Lcom/unity3d/ads/android/video/AldeRaVideoPlayView;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to
				// GetObject, which takes ownership and releases it, and a null Java field yields
				// null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, videoplayerview_jfieldId);
				return Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Video.AldeRaVideoPlayView> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (videoplayerview_jfieldId == IntPtr.Zero)
					videoplayerview_jfieldId = JNIEnv.GetFieldID (class_ref, "videoplayerview", "Lcom/unity3d/ads/android/video/AldeRaVideoPlayView;");
				// ToLocalJniHandle makes a fresh local reference for value, or IntPtr.Zero when
				// value is null, so a null clears the Java field. That reference belongs to this
				// setter, which is why the finally block deletes it whether or not SetField
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, videoplayerview_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("webview")]
		public unsafe static AldeRaWebView Webview {
			get {
				if (webview_jfieldId == IntPtr.Zero)
					webview_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "webview", "Lcom/unity3d/ads/android/webapp/AldeRaWebView;");
				// Same ownership rule as the instance getter: the local reference goes to the
				// wrapper, and a null static field comes back as null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, webview_jfieldId);
				return Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.AldeRaWebView> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (webview_jfieldId == IntPtr.Zero)
					webview_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "webview", "Lcom/unity3d/ads/android/webapp/AldeRaWebView;");
				// The local reference made here is deleted in the finally block after
				// SetStaticField, even if the set fails.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, webview_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class handle once FindClass has found it. It is declared new to hide the
		/// RelativeLayout member, so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in this class goes through here. FindClass resolves the
		/// class on the first call and returns the cached handle after that.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/view/AldeRaMainView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the virtual members tell whether the runtime type
		/// is exactly this class. When a C# subclass is involved, they make a non-virtual Java call
		/// to this class's implementation, so a subclass override that calls base does not dispatch
		/// back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRaMainView); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. It adopts javaReference
		/// according to transfer and creates no new Java instance.
		/// </summary>
		protected AldeRaMainView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_unity3d_ads_android_webapp_IAldeRaWebBridgeListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView']/constructor[@name='AldeRaMainView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.unity3d.ads.android.webapp.IAldeRaWebBridgeListener']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/unity3d/ads/android/webapp/IAldeRaWebBridgeListener;)V", "")]
		public unsafe AldeRaMainView (global::Android.Content.Context p0, global::Com.Unity3d.Ads.Android.Webapp.IAldeRaWebBridgeListener p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, for instance when Java
			// created the object and is activating its C# wrapper. Nothing more is needed, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments go into a stack array of JValue in the order of the Java
				// constructor signature; p0 and p1 are passed as their Java handles.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a C# subclass, the Java object must be an instance of that subclass's Java
				// counterpart. It is therefore created from GetType() and the signature string,
				// not from the cached constructor ID of this class.
				if (GetType () != typeof (AldeRaMainView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/unity3d/ads/android/webapp/IAldeRaWebBridgeListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object and SetHandle binds it to this
					// wrapper. Only then does FinishCreateInstance run the Java constructor, so
					// the handle is already in place while the constructor body runs.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/unity3d/ads/android/webapp/IAldeRaWebBridgeListener;)V", __args);
					return;
				}

				// Exact type: use the <init> method ID for this signature, which is resolved on
				// first use and then reused.
				if (id_ctor_Landroid_content_Context_Lcom_unity3d_ads_android_webapp_IAldeRaWebBridgeListener_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_unity3d_ads_android_webapp_IAldeRaWebBridgeListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/unity3d/ads/android/webapp/IAldeRaWebBridgeListener;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_unity3d_ads_android_webapp_IAldeRaWebBridgeListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_unity3d_ads_android_webapp_IAldeRaWebBridgeListener_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView']/constructor[@name='AldeRaMainView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AldeRaMainView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the listener constructor. (Context, AttributeSet) is the
			// standard Android view constructor used when a view is inflated from layout XML.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A subclass is created from its own type; the exact type uses the cached
				// constructor ID below.
				if (GetType () != typeof (AldeRaMainView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView']/constructor[@name='AldeRaMainView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AldeRaMainView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This overload follows the same steps as the others. The third argument is passed as
			// a Java int beside the context and attribute set.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The subclass path and the exact-type path match the two-argument overloads, with
				// a three-entry argument array.
				if (GetType () != typeof (AldeRaMainView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView']/constructor[@name='AldeRaMainView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AldeRaMainView (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The single-argument overload also creates the Java peer only when no handle was
			// adopted.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass is created from its own type and this signature; the exact type uses
				// the cached ID.
				if (GetType () != typeof (AldeRaMainView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate that Java invokes for getViewState on a C# subclass. The Register
		/// attribute on the ViewState getter names GetGetViewStateHandler, which builds the
		/// delegate once.
		/// </summary>
		static Delegate cb_getViewState;
		static Delegate GetGetViewStateHandler ()
		{
			if (cb_getViewState == null)
				cb_getViewState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewState);
			return cb_getViewState;
		}

		/// <summary>
		/// Entry point from Java. It finds the existing C# wrapper for native__this without taking
		/// ownership and returns the virtual ViewState as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetViewState (IntPtr jnienv, IntPtr native__this)
		{
			Com.Unity3d.Ads.Android.View.AldeRaMainView __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.View.AldeRaMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewState);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to setViewState; the setter's Register attribute names
		/// the handler below.
		/// </summary>
		static Delegate cb_setViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_;
		static Delegate GetSetViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_Handler ()
		{
			if (cb_setViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_ == null)
				cb_setViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_);
			return cb_setViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_;
		}

		/// <summary>
		/// Entry point from Java for setViewState. The argument reference is borrowed from the
		/// caller, hence DoNotTransfer, and a null Java value becomes null before it reaches the
		/// virtual setter.
		/// </summary>
		static void n_SetViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Unity3d.Ads.Android.View.AldeRaMainView __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.View.AldeRaMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState p0 = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ViewState = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method IDs of getViewState and setViewState, each resolved on first use by its accessor.
		/// </summary>
		static IntPtr id_getViewState;
		static IntPtr id_setViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_;
		/// <summary>
		/// ViewState is virtual, so a C# subclass can override it. Java calls to the overridden
		/// methods arrive through n_GetViewState and n_SetViewState.
		/// </summary>
		public unsafe virtual global::Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState ViewState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView']/method[@name='getViewState' and count(parameter)=0]"
			[Register ("getViewState", "()Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;", "GetGetViewStateHandler")]
			get {
				if (id_getViewState == IntPtr.Zero)
					id_getViewState = JNIEnv.GetMethodID (class_ref, "getViewState", "()Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;");
				try {

					// For the exact type, this is an ordinary virtual Java call. Otherwise the
					// call is non-virtual against ThresholdClass, so it reaches this class's Java
					// implementation; that method ID is looked up on each such call and is not
					// cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState> (JNIEnv.CallObjectMethod  (Handle, id_getViewState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewState", "()Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView']/method[@name='setViewState' and count(parameter)=1 and parameter[1][@type='com.unity3d.ads.android.view.AldeRaMainView.AldeRaMainViewState']]"
			[Register ("setViewState", "(Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;)V", "GetSetViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_Handler")]
			set {
				if (id_setViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_ == IntPtr.Zero)
					id_setViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_ = JNIEnv.GetMethodID (class_ref, "setViewState", "(Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// value goes in as its Java handle; a null value passes a Java null.
					__args [0] = new JValue (value);
					// The setter uses the same dispatch rule as the getter: virtual for the exact
					// type, non-virtual through ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setViewState_Lcom_unity3d_ads_android_view_AldeRaMainView_AldeRaMainViewState_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewState", "(Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;)V"), __args);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate that lets Java's destroyVideoPlayerView reach a C# override;
		/// GetDestroyVideoPlayerViewHandler builds it once.
		/// </summary>
		static Delegate cb_destroyVideoPlayerView;
		static Delegate GetDestroyVideoPlayerViewHandler ()
		{
			if (cb_destroyVideoPlayerView == null)
				cb_destroyVideoPlayerView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyVideoPlayerView);
			return cb_destroyVideoPlayerView;
		}

		/// <summary>
		/// Entry point from Java. It finds the existing wrapper without taking ownership and calls
		/// the virtual method.
		/// </summary>
		static void n_DestroyVideoPlayerView (IntPtr jnienv, IntPtr native__this)
		{
			Com.Unity3d.Ads.Android.View.AldeRaMainView __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.View.AldeRaMainView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyVideoPlayerView ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID of destroyVideoPlayerView, resolved on first call.
		/// </summary>
		static IntPtr id_destroyVideoPlayerView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView']/method[@name='destroyVideoPlayerView' and count(parameter)=0]"
		[Register ("destroyVideoPlayerView", "()V", "GetDestroyVideoPlayerViewHandler")]
		public virtual unsafe void DestroyVideoPlayerView ()
		{
			if (id_destroyVideoPlayerView == IntPtr.Zero)
				id_destroyVideoPlayerView = JNIEnv.GetMethodID (class_ref, "destroyVideoPlayerView", "()V");
			try {

				// For the exact type, this is a virtual call. For a subclass, the non-virtual call
				// keeps a base call from an override from looping back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroyVideoPlayerView);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyVideoPlayerView", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the static initWebView. A static method cannot be overridden, so no
		/// callback handler is registered.
		/// </summary>
		static IntPtr id_initWebView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView']/method[@name='initWebView' and count(parameter)=0]"
		[Register ("initWebView", "()V", "")]
		public unsafe static void InitWebView ()
		{
			if (id_initWebView == IntPtr.Zero)
				id_initWebView = JNIEnv.GetStaticMethodID (class_ref, "initWebView", "()V");
			try {
				// The method is called on the class itself; it needs no instance and no
				// ThresholdType check.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initWebView);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView.AldeRaMainViewState']"
		[global::Android.Runtime.Register ("com/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState", DoNotGenerateAcw=true)]
		public sealed class AldeRaMainViewState : global::Java.Lang.Enum {

			/// <summary>
			/// This is the managed view of a Java enum nested in AldeRaMainView. Its constants
			/// exist only on the Java side, so VideoPlayer and WebView fetch them from Java on
			/// every read.
			/// </summary>
			static IntPtr VideoPlayer_jfieldId;
			static IntPtr WebView_jfieldId;

			/// <summary>
			/// The enum's own class handle, declared new to hide the Java.Lang.Enum member.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ in the class name is the JNI form for a nested class.
					return JNIEnv.FindClass ("com/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AldeRaMainViewState); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView.AldeRaMainViewState']/field[@name='VideoPlayer']"
			[Register ("VideoPlayer")]
			public static global::Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState VideoPlayer {
				get {
					if (VideoPlayer_jfieldId == IntPtr.Zero)
						VideoPlayer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VideoPlayer", "Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;");
					// The Java constant comes back as a local reference that the wrapper takes
					// over.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VideoPlayer_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView.AldeRaMainViewState']/field[@name='WebView']"
			[Register ("WebView")]
			public static global::Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState WebView {
				get {
					if (WebView_jfieldId == IntPtr.Zero)
						WebView_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WebView", "Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WebView_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal, so only code in this assembly, such as the runtime wrapping an existing
			/// Java constant, creates instances; other C# code cannot make new enum values.
			/// </summary>
			internal AldeRaMainViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView.AldeRaMainViewState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;", "")]
			public unsafe static global::Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;");
				// NewString copies p0 into a Java string local reference. The finally block
				// deletes it even if valueOf throws. Java's valueOf rejects a name that matches no
				// constant, and that error surfaces here as an exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState __ret;
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned constant is a local reference that the wrapper takes over.
					__ret = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState> (JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.view']/class[@name='AldeRaMainView.AldeRaMainViewState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;", "")]
			public unsafe static global::Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/unity3d/ads/android/view/AldeRaMainView$AldeRaMainViewState;");
				try {
					// values returns a new Java array. GetArray copies its elements into a C#
					// array of wrappers and releases the array's local reference.
					return (Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Unity3d.Ads.Android.View.AldeRaMainView.AldeRaMainViewState));
				} finally {
				}
			}

		}

	}
}
