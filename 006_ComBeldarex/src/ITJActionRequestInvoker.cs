/*
 * Lets managed code call a Java object that implements the request interface, and lets Java call
 * back into a managed implementation of it. Construction checks the handle's type, then holds a
 * global reference to the object's runtime class. Each property or method looks up its Java method
 * ID against that class on first use and caches it for the instance. The static handler getters
 * and their n_ callbacks run the other way, turning a Java call into a call on the managed object
 * found for the handle. Dispose releases the class reference, so no member should be called after
 * it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Beldarex {
	/// <summary>
	/// Wraps any Java object that implements com/beldarex/TJActionRequest when no managed type
	/// already represents it.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJActionRequest", DoNotGenerateAcw=true)]
	internal class ITJActionRequestInvoker : global::Java.Lang.Object, global::Com.Beldarex.ITJActionRequest {
		/// <summary>
		/// Resolved once when the type is first used; Validate tests every incoming handle against
		/// this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/beldarex/TJActionRequest");

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface; it backs
		/// ThresholdClass and every method ID lookup below.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Beldarex.ITJActionRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJActionRequest> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs from the constructor's base call, so a handle of the wrong type throws
			// InvalidCastException before any wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.beldarex.TJActionRequest"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion makes a second Dispose skip the delete instead of freeing the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITJActionRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is not meant to outlive this call, so
			// it is promoted to a global one and the local copy is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITJActionRequestInvoker); }
		}

		static Delegate cb_getRequestId;
#pragma warning disable 0169
		static Delegate GetGetRequestIdHandler ()
		{
			// The delegate is built once and kept in a static field, so the same instance is
			// handed out on every later request.
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestId);
			return cb_getRequestId;
		}

		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the Java caller; the
			// string made by NewString is a new local reference passed back to Java as the result.
			global::Com.Beldarex.ITJActionRequest __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJActionRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestId);
		}
#pragma warning restore 0169

		IntPtr id_getRequestId;
		public unsafe string RequestId {
			get {
				// The ID is cached per instance, so only the first read pays for the lookup by
				// name and signature.
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference the call returned
				// once the string has been read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getToken;
#pragma warning disable 0169
		static Delegate GetGetTokenHandler ()
		{
			if (cb_getToken == null)
				cb_getToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetToken);
			return cb_getToken;
		}

		static IntPtr n_GetToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.ITJActionRequest __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJActionRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Token);
		}
#pragma warning restore 0169

		IntPtr id_getToken;
		public unsafe string Token {
			get {
				if (id_getToken == IntPtr.Zero)
					id_getToken = JNIEnv.GetMethodID (class_ref, "getToken", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_cancelled;
#pragma warning disable 0169
		static Delegate GetCancelledHandler ()
		{
			if (cb_cancelled == null)
				cb_cancelled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancelled);
			return cb_cancelled;
		}

		static void n_Cancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.ITJActionRequest __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJActionRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancelled ();
		}
#pragma warning restore 0169

		IntPtr id_cancelled;
		public unsafe void Cancelled ()
		{
			if (id_cancelled == IntPtr.Zero)
				id_cancelled = JNIEnv.GetMethodID (class_ref, "cancelled", "()V");
			// Same cached-ID pattern as the getters; no arguments are marshalled because the Java
			// method takes none and returns void.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelled);
		}

		static Delegate cb_completed;
#pragma warning disable 0169
		static Delegate GetCompletedHandler ()
		{
			if (cb_completed == null)
				cb_completed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Completed);
			return cb_completed;
		}

		static void n_Completed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.ITJActionRequest __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.ITJActionRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Completed ();
		}
#pragma warning restore 0169

		IntPtr id_completed;
		public unsafe void Completed ()
		{
			if (id_completed == IntPtr.Zero)
				id_completed = JNIEnv.GetMethodID (class_ref, "completed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_completed);
		}

	}
}
