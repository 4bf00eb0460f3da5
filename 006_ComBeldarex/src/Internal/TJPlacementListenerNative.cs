/*
 * Binds the Java class com/beldarex/internal/TJPlacementListenerNative to a managed peer that
 * implements ITJPlacementListener, so its seven placement callbacks can be called from either
 * side. Calls from Java enter through the static n_ methods. The runtime reaches each one through
 * the connector named in a Register attribute, whose Get...Handler method returns a cached
 * delegate. Each n_ method wraps the raw JNI handles and calls the virtual managed method. Calls
 * from managed code go out through those public virtual methods, which fill method IDs into the
 * static id_ fields on first use and invoke the Java method on Handle. Every cached class
 * reference, method ID and delegate is static, so all instances share them.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Beldarex.Internal {
	/// <summary>
	/// DoNotGenerateAcw=true ties this type to a Java class that already exists, so no Android
	/// callable wrapper is produced for it.
	/// </summary>
	[Register ("com/beldarex/internal/TJPlacementListenerNative", DoNotGenerateAcw=true)]
	public class TJPlacementListenerNative : Java.Lang.Object, ITJPlacementListener
	{
		/// <summary>
		/// These hold JNI method IDs, one per Java callback, each filled on the first call to its
		/// managed method. IntPtr.Zero means the ID has not been looked up yet; since the fields
		/// are static, one lookup serves every instance.
		/// </summary>
		static IntPtr id_onContentDismiss_Lcom_beldarex_TJPlacement_;
		static IntPtr id_onContentReady_Lcom_beldarex_TJPlacement_;
		static IntPtr id_onContentShow_Lcom_beldarex_TJPlacement_;
		static IntPtr id_onPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_;
		static IntPtr id_onRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_;
		static IntPtr id_onRequestSuccess_Lcom_beldarex_TJPlacement_;
		static IntPtr id_onRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I;
		
		/// <summary>
		/// JNIEnv.FindClass stores the class reference here the first time class_ref is read, and
		/// later reads reuse it instead of searching by name again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/internal/TJPlacementListenerNative", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads ThresholdClass and ThresholdType as this binding's own
		/// Java class and managed type. Each callback method below compares GetType() with
		/// ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TJPlacementListenerNative); }
		}

		/// <summary>
		/// This is the class's only constructor and it is protected, so a peer comes from the
		/// runtime wrapping an existing Java object or from a subclass that chains here. The
		/// transfer argument says whether this peer takes over javaReference.
		/// </summary>
		protected TJPlacementListenerNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Holds the Java-to-managed delegate for onContentDismiss, so it is created once and stays
		/// referenced for as long as the type is loaded.
		/// </summary>
		static Delegate cb_onContentDismiss_Lcom_beldarex_TJPlacement_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on OnContentDismiss. The runtime
		/// calls it when binding the Java native method and gets back the wrapped
		/// n_OnContentDismiss delegate, which is built on the first request.
		/// </summary>
		static Delegate GetOnContentDismiss_Lcom_beldarex_TJPlacement_Handler ()
		{
			if (cb_onContentDismiss_Lcom_beldarex_TJPlacement_ == null)
				cb_onContentDismiss_Lcom_beldarex_TJPlacement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnContentDismiss_Lcom_beldarex_TJPlacement_);
			return cb_onContentDismiss_Lcom_beldarex_TJPlacement_;
		}

		/// <summary>
		/// Java enters here when it calls onContentDismiss. The method finds or creates managed
		/// peers for native__this and native_p0 with DoNotTransfer, so the JNI references stay with
		/// the caller. It then calls OnContentDismiss virtually, so a subclass override runs.
		/// </summary>
		static void n_OnContentDismiss_Lcom_beldarex_TJPlacement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TJPlacementListenerNative __this = Java.Lang.Object.GetObject<TJPlacementListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJPlacement p0 = Java.Lang.Object.GetObject<TJPlacement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnContentDismiss (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps this method to the Java method onContentDismiss, which takes one TJPlacement and
		/// returns void, and names the connector that supplies its native entry point.
		/// </summary>
		[Register ("onContentDismiss", "(Lcom/beldarex/TJPlacement;)V", "GetOnContentDismiss_Lcom_beldarex_TJPlacement_Handler")]
		public unsafe virtual void OnContentDismiss (TJPlacement p0)
		{
			// The ID is resolved against class_ref on the first call and reused after that.
			if (id_onContentDismiss_Lcom_beldarex_TJPlacement_ == IntPtr.Zero)
				id_onContentDismiss_Lcom_beldarex_TJPlacement_ = JNIEnv.GetMethodID (class_ref, "onContentDismiss", "(Lcom/beldarex/TJPlacement;)V");
			try {
				// The arguments go into a stack-allocated JValue array in Java parameter order;
				// the TJPlacement is passed through its Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// If the runtime type is exactly this class, a plain virtual call is enough. For a
				// managed subclass, Java's virtual dispatch could route back into the subclass
				// override and recurse. The else branch therefore calls this class's own Java
				// implementation nonvirtually, looking up its method ID from ThresholdClass on
				// every such call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onContentDismiss_Lcom_beldarex_TJPlacement_, __args); 
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onContentDismiss", "(Lcom/beldarex/TJPlacement;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onContentReady_Lcom_beldarex_TJPlacement_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector for onContentReady, built on first request and cached the same way
		/// as the onContentDismiss handler.
		/// </summary>
		static Delegate GetOnContentReady_Lcom_beldarex_TJPlacement_Handler ()
		{
			if (cb_onContentReady_Lcom_beldarex_TJPlacement_ == null)
				cb_onContentReady_Lcom_beldarex_TJPlacement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnContentReady_Lcom_beldarex_TJPlacement_);
			return cb_onContentReady_Lcom_beldarex_TJPlacement_;
		}

		/// <summary>
		/// Java calls in here for onContentReady. The placement handle is wrapped without taking
		/// ownership, and the call is forwarded to the virtual OnContentReady.
		/// </summary>
		static void n_OnContentReady_Lcom_beldarex_TJPlacement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TJPlacementListenerNative __this = Java.Lang.Object.GetObject<TJPlacementListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJPlacement p0 = Java.Lang.Object.GetObject<TJPlacement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnContentReady (p0);
		}
#pragma warning restore 0169

		[Register ("onContentReady", "(Lcom/beldarex/TJPlacement;)V", "GetOnContentReady_Lcom_beldarex_TJPlacement_Handler")]
		public unsafe virtual void OnContentReady (TJPlacement p0)
		{
			if (id_onContentReady_Lcom_beldarex_TJPlacement_ == IntPtr.Zero)
				id_onContentReady_Lcom_beldarex_TJPlacement_ = JNIEnv.GetMethodID (class_ref, "onContentReady", "(Lcom/beldarex/TJPlacement;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same choice as in OnContentDismiss: a subclass instance gets a nonvirtual call,
				// so the Java call cannot bounce back into its managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onContentReady_Lcom_beldarex_TJPlacement_, __args); 
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onContentReady", "(Lcom/beldarex/TJPlacement;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onContentShow_Lcom_beldarex_TJPlacement_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector for onContentShow. Its delegate field keeps the wrapper created
		/// for n_OnContentShow after the first request.
		/// </summary>
		static Delegate GetOnContentShow_Lcom_beldarex_TJPlacement_Handler ()
		{
			if (cb_onContentShow_Lcom_beldarex_TJPlacement_ == null)
				cb_onContentShow_Lcom_beldarex_TJPlacement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnContentShow_Lcom_beldarex_TJPlacement_);
			return cb_onContentShow_Lcom_beldarex_TJPlacement_;
		}

		/// <summary>
		/// Java calls in here for onContentShow. The placement handle is wrapped without transfer
		/// and passed to the overridable OnContentShow.
		/// </summary>
		static void n_OnContentShow_Lcom_beldarex_TJPlacement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TJPlacementListenerNative __this = Java.Lang.Object.GetObject<TJPlacementListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJPlacement p0 = Java.Lang.Object.GetObject<TJPlacement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnContentShow (p0);
		}
#pragma warning restore 0169

		[Register ("onContentShow", "(Lcom/beldarex/TJPlacement;)V", "GetOnContentShow_Lcom_beldarex_TJPlacement_Handler")]
		public unsafe virtual void OnContentShow (TJPlacement p0)
		{
			if (id_onContentShow_Lcom_beldarex_TJPlacement_ == IntPtr.Zero)
				id_onContentShow_Lcom_beldarex_TJPlacement_ = JNIEnv.GetMethodID (class_ref, "onContentShow", "(Lcom/beldarex/TJPlacement;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onContentShow_Lcom_beldarex_TJPlacement_, __args); 
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onContentShow", "(Lcom/beldarex/TJPlacement;)V"), __args);
			} finally {
			}
		}


		static Delegate cb_onPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has five IntPtr slots: the JNI environment, the receiver, the
		/// placement, the action request and the Java string.
		/// </summary>
		static Delegate GetOnPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_Handler ()
		{
			if (cb_onPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_ == null)
				cb_onPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_);
			return cb_onPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls in here for onPurchaseRequest. The placement and action request are wrapped
		/// as peers, the Java string is copied into a managed string, and all three go to the
		/// virtual OnPurchaseRequest.
		/// </summary>
		static void n_OnPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			TJPlacementListenerNative __this = Java.Lang.Object.GetObject<TJPlacementListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJPlacement p0 = Java.Lang.Object.GetObject<TJPlacement> (native_p0, JniHandleOwnership.DoNotTransfer);
			ITJActionRequest p1 = Java.Lang.Object.GetObject<ITJActionRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPurchaseRequest (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("onPurchaseRequest", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJActionRequest;Ljava/lang/String;)V", "GetOnPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_Handler")]
		public unsafe virtual void OnPurchaseRequest (TJPlacement p0, ITJActionRequest p1, string p2)
		{
			if (id_onPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_ == IntPtr.Zero)
				id_onPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPurchaseRequest", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJActionRequest;Ljava/lang/String;)V");
			// The managed string becomes a new JNI local reference before the call. The finally
			// block deletes it, even if the Java call throws, so repeated calls do not pile up
			// local references.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// There are three slots in Java parameter order: the placement, the action
				// request, and the string's local reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_, __args); 
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPurchaseRequest", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJActionRequest;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_onRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector for onRequestFailure. Its delegate takes four IntPtr values: the
		/// environment, the receiver, the placement and the error.
		/// </summary>
		static Delegate GetOnRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_Handler ()
		{
			if (cb_onRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_ == null)
				cb_onRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_);
			return cb_onRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_;
		}

		/// <summary>
		/// Java calls in here for onRequestFailure. The placement and the TJError are both wrapped
		/// as peers without transfer before the virtual OnRequestFailure runs.
		/// </summary>
		static void n_OnRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TJPlacementListenerNative __this = Java.Lang.Object.GetObject<TJPlacementListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJPlacement p0 = Java.Lang.Object.GetObject<TJPlacement> (native_p0, JniHandleOwnership.DoNotTransfer);
			TJError p1 = Java.Lang.Object.GetObject<TJError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailure (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onRequestFailure", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJError;)V", "GetOnRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_Handler")]
		public unsafe virtual void OnRequestFailure (TJPlacement p0, TJError p1)
		{
			if (id_onRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_ == IntPtr.Zero)
				id_onRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_ = JNIEnv.GetMethodID (class_ref, "onRequestFailure", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJError;)V");
			try {
				// There are two slots, the placement then the error, both passed as Java object
				// handles with no temporary references to free.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_, __args); 
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailure", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJError;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onRequestSuccess_Lcom_beldarex_TJPlacement_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector for onRequestSuccess. The delegate around n_OnRequestSuccess is
		/// made once and then reused.
		/// </summary>
		static Delegate GetOnRequestSuccess_Lcom_beldarex_TJPlacement_Handler ()
		{
			if (cb_onRequestSuccess_Lcom_beldarex_TJPlacement_ == null)
				cb_onRequestSuccess_Lcom_beldarex_TJPlacement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestSuccess_Lcom_beldarex_TJPlacement_);
			return cb_onRequestSuccess_Lcom_beldarex_TJPlacement_;
		}

		/// <summary>
		/// Java calls in here for onRequestSuccess. The single placement handle is wrapped and
		/// passed to the virtual OnRequestSuccess.
		/// </summary>
		static void n_OnRequestSuccess_Lcom_beldarex_TJPlacement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TJPlacementListenerNative __this = Java.Lang.Object.GetObject<TJPlacementListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJPlacement p0 = Java.Lang.Object.GetObject<TJPlacement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestSuccess (p0);
		}
#pragma warning restore 0169

		[Register ("onRequestSuccess", "(Lcom/beldarex/TJPlacement;)V", "GetOnRequestSuccess_Lcom_beldarex_TJPlacement_Handler")]
		public unsafe virtual void OnRequestSuccess (TJPlacement p0)
		{
			if (id_onRequestSuccess_Lcom_beldarex_TJPlacement_ == IntPtr.Zero)
				id_onRequestSuccess_Lcom_beldarex_TJPlacement_ = JNIEnv.GetMethodID (class_ref, "onRequestSuccess", "(Lcom/beldarex/TJPlacement;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRequestSuccess_Lcom_beldarex_TJPlacement_, __args); 
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestSuccess", "(Lcom/beldarex/TJPlacement;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_IHandler ()
		{
			if (cb_onRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I == null)
				cb_onRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I);
			return cb_onRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java calls in here for onRewardRequest. The placement, action request and string are
		/// converted as in onPurchaseRequest, and p3 is passed through unchanged.
		/// </summary>
		static void n_OnRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			TJPlacementListenerNative __this = Java.Lang.Object.GetObject<TJPlacementListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TJPlacement p0 = Java.Lang.Object.GetObject<TJPlacement> (native_p0, JniHandleOwnership.DoNotTransfer);
			ITJActionRequest p1 = Java.Lang.Object.GetObject<ITJActionRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardRequest (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		[Register ("onRewardRequest", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJActionRequest;Ljava/lang/String;I)V", "GetOnRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_IHandler")]
		public unsafe virtual void OnRewardRequest (TJPlacement p0, ITJActionRequest p1, string p2, int p3)
		{
			if (id_onRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I == IntPtr.Zero)
				id_onRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onRewardRequest", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJActionRequest;Ljava/lang/String;I)V");
			// As in OnPurchaseRequest, the string lives as a local reference only for the duration
			// of the call and is deleted in finally.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// There are four slots; p3 goes in as a Java int by value, so only native_p2 needs
				// releasing.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_I, __args); 
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRewardRequest", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJActionRequest;Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
