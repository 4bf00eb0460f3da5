/*
 * Binds two Java listener classes to .NET through JNI, so Java callbacks reach managed code and
 * managed calls reach Java. Each class caches three kinds of value in static fields, each filled
 * on first use: its Java class reference, a JNI method ID per method and a marshalling delegate
 * per method. Calls from Java enter through an n_ method. That method finds the managed peer,
 * converts any jstring argument to a string and calls the public virtual method. Calls from
 * managed code go the other way: the public method packs its arguments into JValues and calls into
 * Java, choosing virtual or non-virtual dispatch by comparing the runtime type with ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Com.Beldarex;

namespace Com.Beldarex.Internal
{
	#region GetCurrencyBalanceListener 
	/// <summary>
	/// DoNotGenerateAcw tells the binding tooling not to emit a Java callable wrapper, so the named
	/// Java class must already exist on the Java side.
	/// </summary>
	[Register ("com/beldarex/internal/TJGetCurrencyBalanceListenerNative", DoNotGenerateAcw=true)]
	public class TJGetCurrencyBalanceListenerNative
		: global::Java.Lang.Object, ITJGetCurrencyBalanceListener
	{
		/// <summary>
		/// FindClass fills this on the first read of class_ref, and later reads reuse it; until
		/// then it is IntPtr.Zero.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/internal/TJGetCurrencyBalanceListenerNative", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and managed
		/// subclasses; the call methods below use them to choose dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJGetCurrencyBalanceListenerNative); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this peer takes over the incoming
		/// JNI reference.
		/// </summary>
		protected TJGetCurrencyBalanceListenerNative (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		static Delegate cb_onGetCurrencyBalanceResponse_Ljava_lang_String_I;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnGetCurrencyBalanceResponse names this method, so it is
		/// looked up by name rather than called from this code; it builds the delegate once and
		/// then returns the cached one.
		/// </summary>
		static Delegate GetOnGetCurrencyBalanceResponse_Ljava_lang_String_IHandler ()
		{
			if (cb_onGetCurrencyBalanceResponse_Ljava_lang_String_I == null)
				cb_onGetCurrencyBalanceResponse_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnGetCurrencyBalanceResponse_Ljava_lang_String_I);
			return cb_onGetCurrencyBalanceResponse_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed peer for the Java this, copies the jstring
		/// into a managed string without owning its reference, then calls the virtual method so any
		/// managed override runs.
		/// </summary>
		static void n_OnGetCurrencyBalanceResponse_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Beldarex.Internal.TJGetCurrencyBalanceListenerNative __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Internal.TJGetCurrencyBalanceListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetCurrencyBalanceResponse (p0, p1);
		}
		#pragma warning restore 0169

		static IntPtr id_onGetCurrencyBalanceResponse_Ljava_lang_String_I;
		[Register ("onGetCurrencyBalanceResponse", "(Ljava/lang/String;I)V", "GetOnGetCurrencyBalanceResponse_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnGetCurrencyBalanceResponse (string p0, int p1)
		{
			// The method ID is looked up once against class_ref and cached; (Ljava/lang/String;I)V
			// means a String and an int, returning void.
			if (id_onGetCurrencyBalanceResponse_Ljava_lang_String_I == IntPtr.Zero)
				id_onGetCurrencyBalanceResponse_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onGetCurrencyBalanceResponse", "(Ljava/lang/String;I)V");
			// NewString yields a local reference that the finally block must release, even if the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			try {
				// Example: a managed subclass overrides this method and calls base. GetType() then
				// returns the subclass rather than ThresholdType, so the non-virtual call runs the
				// Java class's own method; a virtual call here would dispatch back to the managed
				// override and recurse. The non-virtual path looks up its method ID on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onGetCurrencyBalanceResponse_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGetCurrencyBalanceResponse", "(Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onGetCurrencyBalanceResponseFailure_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetOnGetCurrencyBalanceResponseFailure_Ljava_lang_String_Handler ()
		{
			if (cb_onGetCurrencyBalanceResponseFailure_Ljava_lang_String_ == null)
				cb_onGetCurrencyBalanceResponseFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetCurrencyBalanceResponseFailure_Ljava_lang_String_);
			return cb_onGetCurrencyBalanceResponseFailure_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same path as the balance response entry point, with a single string
		/// argument.
		/// </summary>
		static void n_OnGetCurrencyBalanceResponseFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.Internal.TJGetCurrencyBalanceListenerNative __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Internal.TJGetCurrencyBalanceListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetCurrencyBalanceResponseFailure (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_onGetCurrencyBalanceResponseFailure_Ljava_lang_String_;
		[Register ("onGetCurrencyBalanceResponseFailure", "(Ljava/lang/String;)V", "GetOnGetCurrencyBalanceResponseFailure_Ljava_lang_String_Handler")]
		public virtual unsafe void OnGetCurrencyBalanceResponseFailure (string p0)
		{
			if (id_onGetCurrencyBalanceResponseFailure_Ljava_lang_String_ == IntPtr.Zero)
				id_onGetCurrencyBalanceResponseFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetCurrencyBalanceResponseFailure", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot for the single string argument; the stack memory lasts only for this
			// call.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onGetCurrencyBalanceResponseFailure_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGetCurrencyBalanceResponseFailure", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
	#endregion
	#region OffersListener 
	/// <summary>
	/// Follows the same pattern as the balance listener: a cached class reference, threshold
	/// members, lazily built delegates and cached method IDs.
	/// </summary>
	[Register ("com/beldarex/internal/TJOffersListenerNative", DoNotGenerateAcw=true)]
	public class TJOffersListenerNative
		: global::Java.Lang.Object, ITJOffersListener
	{
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/internal/TJOffersListenerNative", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJOffersListenerNative); }
		}

		protected TJOffersListenerNative (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		static Delegate cb_onOffersResponse;
		#pragma warning disable 0169
		static Delegate GetOnOffersResponseHandler ()
		{
			if (cb_onOffersResponse == null)
				cb_onOffersResponse = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOffersResponse);
			return cb_onOffersResponse;
		}

		/// <summary>
		/// Takes no Java arguments, so it only resolves the peer and forwards the call.
		/// </summary>
		static void n_OnOffersResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.Internal.TJOffersListenerNative __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Internal.TJOffersListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOffersResponse ();
		}
		#pragma warning restore 0169

		static IntPtr id_onOffersResponse;
		[Register ("onOffersResponse", "()V", "GetOnOffersResponseHandler")]
		public virtual void OnOffersResponse ()
		{
			if (id_onOffersResponse == IntPtr.Zero)
				id_onOffersResponse = JNIEnv.GetMethodID (class_ref, "onOffersResponse", "()V");
			// No arguments are passed, so no JValue array is built and the finally block has no
			// local reference to delete.
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onOffersResponse);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOffersResponse", "()V"));
			} finally {
			}
		}

		static Delegate cb_onOffersResponseFailure_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetOnOffersResponseFailure_Ljava_lang_String_Handler ()
		{
			if (cb_onOffersResponseFailure_Ljava_lang_String_ == null)
				cb_onOffersResponseFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOffersResponseFailure_Ljava_lang_String_);
			return cb_onOffersResponseFailure_Ljava_lang_String_;
		}

		static void n_OnOffersResponseFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.Internal.TJOffersListenerNative __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.Internal.TJOffersListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOffersResponseFailure (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_onOffersResponseFailure_Ljava_lang_String_;
		[Register ("onOffersResponseFailure", "(Ljava/lang/String;)V", "GetOnOffersResponseFailure_Ljava_lang_String_Handler")]
		public virtual unsafe void OnOffersResponseFailure (string p0)
		{
			if (id_onOffersResponseFailure_Ljava_lang_String_ == IntPtr.Zero)
				id_onOffersResponseFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onOffersResponseFailure", "(Ljava/lang/String;)V");
			// The finally block below releases this, as in the failure callback of the balance
			// listener.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onOffersResponseFailure_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOffersResponseFailure", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
	#endregion
}
