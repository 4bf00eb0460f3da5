/*
 * Bridges a Java listener interface with two argument-free callbacks, onWebDataCompleted and
 * onWebDataFailed, to C# in both directions. IAldeRaWebDataListenerInvoker calls them on a wrapped
 * Java object through JNI with the signature ()V, and its static n_ methods route calls from Java
 * to the managed listener. IAldeRaWebDataListenerImplementor turns the callbacks into plain
 * EventHandler calls that each carry a fresh empty EventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IAldeRaWebDataListener']"
	[Register ("com/unity3d/ads/android/webapp/IAldeRaWebDataListener", DoNotGenerateAcw=true)]
	internal class IAldeRaWebDataListenerInvoker : Java.Lang.Object, IAldeRaWebDataListener {
		// MonoDroid generated
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/unity3d/ads/android/webapp/IAldeRaWebDataListener");
		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor,
		/// deleted in Dispose and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static Com.Unity3d.Ads.Android.Webapp.IAldeRaWebDataListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebDataListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor and throws InvalidCastException if the object is not an
		/// instance of the Java interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.android.webapp.IAldeRaWebDataListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps only a global copy of the object's class; the local reference is freed
		/// immediately.
		/// </summary>
		public IAldeRaWebDataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAldeRaWebDataListenerInvoker); }
		}

		/// <summary>
		/// Cached delegate for incoming onWebDataCompleted calls, created on first request.
		/// </summary>
		static Delegate cb_onWebDataCompleted;
#pragma warning disable 0169
		static Delegate GetOnWebDataCompletedHandler ()
		{
			if (cb_onWebDataCompleted == null)
				cb_onWebDataCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWebDataCompleted);
			return cb_onWebDataCompleted;
		}

		/// <summary>
		/// Resolves the managed listener without taking ownership of the reference and calls
		/// OnWebDataCompleted; there are no arguments to convert.
		/// </summary>
		static void n_OnWebDataCompleted (IntPtr jnienv, IntPtr native__this)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebDataListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWebDataCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onWebDataCompleted;
		/// <summary>
		/// Looks up the no-argument method ID once per instance, so CallVoidMethod needs no
		/// argument array.
		/// </summary>
		public void OnWebDataCompleted ()
		{
			if (id_onWebDataCompleted == IntPtr.Zero)
				id_onWebDataCompleted = JNIEnv.GetMethodID (class_ref, "onWebDataCompleted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onWebDataCompleted);
		}

		static Delegate cb_onWebDataFailed;
#pragma warning disable 0169
		static Delegate GetOnWebDataFailedHandler ()
		{
			if (cb_onWebDataFailed == null)
				cb_onWebDataFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWebDataFailed);
			return cb_onWebDataFailed;
		}

		/// <summary>
		/// Same routing as n_OnWebDataCompleted, for onWebDataFailed.
		/// </summary>
		static void n_OnWebDataFailed (IntPtr jnienv, IntPtr native__this)
		{
			Com.Unity3d.Ads.Android.Webapp.IAldeRaWebDataListener __this = global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IAldeRaWebDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWebDataFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onWebDataFailed;
		public void OnWebDataFailed ()
		{
			if (id_onWebDataFailed == IntPtr.Zero)
				id_onWebDataFailed = JNIEnv.GetMethodID (class_ref, "onWebDataFailed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onWebDataFailed);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IAldeRaWebDataListener']"
	[Register ("mono/com/unity3d/ads/android/webapp/IAldeRaWebDataListenerImplementor")]
	internal sealed class IAldeRaWebDataListenerImplementor : Java.Lang.Object, IAldeRaWebDataListener {

		object sender;
		/// <summary>
		/// Creates the Java peer in two steps around the base constructor, then stores sender for
		/// every handler call.
		/// </summary>
		public IAldeRaWebDataListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unity3d/ads/android/webapp/IAldeRaWebDataListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler OnWebDataCompletedHandler;

		/// <summary>
		/// Copies the handler before testing it so a concurrent clear cannot throw; each call
		/// passes a new empty EventArgs.
		/// </summary>
		public void OnWebDataCompleted ()
		{
			global::System.EventHandler handler = OnWebDataCompletedHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler OnWebDataFailedHandler;

		public void OnWebDataFailed ()
		{
			global::System.EventHandler handler = OnWebDataFailedHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when both handler fields are null; value must not be null.
		/// </summary>
		internal static bool __IsEmpty (IAldeRaWebDataListenerImplementor value)
		{
			return value.OnWebDataCompletedHandler == null && value.OnWebDataFailedHandler == null;
		}
	}
}
