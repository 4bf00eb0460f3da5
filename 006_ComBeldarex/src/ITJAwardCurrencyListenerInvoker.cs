/*
 * Bridges, in both directions, a Java listener interface with two callbacks: a response carrying a
 * string and an int, and a failure carrying a string. The invoker wraps an existing Java listener,
 * checks its type and caches per-instance method IDs against a global reference to its class. It
 * also turns managed strings into Java strings for each call. The implementor goes the other way:
 * it creates its own Java peer and turns each incoming callback into a .NET event raised with the
 * sender given at construction. The two EventArgs classes carry the callback arguments unchanged
 * to those handlers.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Beldarex {
	[global::Android.Runtime.Register ("com/beldarex/TJAwardCurrencyListener", DoNotGenerateAcw=true)]
	internal class ITJAwardCurrencyListenerInvoker : global::Java.Lang.Object, global::Com.Beldarex.ITJAwardCurrencyListener {
		/// <summary>
		/// Looked up once on first use of the type; Validate checks each handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/TJAwardCurrencyListener");

		IntPtr class_ref;

		public static global::Com.Beldarex.ITJAwardCurrencyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJAwardCurrencyListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated inside the base constructor call, so a handle that does not implement the
			// interface fails with InvalidCastException before the wrapper holds it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJAwardCurrencyListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion keeps a repeated Dispose from releasing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITJAwardCurrencyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// The class local reference is turned into a global one so it stays usable after this
			// call returns, then the local copy is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITJAwardCurrencyListenerInvoker); }
		}

		static Delegate cb_onAwardCurrencyResponse_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnAwardCurrencyResponse_Ljava_lang_String_IHandler ()
		{
			if (cb_onAwardCurrencyResponse_Ljava_lang_String_I == null)
				cb_onAwardCurrencyResponse_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAwardCurrencyResponse_Ljava_lang_String_I);
			return cb_onAwardCurrencyResponse_Ljava_lang_String_I;
		}

		static void n_OnAwardCurrencyResponse_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Beldarex.ITJAwardCurrencyListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJAwardCurrencyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string reference stays owned by the Java caller, so it is read without
			// taking ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAwardCurrencyResponse (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAwardCurrencyResponse_Ljava_lang_String_I;
		public unsafe void OnAwardCurrencyResponse (string p0, int p1)
		{
			if (id_onAwardCurrencyResponse_Ljava_lang_String_I == IntPtr.Zero)
				id_onAwardCurrencyResponse_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onAwardCurrencyResponse", "(Ljava/lang/String;I)V");
			// The Java string is a local reference created just for this call and deleted after
			// the call returns. The two arguments go into a stack buffer in the order of the
			// signature, string then int.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAwardCurrencyResponse_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAwardCurrencyResponseFailure_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAwardCurrencyResponseFailure_Ljava_lang_String_Handler ()
		{
			if (cb_onAwardCurrencyResponseFailure_Ljava_lang_String_ == null)
				cb_onAwardCurrencyResponseFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAwardCurrencyResponseFailure_Ljava_lang_String_);
			return cb_onAwardCurrencyResponseFailure_Ljava_lang_String_;
		}

		static void n_OnAwardCurrencyResponseFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.ITJAwardCurrencyListener __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJAwardCurrencyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAwardCurrencyResponseFailure (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAwardCurrencyResponseFailure_Ljava_lang_String_;
		public unsafe void OnAwardCurrencyResponseFailure (string p0)
		{
			if (id_onAwardCurrencyResponseFailure_Ljava_lang_String_ == IntPtr.Zero)
				id_onAwardCurrencyResponseFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAwardCurrencyResponseFailure", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One-slot buffer for the single string argument, matching the signature looked up
			// above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAwardCurrencyResponseFailure_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	public class AwardCurrencyResponseEventArgs : global::System.EventArgs {

		public AwardCurrencyResponseEventArgs (string p0, int p1) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	public class AwardCurrencyResponseFailureEventArgs : global::System.EventArgs {

		public AwardCurrencyResponseFailureEventArgs (string p0) : base ()
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/beldarex/TJAwardCurrencyListenerImplementor")]
	internal sealed class ITJAwardCurrencyListenerImplementor : global::Java.Lang.Object, global::Com.Beldarex.ITJAwardCurrencyListener {
		/// <summary>
		/// Passed as the sender to every handler, so subscribers see the object they attached to
		/// rather than this Java peer.
		/// </summary>
		object sender;
		public EventHandler<AwardCurrencyResponseEventArgs> OnAwardCurrencyResponseHandler;
		public EventHandler<AwardCurrencyResponseFailureEventArgs> OnAwardCurrencyResponseFailureHandler;

		/// <summary>
		/// Creates the matching Java object through its no-argument constructor;
		/// FinishCreateInstance needs the handle the base constructor has just taken.
		/// </summary>
		public ITJAwardCurrencyListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/beldarex/TJAwardCurrencyListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnAwardCurrencyResponse (string p0, int p1)
		{
			// With no handler attached the callback is dropped and no event args object is built.
			if (OnAwardCurrencyResponseHandler != null)
				OnAwardCurrencyResponseHandler (this.sender, new AwardCurrencyResponseEventArgs (p0, p1));
		}

		public void OnAwardCurrencyResponseFailure (string p0)
		{
			if (OnAwardCurrencyResponseFailureHandler != null)
				OnAwardCurrencyResponseFailureHandler (this.sender, new AwardCurrencyResponseFailureEventArgs (p0));
		}

		/// <summary>
		/// True only when both handlers are null, that is when no subscriber remains on either
		/// callback.
		/// </summary>
		internal static bool __IsEmpty (ITJAwardCurrencyListenerImplementor value)
		{
			return value.OnAwardCurrencyResponseHandler == null && value.OnAwardCurrencyResponseFailureHandler == null;
		}
	}
}
