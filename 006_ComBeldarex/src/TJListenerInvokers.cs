/*
 * Connects Java listener interfaces to C# in both directions for spend-currency, video, view and
 * web-view callbacks. Each Invoker class wraps an existing Java object: calls made from C# look up
 * the Java method ID once per instance and call it through JNI, while its static n_ methods take
 * calls coming in from Java and pass them to the managed object. Each Implementor class is a
 * Java-registered peer whose callback methods raise C# delegate fields, using the sender given at
 * construction and a matching EventArgs. The __IsEmpty helpers let a holder see when an
 * Implementor has no handlers left.
 */
using System;
namespace Com.Beldarex {
	/// <summary>
	/// Carries the one string from a spend-currency failure callback to handlers; the value is
	/// fixed at construction and is read only through P0.
	/// </summary>
	public class SpendCurrencyResponseFailureEventArgs : System.EventArgs {

		string p0;
		public SpendCurrencyResponseFailureEventArgs (string p0) : base ()
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The Register name makes this type the C# side of a Java class of that name, so Java calls to
	/// its listener methods arrive at the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/beldarex/TJSpendCurrencyListenerImplementor")]
	internal sealed class ITJSpendCurrencyListenerImplementor : global::Java.Lang.Object, global::Com.Beldarex.ITJSpendCurrencyListener {

		/// <summary>
		/// Passed as the first argument of every raised event, so handlers see this object and not
		/// the Java peer.
		/// </summary>
		object sender;

		/// <summary>
		/// These are plain delegate fields, not events, so a holder can combine handlers with +=
		/// and clear them to null directly. A null field means no subscriber, and the matching
		/// callback then does nothing.
		/// </summary>
		public System.EventHandler<SpendCurrencyResponseEventArgs> OnSpendCurrencyResponseHandler;
		public System.EventHandler<SpendCurrencyResponseFailureEventArgs> OnSpendCurrencyResponseFailureHandler;
		/// <summary>
		/// The Java object is built in two steps. StartCreateInstance makes the Java instance with
		/// its no-argument "()V" constructor, and the base takes ownership of that local reference.
		/// FinishCreateInstance then completes the binding once the managed peer exists.
		/// </summary>
		public ITJSpendCurrencyListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/beldarex/TJSpendCurrencyListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnSpendCurrencyResponse (string p0, int p1)
		{
			// Copying the field first means a handler cleared by another thread between the null
			// test and the call cannot cause a null dereference.
			var __h = OnSpendCurrencyResponseHandler;
			if (__h != null)
				__h (sender, new SpendCurrencyResponseEventArgs (p0, p1));
		}

		public void OnSpendCurrencyResponseFailure (string p0)
		{
			var __h = OnSpendCurrencyResponseFailureHandler;
			if (__h != null)
				__h (sender, new SpendCurrencyResponseFailureEventArgs (p0));
		}

		/// <summary>
		/// True only when both handler fields are null. For example, after the last success and
		/// failure handlers are removed it returns true, while one remaining handler of either kind
		/// makes it false.
		/// </summary>
		internal static bool __IsEmpty (ITJSpendCurrencyListenerImplementor value)
		{
			return value.OnSpendCurrencyResponseHandler == null && value.OnSpendCurrencyResponseFailureHandler == null;
		}
	}

	/// <summary>
	/// Wraps a Java object that implements the video listener interface so C# code can call it.
	/// DoNotGenerateAcw means no Java class is made for this type; it binds to the existing Java
	/// interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJVideoListener", DoNotGenerateAcw=true)]
	internal class ITJVideoListenerInvoker : global::Java.Lang.Object, global::Com.Beldarex.ITJVideoListener {
		/// <summary>
		/// Looked up once, when the type is first initialised, and used only by Validate for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/beldarex/TJVideoListener");

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the video listener
		/// interface; the transfer argument decides who owns the handle.
		/// </summary>
		public static new global::Com.Beldarex.ITJVideoListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJVideoListener> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument list, so a handle that does not implement
		/// the interface throws InvalidCastException before the base object takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJVideoListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference taken in the constructor. Zeroing it afterwards means a
		/// second Dispose call skips DeleteGlobalRef instead of freeing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// class_ref is the runtime class of the wrapped object, not the interface, so method IDs
		/// resolve against the concrete class. The local reference from GetObjectClass is turned
		/// into a global one because a local reference is only valid until the current native frame
		/// returns.
		/// </summary>
		public ITJVideoListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr class_ref;

		/// <summary>
		/// Gives the base Java.Lang.Object the class and managed type to use when it decides how to
		/// dispatch calls for this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITJVideoListenerInvoker); }
		}

		/// <summary>
		/// Cached for the whole process: the wrapped delegate is built on the first request and the
		/// same instance is returned afterwards.
		/// </summary>
		static Delegate cb_onVideoComplete;
#pragma warning disable 0169
		/// <summary>
		/// Warning 0169 is suppressed because nothing in this document calls these members by name;
		/// the Android runtime looks up the handler getters when it binds Java methods to managed
		/// code.
		/// </summary>
		static Delegate GetOnVideoCompleteHandler ()
		{
			if (cb_onVideoComplete == null)
				cb_onVideoComplete = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoComplete);
			return cb_onVideoComplete;
		}

		/// <summary>
		/// Entry point for Java calling onVideoComplete. DoNotTransfer is used because the
		/// native__this reference belongs to the calling JNI frame, so the managed peer must not
		/// take ownership of it or free it.
		/// </summary>
		static void n_OnVideoComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.ITJVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJVideoListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnVideoComplete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call; the method ID is then found on class_ref once and reused for
		/// later calls on this instance.
		/// </summary>
		IntPtr id_onVideoComplete;
		public void OnVideoComplete ()
		{
			if (id_onVideoComplete == IntPtr.Zero)
				id_onVideoComplete = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onVideoComplete", "()V");
			// The "()V" signature above matches a void method with no arguments, so no argument
			// array is passed.
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoComplete);
		}

		static Delegate cb_onVideoError_I;
#pragma warning disable 0169
		static Delegate GetOnVideoError_IHandler ()
		{
			if (cb_onVideoError_I == null)
				cb_onVideoError_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnVideoError_I);
			return cb_onVideoError_I;
		}

		/// <summary>
		/// The int comes from Java unchanged, because a Java int and a C# int are both 32-bit
		/// signed.
		/// </summary>
		static void n_OnVideoError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.ITJVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJVideoListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnVideoError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onVideoError_I;
		public void OnVideoError (int p0)
		{
			if (id_onVideoError_I == IntPtr.Zero)
				id_onVideoError_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onVideoError", "(I)V");
			// The single JValue fills the one int argument of the "(I)V" signature.
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoError_I, new global::Android.Runtime.JValue (p0));
		}

		static Delegate cb_onVideoStart;
#pragma warning disable 0169
		static Delegate GetOnVideoStartHandler ()
		{
			if (cb_onVideoStart == null)
				cb_onVideoStart = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoStart);
			return cb_onVideoStart;
		}

		static void n_OnVideoStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.ITJVideoListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJVideoListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStart ();
		}
#pragma warning restore 0169

		IntPtr id_onVideoStart;
		public void OnVideoStart ()
		{
			if (id_onVideoStart == IntPtr.Zero)
				id_onVideoStart = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onVideoStart", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoStart);
		}

	}

	/// <summary>
	/// Carries the int error value from onVideoError to handlers.
	/// </summary>
	public class VideoErrorEventArgs : System.EventArgs {

		int p0;
		public VideoErrorEventArgs (int p0) : base ()
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java peer for the video listener: each of its three callbacks raises the matching delegate
	/// field with the stored sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/beldarex/TJVideoListenerImplementor")]
	internal sealed class ITJVideoListenerImplementor : global::Java.Lang.Object, global::Com.Beldarex.ITJVideoListener {

		object sender;

		/// <summary>
		/// The complete and start callbacks carry no data, so they use the non-generic EventHandler
		/// with an empty EventArgs.
		/// </summary>
		public System.EventHandler OnVideoCompleteHandler;
		public System.EventHandler<VideoErrorEventArgs> OnVideoErrorHandler;
		public System.EventHandler OnVideoStartHandler;
		public ITJVideoListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/beldarex/TJVideoListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnVideoComplete ()
		{
			var __h = OnVideoCompleteHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public void OnVideoError (int p0)
		{
			var __h = OnVideoErrorHandler;
			if (__h != null)
				__h (sender, new VideoErrorEventArgs (p0));
		}

		public void OnVideoStart ()
		{
			var __h = OnVideoStartHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		/// <summary>
		/// True only when all three video handler fields are null; any one remaining handler makes
		/// it false.
		/// </summary>
		internal static bool __IsEmpty (ITJVideoListenerImplementor value)
		{
			return value.OnVideoCompleteHandler == null && value.OnVideoErrorHandler == null && value.OnVideoStartHandler == null;
		}
	}

	/// <summary>
	/// Wraps a Java view listener. It follows the same validate, class-reference and
	/// cached-method-ID pattern as the video invoker, with four callbacks that each take one int.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJViewListener", DoNotGenerateAcw=true)]
	internal class ITJViewListenerInvoker : global::Java.Lang.Object, global::Com.Beldarex.ITJViewListener {
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/beldarex/TJViewListener");

		public static new global::Com.Beldarex.ITJViewListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJViewListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJViewListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is deleted right after NewGlobalRef because only the global
		/// reference in class_ref is kept.
		/// </summary>
		public ITJViewListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITJViewListenerInvoker); }
		}

		static Delegate cb_onViewDidClose_I;
#pragma warning disable 0169
		static Delegate GetOnViewDidClose_IHandler ()
		{
			if (cb_onViewDidClose_I == null)
				cb_onViewDidClose_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewDidClose_I);
			return cb_onViewDidClose_I;
		}

		/// <summary>
		/// Forwards the int to the managed OnViewDidClose. For a Java-created object that is this
		/// invoker's method, which calls back into Java.
		/// </summary>
		static void n_OnViewDidClose_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.ITJViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnViewDidClose (p0);
		}
#pragma warning restore 0169

		IntPtr id_onViewDidClose_I;
		public void OnViewDidClose (int p0)
		{
			// Each of the four view methods keeps its own ID field, so looking up one method does
			// not fill the cache for the others.
			if (id_onViewDidClose_I == IntPtr.Zero)
				id_onViewDidClose_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onViewDidClose", "(I)V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onViewDidClose_I, new global::Android.Runtime.JValue (p0));
		}

		static Delegate cb_onViewDidOpen_I;
#pragma warning disable 0169
		static Delegate GetOnViewDidOpen_IHandler ()
		{
			if (cb_onViewDidOpen_I == null)
				cb_onViewDidOpen_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewDidOpen_I);
			return cb_onViewDidOpen_I;
		}

		/// <summary>
		/// Same forwarding as n_OnViewDidClose_I, for the did-open callback.
		/// </summary>
		static void n_OnViewDidOpen_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.ITJViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnViewDidOpen (p0);
		}
#pragma warning restore 0169

		IntPtr id_onViewDidOpen_I;
		public void OnViewDidOpen (int p0)
		{
			if (id_onViewDidOpen_I == IntPtr.Zero)
				id_onViewDidOpen_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onViewDidOpen", "(I)V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onViewDidOpen_I, new global::Android.Runtime.JValue (p0));
		}

		static Delegate cb_onViewWillClose_I;
#pragma warning disable 0169
		static Delegate GetOnViewWillClose_IHandler ()
		{
			if (cb_onViewWillClose_I == null)
				cb_onViewWillClose_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewWillClose_I);
			return cb_onViewWillClose_I;
		}

		/// <summary>
		/// Same forwarding for will-close, still with DoNotTransfer on the caller's reference.
		/// </summary>
		static void n_OnViewWillClose_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.ITJViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnViewWillClose (p0);
		}
#pragma warning restore 0169

		IntPtr id_onViewWillClose_I;
		public void OnViewWillClose (int p0)
		{
			if (id_onViewWillClose_I == IntPtr.Zero)
				id_onViewWillClose_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onViewWillClose", "(I)V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onViewWillClose_I, new global::Android.Runtime.JValue (p0));
		}

		static Delegate cb_onViewWillOpen_I;
#pragma warning disable 0169
		static Delegate GetOnViewWillOpen_IHandler ()
		{
			if (cb_onViewWillOpen_I == null)
				cb_onViewWillOpen_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewWillOpen_I);
			return cb_onViewWillOpen_I;
		}

		/// <summary>
		/// Same forwarding for will-open.
		/// </summary>
		static void n_OnViewWillOpen_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.ITJViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnViewWillOpen (p0);
		}
#pragma warning restore 0169

		IntPtr id_onViewWillOpen_I;
		public void OnViewWillOpen (int p0)
		{
			if (id_onViewWillOpen_I == IntPtr.Zero)
				id_onViewWillOpen_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onViewWillOpen", "(I)V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onViewWillOpen_I, new global::Android.Runtime.JValue (p0));
		}

	}

	/// <summary>
	/// Carries the int from onViewDidClose; the three classes after it do the same for the other
	/// view callbacks.
	/// </summary>
	public class ViewDidCloseEventArgs : System.EventArgs {

		int p0;
		public ViewDidCloseEventArgs (int p0) : base ()
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	public class ViewDidOpenEventArgs : System.EventArgs {

		int p0;
		public ViewDidOpenEventArgs (int p0) : base ()
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	public class ViewWillCloseEventArgs : System.EventArgs {

		int p0;
		public ViewWillCloseEventArgs (int p0) : base ()
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	public class ViewWillOpenEventArgs : System.EventArgs {

		int p0;
		public ViewWillOpenEventArgs (int p0) : base ()
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java peer for the view listener: each of the four int callbacks wraps its value in its own
	/// EventArgs type and raises the matching delegate field.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/beldarex/TJViewListenerImplementor")]
	internal sealed class ITJViewListenerImplementor : global::Java.Lang.Object, global::Com.Beldarex.ITJViewListener {

		object sender;

		public System.EventHandler<ViewDidCloseEventArgs> OnViewDidCloseHandler;
		public System.EventHandler<ViewDidOpenEventArgs> OnViewDidOpenHandler;
		public System.EventHandler<ViewWillCloseEventArgs> OnViewWillCloseHandler;
		public System.EventHandler<ViewWillOpenEventArgs> OnViewWillOpenHandler;
		public ITJViewListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/beldarex/TJViewListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnViewDidClose (int p0)
		{
			// The local copy keeps the delegate from being cleared between the check and the call.
			var __h = OnViewDidCloseHandler;
			if (__h != null)
				__h (sender, new ViewDidCloseEventArgs (p0));
		}

		public void OnViewDidOpen (int p0)
		{
			var __h = OnViewDidOpenHandler;
			if (__h != null)
				__h (sender, new ViewDidOpenEventArgs (p0));
		}

		public void OnViewWillClose (int p0)
		{
			var __h = OnViewWillCloseHandler;
			if (__h != null)
				__h (sender, new ViewWillCloseEventArgs (p0));
		}

		public void OnViewWillOpen (int p0)
		{
			var __h = OnViewWillOpenHandler;
			if (__h != null)
				__h (sender, new ViewWillOpenEventArgs (p0));
		}

		/// <summary>
		/// True only when all four view handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (ITJViewListenerImplementor value)
		{
			return value.OnViewDidCloseHandler == null && value.OnViewDidOpenHandler == null && value.OnViewWillCloseHandler == null && value.OnViewWillOpenHandler == null;
		}
	}

	/// <summary>
	/// Wraps a Java web-view JS interface listener. Unlike the other invokers, its one method takes
	/// reference-type arguments, so they must be converted between C# and Java in both directions.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJWebViewJSInterfaceListener", DoNotGenerateAcw=true)]
	internal class ITJWebViewJSInterfaceListenerInvoker : global::Java.Lang.Object, global::Com.Beldarex.ITJWebViewJSInterfaceListener {
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/beldarex/TJWebViewJSInterfaceListener");

		public static new global::Com.Beldarex.ITJWebViewJSInterfaceListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJWebViewJSInterfaceListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJWebViewJSInterfaceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITJWebViewJSInterfaceListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITJWebViewJSInterfaceListenerInvoker); }
		}

		static Delegate cb_onDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_onDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_onDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Turns the two JNI references into managed values before the call. The Java string is
		/// copied into a C# string, and the JSON object becomes a managed wrapper, both without
		/// taking ownership of the caller's references.
		/// </summary>
		static void n_OnDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Beldarex.ITJWebViewJSInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJWebViewJSInterfaceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDispatchMethod (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_;
		/// <summary>
		/// Marked unsafe because the argument array is allocated on the stack with stackalloc.
		/// </summary>
		public unsafe void OnDispatchMethod (string p0, global::Org.Json.JSONObject p1)
		{
			if (id_onDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onDispatchMethod", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
			// Creates a new Java string as a local reference; it is deleted after the call below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Two slots, in the same order as the "(Ljava/lang/String;Lorg/json/JSONObject;)V"
			// signature: string first, JSON object second.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			// The JSON object already has a Java handle, so it is passed through its JValue
			// without making a new reference that would need freeing.
			__args [1] = new global::Android.Runtime.JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_, __args);
			// Deleted only after CallVoidMethod returns, because Java needs the string during the
			// call. Without the delete, each call would leave one more local reference until the
			// native frame ends.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Holds the method-name string and JSON object from onDispatchMethod for handlers, exposed as
	/// P0 and P1 in signature order.
	/// </summary>
	public class TJWebViewJSInterfaceEventArgs : System.EventArgs {

		string p0;
		global::Org.Json.JSONObject p1;
		public TJWebViewJSInterfaceEventArgs (string p0, global::Org.Json.JSONObject p1) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string P0 {
			get { return p0; }
		}

		public global::Org.Json.JSONObject P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java peer for the web-view JS interface listener. It has a single callback, so its one
	/// delegate field is named just Handler.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/beldarex/TJWebViewJSInterfaceListenerImplementor")]
	internal sealed class ITJWebViewJSInterfaceListenerImplementor : global::Java.Lang.Object, global::Com.Beldarex.ITJWebViewJSInterfaceListener {

		object sender;

		public System.EventHandler<TJWebViewJSInterfaceEventArgs> Handler;
		public ITJWebViewJSInterfaceListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/beldarex/TJWebViewJSInterfaceListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Raises Handler with both arguments, without checking them; a null string or JSON object
		/// reaches the handler as it is.
		/// </summary>
		public void OnDispatchMethod (string p0, global::Org.Json.JSONObject p1)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new TJWebViewJSInterfaceEventArgs (p0, p1));
		}

		/// <summary>
		/// With only one handler field, this is true exactly when Handler is null.
		/// </summary>
		internal static bool __IsEmpty (ITJWebViewJSInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
