/*
 * Wraps the Java class com/beldarex/mraid/controller/Network so managed code can read a network
 * string, signal a connection change, and start or stop a network listener. Each public member
 * caches a JNI method ID in a static field on first use and calls the Java method on Handle. It
 * makes a virtual or non-virtual call depending on whether GetType() equals ThresholdType. Each n_
 * method is the path from Java into managed code: it resolves the wrapper from the Java reference
 * and forwards to the matching virtual member. The constructor creates the Java peer, and every
 * member passes its Handle to JNI.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Graphics;
using Android.Provider;
using Android.Content;

namespace Com.Beldarex.Mraid.Controller
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='Network']"
	[global::Android.Runtime.Register ("com/beldarex/mraid/controller/Network", DoNotGenerateAcw=true)]
	public class Network : global::Com.Beldarex.Mraid.Controller.Abstract {
		/// <summary>
		/// Cached JNI class reference, zero until class_ref first resolves it. It hides the base
		/// class field so that Network looks up its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/mraid/controller/Network", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used for the non-virtual call path when a managed subclass is in use. A virtual call
		/// there could send a base call back into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Network); }
		}

		/// <summary>
		/// Wraps an existing Java Network. The transfer value decides whether the base class takes
		/// ownership of the given reference.
		/// </summary>
		protected Network (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_;
		/// <summary>
		/// Creates a new Java Network from a view and a context. The base constructor gets
		/// IntPtr.Zero, and the peer is built here.
		/// </summary>
		[Register (".ctor", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", "")]
		public unsafe Network (global::Com.Beldarex.Mraid.View.MraidView p0, global::Android.Content.Context p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs a Java peer of its own Java type. So creation goes
				// through GetType() and the signature, not through the cached Network constructor
				// ID.
				if (GetType () != typeof (Network)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor ID is looked up once on class_ref and reused by later instances.
				if (id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/mraid/view/MraidView;Landroid/content/Context;)V");
				// The handle is attached before FinishCreateInstance runs the Java constructor.
				// That way the wrapper is already linked if the constructor calls back into
				// managed code.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_mraid_view_MraidView_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate slot for getNetwork, kept static so it is built once and stays reachable while
		/// Java may call it.
		/// </summary>
		static Delegate cb_getNetwork;
#pragma warning disable 0169
		static Delegate GetGetNetworkHandler ()
		{
			if (cb_getNetwork == null)
				cb_getNetwork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetwork);
			return cb_getNetwork;
		}

		/// <summary>
		/// Entry point from Java for getNetwork. The caller owns native__this, so DoNotTransfer is
		/// used.
		/// </summary>
		static IntPtr n_GetNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result of GetNetwork is copied into a new Java string, and its local
			// reference is returned to Java.
			return JNIEnv.NewString (__this.GetNetwork ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Network string from the Java getNetwork. Its content is whatever the Java side returns.
		/// </summary>
		static IntPtr id_getNetwork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='Network']/method[@name='getNetwork' and count(parameter)=0]"
		[Register ("getNetwork", "()Ljava/lang/String;", "GetGetNetworkHandler")]
		public virtual unsafe string GetNetwork ()
		{
			if (id_getNetwork == IntPtr.Zero)
				id_getNetwork = JNIEnv.GetMethodID (class_ref, "getNetwork", "()Ljava/lang/String;");
			try {

				// TransferLocalRef lets GetString release the Java string's local reference after
				// converting it. This avoids leaking local references on repeated calls.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNetwork), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetwork", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for onConnectionChanged.
		/// </summary>
		static Delegate cb_onConnectionChanged;
#pragma warning disable 0169
		static Delegate GetOnConnectionChangedHandler ()
		{
			if (cb_onConnectionChanged == null)
				cb_onConnectionChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectionChanged);
			return cb_onConnectionChanged;
		}

		/// <summary>
		/// Forwards a connection change from Java to the managed OnConnectionChanged, so a subclass
		/// can react by overriding it.
		/// </summary>
		static void n_OnConnectionChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument onConnectionChanged. Since there are no arguments, no
		/// JValue buffer is needed.
		/// </summary>
		static IntPtr id_onConnectionChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='Network']/method[@name='onConnectionChanged' and count(parameter)=0]"
		[Register ("onConnectionChanged", "()V", "GetOnConnectionChangedHandler")]
		public virtual unsafe void OnConnectionChanged ()
		{
			if (id_onConnectionChanged == IntPtr.Zero)
				id_onConnectionChanged = JNIEnv.GetMethodID (class_ref, "onConnectionChanged", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onConnectionChanged);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionChanged", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for startNetworkListener.
		/// </summary>
		static Delegate cb_startNetworkListener;
#pragma warning disable 0169
		static Delegate GetStartNetworkListenerHandler ()
		{
			if (cb_startNetworkListener == null)
				cb_startNetworkListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartNetworkListener);
			return cb_startNetworkListener;
		}

		static void n_StartNetworkListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartNetworkListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java startNetworkListener. StopNetworkListener calls the matching Java stop
		/// method.
		/// </summary>
		static IntPtr id_startNetworkListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='Network']/method[@name='startNetworkListener' and count(parameter)=0]"
		[Register ("startNetworkListener", "()V", "GetStartNetworkListenerHandler")]
		public virtual unsafe void StartNetworkListener ()
		{
			if (id_startNetworkListener == IntPtr.Zero)
				id_startNetworkListener = JNIEnv.GetMethodID (class_ref, "startNetworkListener", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startNetworkListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startNetworkListener", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for stopAllListeners, a member this class overrides from Abstract.
		/// </summary>
		static Delegate cb_stopAllListeners;
#pragma warning disable 0169
		static Delegate GetStopAllListenersHandler ()
		{
			if (cb_stopAllListeners == null)
				cb_stopAllListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAllListeners);
			return cb_stopAllListeners;
		}

		static void n_StopAllListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAllListeners ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared override, so a call through an Abstract reference reaches Network's own
		/// stopAllListeners. It uses this class's reference and cached method ID.
		/// </summary>
		static IntPtr id_stopAllListeners;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='Network']/method[@name='stopAllListeners' and count(parameter)=0]"
		[Register ("stopAllListeners", "()V", "GetStopAllListenersHandler")]
		public override unsafe void StopAllListeners ()
		{
			if (id_stopAllListeners == IntPtr.Zero)
				id_stopAllListeners = JNIEnv.GetMethodID (class_ref, "stopAllListeners", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopAllListeners);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAllListeners", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for stopNetworkListener.
		/// </summary>
		static Delegate cb_stopNetworkListener;
#pragma warning disable 0169
		static Delegate GetStopNetworkListenerHandler ()
		{
			if (cb_stopNetworkListener == null)
				cb_stopNetworkListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopNetworkListener);
			return cb_stopNetworkListener;
		}

		static void n_StopNetworkListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Mraid.Controller.Network __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Mraid.Controller.Network> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopNetworkListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java stopNetworkListener, which pairs with StartNetworkListener.
		/// </summary>
		static IntPtr id_stopNetworkListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex.mraid.controller']/class[@name='Network']/method[@name='stopNetworkListener' and count(parameter)=0]"
		[Register ("stopNetworkListener", "()V", "GetStopNetworkListenerHandler")]
		public virtual unsafe void StopNetworkListener ()
		{
			if (id_stopNetworkListener == IntPtr.Zero)
				id_stopNetworkListener = JNIEnv.GetMethodID (class_ref, "stopNetworkListener", "()V");
			try {

				// Exact Network instances use the cached ID. Subclasses look up the ID on
				// ThresholdClass on each call and invoke it non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopNetworkListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopNetworkListener", "()V"));
			} finally {
			}
		}

	}
}
