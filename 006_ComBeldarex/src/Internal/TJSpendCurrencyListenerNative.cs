/*
 * Binds the Java class com/beldarex/internal/TJSpendCurrencyListenerNative to a managed peer that
 * implements ITJSpendCurrencyListener. It uses the same two-way mechanism as the placement
 * listener: Java calls enter through n_ methods reached via connector handlers, and managed calls
 * go out through virtual methods that use lazily cached method IDs. Both callbacks carry a Java
 * string, which is copied to a managed string on the way in and turned into a temporary local
 * reference on the way out.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Beldarex.Internal {
	[Register ("com/beldarex/internal/TJSpendCurrencyListenerNative", DoNotGenerateAcw=true)]
	public class TJSpendCurrencyListenerNative : Java.Lang.Object, ITJSpendCurrencyListener
	{
		/// <summary>
		/// These hold the method IDs for the two callbacks, looked up on first use; IntPtr.Zero
		/// means not yet resolved.
		/// </summary>
		static IntPtr id_onSpendCurrencyResponse_Ljava_lang_String_I;
		static IntPtr id_onSpendCurrencyResponseFailure_Ljava_lang_String_;
		
		/// <summary>
		/// JNIEnv.FindClass caches the class reference here on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/internal/TJSpendCurrencyListenerNative", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TJSpendCurrencyListenerNative); }
		}

		/// <summary>
		/// This is the only constructor and it is protected; it wraps an existing Java object, with
		/// transfer saying whether this peer owns javaReference.
		/// </summary>
		protected TJSpendCurrencyListenerNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static Delegate cb_onSpendCurrencyResponse_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnSpendCurrencyResponse_Ljava_lang_String_IHandler ()
		{
			if (cb_onSpendCurrencyResponse_Ljava_lang_String_I == null)
				cb_onSpendCurrencyResponse_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSpendCurrencyResponse_Ljava_lang_String_I);
			return cb_onSpendCurrencyResponse_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java calls in here for onSpendCurrencyResponse. The string is copied to managed form,
		/// the int arrives by value, and both go to the overridable OnSpendCurrencyResponse.
		/// </summary>
		static void n_OnSpendCurrencyResponse_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			TJSpendCurrencyListenerNative __this = Java.Lang.Object.GetObject<TJSpendCurrencyListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpendCurrencyResponse (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onSpendCurrencyResponse", "(Ljava/lang/String;I)V", "GetOnSpendCurrencyResponse_Ljava_lang_String_IHandler")]
		public unsafe virtual void OnSpendCurrencyResponse (string p0, int p1)
		{
			if (id_onSpendCurrencyResponse_Ljava_lang_String_I == IntPtr.Zero)
				id_onSpendCurrencyResponse_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onSpendCurrencyResponse", "(Ljava/lang/String;I)V");
			// The string is turned into a local reference that the finally block deletes once the
			// Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A subclass instance gets a nonvirtual call to this class's Java method, so Java
				// dispatch does not loop back into the managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSpendCurrencyResponse_Ljava_lang_String_I, __args); 
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSpendCurrencyResponse", "(Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onSpendCurrencyResponseFailure_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSpendCurrencyResponseFailure_Ljava_lang_String_Handler ()
		{
			if (cb_onSpendCurrencyResponseFailure_Ljava_lang_String_ == null)
				cb_onSpendCurrencyResponseFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpendCurrencyResponseFailure_Ljava_lang_String_);
			return cb_onSpendCurrencyResponseFailure_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls in here for onSpendCurrencyResponseFailure. Its one string argument is copied
		/// before the virtual OnSpendCurrencyResponseFailure runs.
		/// </summary>
		static void n_OnSpendCurrencyResponseFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TJSpendCurrencyListenerNative __this = Java.Lang.Object.GetObject<TJSpendCurrencyListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpendCurrencyResponseFailure (p0);
		}
#pragma warning restore 0169

		[Register ("onSpendCurrencyResponseFailure", "(Ljava/lang/String;)V", "GetOnSpendCurrencyResponseFailure_Ljava_lang_String_Handler")]
		public unsafe virtual void OnSpendCurrencyResponseFailure (string p0)
		{
			if (id_onSpendCurrencyResponseFailure_Ljava_lang_String_ == IntPtr.Zero)
				id_onSpendCurrencyResponseFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSpendCurrencyResponseFailure", "(Ljava/lang/String;)V");
			// As above, the string's local reference lasts only for this call and is freed in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSpendCurrencyResponseFailure_Ljava_lang_String_, __args); 
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSpendCurrencyResponseFailure", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
