/*
 * Exposes a Java placement-data object to .NET: each property and method forwards through JNI to
 * the Java instance in Handle, and Java calls on a managed subclass reach its overrides. Each Java
 * method is wired three ways: a cached method ID for outbound calls, a managed member that picks
 * virtual or nonvirtual dispatch by comparing GetType() with ThresholdType, and a lazily built
 * delegate whose n_ thunk the runtime registers for the subclass's Java peer. Static fields are
 * only caches, filled on first use and shared by all instances. Constructors allocate the Java
 * object, bind it, then run its Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Beldarex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']"
	[global::Android.Runtime.Register ("com/beldarex/TJPlacementData", DoNotGenerateAcw=true)]
	public partial class TJPlacementData : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Holds the JNI class reference once it has been found. FindClass receives it by ref, so
		/// the lookup runs on the first class_ref read and later reads reuse the stored value. The
		/// new modifier hides the same-named field inherited from Java.Lang.Object.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this type goes through this property, so the class is resolved
		/// on the first constructor or member call rather than when the type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJPlacementData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class this binding wraps. When the runtime type is a managed subclass,
		/// members call straight into this class and bypass virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members compare GetType() with this value. If they are equal, the object is exactly the
		/// binding type and a normal virtual JNI call is made. Otherwise it is a managed subclass,
		/// and the call is made nonvirtually on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TJPlacementData); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, such as one returned
		/// from Java or passed into a callback thunk. transfer says whether the wrapper takes over
		/// the given reference or must leave it with the caller.
		/// </summary>
		protected TJPlacementData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the two-string Java constructor, looked up once on the exact-type
		/// path and kept for later constructions.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/constructor[@name='TJPlacementData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TJPlacementData (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero Handle here means the runtime has
			// already attached a Java object to this wrapper. Creating a second Java object would
			// leave one of them unbound.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references owned by this frame. The finally block
			// deletes them whichever branch runs, including when a call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument block lives on the stack and is read only during the two create
				// calls below, so it needs no freeing.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass must be created through its own Java peer class so that its
				// Java-side overrides reach the managed code. Only the exact binding type uses the
				// cached constructor ID of com/beldarex/TJPlacementData.
				if (GetType () != typeof (TJPlacementData)) {
					// StartCreateInstance allocates the subclass's Java peer without running a
					// constructor. TransferLocalRef lets SetHandle take over the returned local
					// reference, so Handle is valid before any Java constructor code runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the matching Java constructor on the object that is already bound.
					// Because the wrapper is attached first, any callback the Java constructor
					// makes into overridden members finds this managed instance.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
				} else {
					// A zero field means no lookup has been done yet. The ID stays valid while the
					// class is loaded, so one lookup serves every later construction.
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Uses the same allocate-then-construct order as the subclass branch, but
					// against the cached class and constructor ID instead of resolving by a
					// signature string.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
				}
			} finally {
				// Deleted only after FinishCreateInstance has returned, because the Java
				// constructor reads the strings through these references during that call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Constructor ID for the one-string Java constructor. It is cached separately from the
		/// two-string ID because JNI method IDs are per signature.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/constructor[@name='TJPlacementData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TJPlacementData (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor: Java object creation is skipped when the
			// runtime has already supplied a handle.
			if (Handle != IntPtr.Zero)
				return;

			// The single local reference is freed in the finally block below, after the
			// constructor call completes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The branch choice matches the two-argument form. For a class derived from
				// TJPlacementData, the signature string selects the one-string constructor on that
				// subclass's own Java peer.
				if (GetType () != typeof (TJPlacementData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
				} else {
					// Looked up on first use. The ID field is shared by all instances of the exact
					// binding type.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				}
			} finally {
				// This is the only local reference to free, because the handle from
				// StartCreateInstance was already handed to SetHandle.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate that Java invokes when a managed subclass overrides BaseURL. It is built once
		/// and reused.
		/// </summary>
		static Delegate cb_getBaseURL;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BaseURL getter. The runtime calls it when it
		/// registers native methods for a managed subclass's Java peer.
		/// </summary>
		static Delegate GetGetBaseURLHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the thunk so that a managed exception is
			// passed back to Java instead of crossing the native boundary unhandled.
			if (cb_getBaseURL == null)
				cb_getBaseURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseURL);
			return cb_getBaseURL;
		}

		/// <summary>
		/// Entry point for Java's getBaseURL on a subclass peer. It resolves the managed wrapper
		/// and returns its property value as a new Java string, which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetBaseURL (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call frame, and
			// the wrapper must not delete it.
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This virtual BaseURL read reaches the subclass override, which is how Java's call
			// lands in managed code.
			return JNIEnv.NewString (__this.BaseURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for the setter side, cached the same way as the getter's.
		/// </summary>
		static Delegate cb_setBaseURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBaseURL_Ljava_lang_String_Handler ()
		{
			if (cb_setBaseURL_Ljava_lang_String_ == null)
				cb_setBaseURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBaseURL_Ljava_lang_String_);
			return cb_setBaseURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Inverse of the getter thunk: it converts the Java string argument and assigns it through
		/// the virtual setter, so a managed override sees the new value.
		/// </summary>
		static void n_SetBaseURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the caller's frame, so it is read here but not
			// freed.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BaseURL = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two BaseURL accessors. Each is filled on its accessor's first call.
		/// </summary>
		static IntPtr id_getBaseURL;
		static IntPtr id_setBaseURL_Ljava_lang_String_;
		/// <summary>
		/// Pairs Java's getBaseURL and setBaseURL. Each accessor checks the runtime type on every
		/// call, so a given instance always takes the same path.
		/// </summary>
		public virtual unsafe string BaseURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='getBaseURL' and count(parameter)=0]"
			[Register ("getBaseURL", "()Ljava/lang/String;", "GetGetBaseURLHandler")]
			get {
				// The lookup runs against class_ref, the binding's own class. The resulting ID is
				// what the exact-type branch calls virtually.
				if (id_getBaseURL == IntPtr.Zero)
					id_getBaseURL = JNIEnv.GetMethodID (class_ref, "getBaseURL", "()Ljava/lang/String;");
				try {

					// Example: a subclass overrides BaseURL and calls base.BaseURL. GetType() is
					// the subclass, so the else branch runs. A virtual call there would go to the
					// Java peer's override, back through n_GetBaseURL into the subclass, and loop
					// without end. The nonvirtual call runs Java's own implementation instead.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBaseURL), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='setBaseURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBaseURL", "(Ljava/lang/String;)V", "GetSetBaseURL_Ljava_lang_String_Handler")]
			set {
				// Setter ID, resolved on first use and used only on the exact-type path.
				if (id_setBaseURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setBaseURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBaseURL", "(Ljava/lang/String;)V");
				// The new local reference must outlive the JNI call below. It is deleted in
				// finally even if the call throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Same dispatch rule as the getter. The nonvirtual branch resolves its method
					// ID from ThresholdClass on each call rather than using the cached field.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBaseURL_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaseURL", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed here because this method created the reference and Java has finished
					// reading it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for Guid. Only a getter is bound for Guid, so there is no setter
		/// delegate.
		/// </summary>
		static Delegate cb_getGuid;
#pragma warning disable 0169
		static Delegate GetGetGuidHandler ()
		{
			if (cb_getGuid == null)
				cb_getGuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuid);
			return cb_getGuid;
		}

		/// <summary>
		/// Returns the managed Guid value, which may come from an override, to Java as a fresh
		/// local string reference.
		/// </summary>
		static IntPtr n_GetGuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Guid);
		}
#pragma warning restore 0169

		static IntPtr id_getGuid;
		/// <summary>
		/// Read-only: only getGuid is bound, so no code in this type can change the value.
		/// </summary>
		public virtual string Guid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='getGuid' and count(parameter)=0]"
			[Register ("getGuid", "()Ljava/lang/String;", "GetGetGuidHandler")]
			get {
				// Cached once for the exact-type call path.
				if (id_getGuid == IntPtr.Zero)
					id_getGuid = JNIEnv.GetMethodID (class_ref, "getGuid", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef converts the returned Java string and
					// deletes the local reference it arrived in.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGuid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean getter callback. Primitive values cross JNI without references, so its thunk
		/// needs no string conversion.
		/// </summary>
		static Delegate cb_hasProgressSpinner;
#pragma warning disable 0169
		static Delegate GetHasProgressSpinnerHandler ()
		{
			if (cb_hasProgressSpinner == null)
				cb_hasProgressSpinner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasProgressSpinner);
			return cb_hasProgressSpinner;
		}

		/// <summary>
		/// Returns the override's bool directly as the jboolean result.
		/// </summary>
		static bool n_HasProgressSpinner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasProgressSpinner;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback for setHasProgressSpinner. The suffix Z is the JNI type code for boolean.
		/// </summary>
		static Delegate cb_setHasProgressSpinner_Z;
#pragma warning disable 0169
		static Delegate GetSetHasProgressSpinner_ZHandler ()
		{
			if (cb_setHasProgressSpinner_Z == null)
				cb_setHasProgressSpinner_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasProgressSpinner_Z);
			return cb_setHasProgressSpinner_Z;
		}

		/// <summary>
		/// Receives the Java boolean as a bool and routes it through the virtual property setter.
		/// </summary>
		static void n_SetHasProgressSpinner_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HasProgressSpinner = p0;
		}
#pragma warning restore 0169

		static IntPtr id_hasProgressSpinner;
		static IntPtr id_setHasProgressSpinner_Z;
		/// <summary>
		/// Unlike the string properties, neither accessor allocates a JNI reference, so neither
		/// needs cleanup.
		/// </summary>
		public virtual unsafe bool HasProgressSpinner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='hasProgressSpinner' and count(parameter)=0]"
			[Register ("hasProgressSpinner", "()Z", "GetHasProgressSpinnerHandler")]
			get {
				if (id_hasProgressSpinner == IntPtr.Zero)
					id_hasProgressSpinner = JNIEnv.GetMethodID (class_ref, "hasProgressSpinner", "()Z");
				try {

					// The exact binding type calls the cached ID virtually. A subclass calls
					// Java's implementation directly so it does not re-enter its own override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasProgressSpinner);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasProgressSpinner", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='setHasProgressSpinner' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasProgressSpinner", "(Z)V", "GetSetHasProgressSpinner_ZHandler")]
			set {
				// Resolved on first use like the other IDs. "(Z)V" denotes a method that takes one
				// boolean and returns void.
				if (id_setHasProgressSpinner_Z == IntPtr.Zero)
					id_setHasProgressSpinner_Z = JNIEnv.GetMethodID (class_ref, "setHasProgressSpinner", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool is stored by value in the argument block, with true passed as
					// JNI_TRUE.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHasProgressSpinner_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHasProgressSpinner", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getHttpResponse on a subclass peer.
		/// </summary>
		static Delegate cb_getHttpResponse;
#pragma warning disable 0169
		static Delegate GetGetHttpResponseHandler ()
		{
			if (cb_getHttpResponse == null)
				cb_getHttpResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpResponse);
			return cb_getHttpResponse;
		}

		/// <summary>
		/// Converts the managed response string to a Java local reference, which is returned to the
		/// caller.
		/// </summary>
		static IntPtr n_GetHttpResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HttpResponse);
		}
#pragma warning restore 0169

		static Delegate cb_setHttpResponse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHttpResponse_Ljava_lang_String_Handler ()
		{
			if (cb_setHttpResponse_Ljava_lang_String_ == null)
				cb_setHttpResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpResponse_Ljava_lang_String_);
			return cb_setHttpResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores the caller's Java string into the managed property, reaching any override.
		/// </summary>
		static void n_SetHttpResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HttpResponse = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the HttpResponse accessor pair.
		/// </summary>
		static IntPtr id_getHttpResponse;
		static IntPtr id_setHttpResponse_Ljava_lang_String_;
		/// <summary>
		/// Handles references the same way as BaseURL: the getter takes over the returned
		/// reference, and the setter creates one and frees it.
		/// </summary>
		public virtual unsafe string HttpResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='getHttpResponse' and count(parameter)=0]"
			[Register ("getHttpResponse", "()Ljava/lang/String;", "GetGetHttpResponseHandler")]
			get {
				if (id_getHttpResponse == IntPtr.Zero)
					id_getHttpResponse = JNIEnv.GetMethodID (class_ref, "getHttpResponse", "()Ljava/lang/String;");
				try {

					// The exact type makes a virtual call with the cached ID. A subclass makes a
					// nonvirtual call through ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHttpResponse), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHttpResponse", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='setHttpResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHttpResponse", "(Ljava/lang/String;)V", "GetSetHttpResponse_Ljava_lang_String_Handler")]
			set {
				if (id_setHttpResponse_Ljava_lang_String_ == IntPtr.Zero)
					id_setHttpResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHttpResponse", "(Ljava/lang/String;)V");
				// Created before the try block, so the finally block only deletes a reference that
				// exists.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHttpResponse_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHttpResponse", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released after the Java call has returned.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getHttpStatusCode on a subclass peer.
		/// </summary>
		static Delegate cb_getHttpStatusCode;
#pragma warning disable 0169
		static Delegate GetGetHttpStatusCodeHandler ()
		{
			if (cb_getHttpStatusCode == null)
				cb_getHttpStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHttpStatusCode);
			return cb_getHttpStatusCode;
		}

		/// <summary>
		/// Returns the int, such as 200 from a managed override, as the jint result without
		/// conversion.
		/// </summary>
		static int n_GetHttpStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HttpStatusCode;
		}
#pragma warning restore 0169

		static Delegate cb_setHttpStatusCode_I;
#pragma warning disable 0169
		static Delegate GetSetHttpStatusCode_IHandler ()
		{
			if (cb_setHttpStatusCode_I == null)
				cb_setHttpStatusCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHttpStatusCode_I);
			return cb_setHttpStatusCode_I;
		}

		/// <summary>
		/// Passes the Java int unchanged to the virtual setter.
		/// </summary>
		static void n_SetHttpStatusCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HttpStatusCode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getHttpStatusCode;
		static IntPtr id_setHttpStatusCode_I;
		/// <summary>
		/// Maps to getHttpStatusCode "()I" and setHttpStatusCode "(I)V". No references are
		/// involved, so the setter's finally block has nothing to free.
		/// </summary>
		public virtual unsafe int HttpStatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='getHttpStatusCode' and count(parameter)=0]"
			[Register ("getHttpStatusCode", "()I", "GetGetHttpStatusCodeHandler")]
			get {
				if (id_getHttpStatusCode == IntPtr.Zero)
					id_getHttpStatusCode = JNIEnv.GetMethodID (class_ref, "getHttpStatusCode", "()I");
				try {

					// Uses the same type test as every other member, so a subclass reaches Java's
					// implementation nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getHttpStatusCode);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHttpStatusCode", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='setHttpStatusCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHttpStatusCode", "(I)V", "GetSetHttpStatusCode_IHandler")]
			set {
				if (id_setHttpStatusCode_I == IntPtr.Zero)
					id_setHttpStatusCode_I = JNIEnv.GetMethodID (class_ref, "setHttpStatusCode", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Example: setting 404 fills one JValue with the int 404 and passes it to
					// setHttpStatusCode.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHttpStatusCode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHttpStatusCode", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getPlacementName on a subclass peer.
		/// </summary>
		static Delegate cb_getPlacementName;
#pragma warning disable 0169
		static Delegate GetGetPlacementNameHandler ()
		{
			if (cb_getPlacementName == null)
				cb_getPlacementName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacementName);
			return cb_getPlacementName;
		}

		/// <summary>
		/// Returns the managed PlacementName as a new local Java string.
		/// </summary>
		static IntPtr n_GetPlacementName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlacementName);
		}
#pragma warning restore 0169

		static Delegate cb_setPlacementName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlacementName_Ljava_lang_String_Handler ()
		{
			if (cb_setPlacementName_Ljava_lang_String_ == null)
				cb_setPlacementName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlacementName_Ljava_lang_String_);
			return cb_setPlacementName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the caller's Java string argument and assigns it to PlacementName through the
		/// virtual setter.
		/// </summary>
		static void n_SetPlacementName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlacementName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlacementName;
		static IntPtr id_setPlacementName_Ljava_lang_String_;
		/// <summary>
		/// Wraps getPlacementName and setPlacementName, following the BaseURL pattern for
		/// references and dispatch.
		/// </summary>
		public virtual unsafe string PlacementName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='getPlacementName' and count(parameter)=0]"
			[Register ("getPlacementName", "()Ljava/lang/String;", "GetGetPlacementNameHandler")]
			get {
				if (id_getPlacementName == IntPtr.Zero)
					id_getPlacementName = JNIEnv.GetMethodID (class_ref, "getPlacementName", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlacementName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlacementName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='setPlacementName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPlacementName", "(Ljava/lang/String;)V", "GetSetPlacementName_Ljava_lang_String_Handler")]
			set {
				if (id_setPlacementName_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlacementName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlacementName", "(Ljava/lang/String;)V");
				// Local reference for the new name. It is deleted in the finally block once
				// setPlacementName returns.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlacementName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlacementName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for isPrerenderingRequested. The Java getter uses the is prefix, while the
		/// managed property is named PrerenderingRequested.
		/// </summary>
		static Delegate cb_isPrerenderingRequested;
#pragma warning disable 0169
		static Delegate GetIsPrerenderingRequestedHandler ()
		{
			if (cb_isPrerenderingRequested == null)
				cb_isPrerenderingRequested = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPrerenderingRequested);
			return cb_isPrerenderingRequested;
		}

		/// <summary>
		/// Returns the managed flag as the Java boolean result.
		/// </summary>
		static bool n_IsPrerenderingRequested (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrerenderingRequested;
		}
#pragma warning restore 0169

		static Delegate cb_setPrerenderingRequested_Z;
#pragma warning disable 0169
		static Delegate GetSetPrerenderingRequested_ZHandler ()
		{
			if (cb_setPrerenderingRequested_Z == null)
				cb_setPrerenderingRequested_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPrerenderingRequested_Z);
			return cb_setPrerenderingRequested_Z;
		}

		/// <summary>
		/// Passes the Java boolean through the virtual setter so an override receives it.
		/// </summary>
		static void n_SetPrerenderingRequested_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrerenderingRequested = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isPrerenderingRequested;
		static IntPtr id_setPrerenderingRequested_Z;
		/// <summary>
		/// Boolean property mapped to isPrerenderingRequested and setPrerenderingRequested.
		/// </summary>
		public virtual unsafe bool PrerenderingRequested {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='isPrerenderingRequested' and count(parameter)=0]"
			[Register ("isPrerenderingRequested", "()Z", "GetIsPrerenderingRequestedHandler")]
			get {
				if (id_isPrerenderingRequested == IntPtr.Zero)
					id_isPrerenderingRequested = JNIEnv.GetMethodID (class_ref, "isPrerenderingRequested", "()Z");
				try {

					// Makes a virtual call for the exact type and a nonvirtual call otherwise.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isPrerenderingRequested);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPrerenderingRequested", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='setPrerenderingRequested' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPrerenderingRequested", "(Z)V", "GetSetPrerenderingRequested_ZHandler")]
			set {
				if (id_setPrerenderingRequested_Z == IntPtr.Zero)
					id_setPrerenderingRequested_Z = JNIEnv.GetMethodID (class_ref, "setPrerenderingRequested", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The flag is stored by value, so nothing needs freeing afterward.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPrerenderingRequested_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrerenderingRequested", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getRedirectURL on a subclass peer.
		/// </summary>
		static Delegate cb_getRedirectURL;
#pragma warning disable 0169
		static Delegate GetGetRedirectURLHandler ()
		{
			if (cb_getRedirectURL == null)
				cb_getRedirectURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRedirectURL);
			return cb_getRedirectURL;
		}

		static IntPtr n_GetRedirectURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RedirectURL);
		}
#pragma warning restore 0169

		static Delegate cb_setRedirectURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRedirectURL_Ljava_lang_String_Handler ()
		{
			if (cb_setRedirectURL_Ljava_lang_String_ == null)
				cb_setRedirectURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRedirectURL_Ljava_lang_String_);
			return cb_setRedirectURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and assigns it to RedirectURL through the virtual setter.
		/// </summary>
		static void n_SetRedirectURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RedirectURL = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRedirectURL;
		static IntPtr id_setRedirectURL_Ljava_lang_String_;
		/// <summary>
		/// Wraps getRedirectURL and setRedirectURL with the same reference handling as BaseURL.
		/// </summary>
		public virtual unsafe string RedirectURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='getRedirectURL' and count(parameter)=0]"
			[Register ("getRedirectURL", "()Ljava/lang/String;", "GetGetRedirectURLHandler")]
			get {
				if (id_getRedirectURL == IntPtr.Zero)
					id_getRedirectURL = JNIEnv.GetMethodID (class_ref, "getRedirectURL", "()Ljava/lang/String;");
				try {

					// On both branches, GetString takes over the returned local reference and
					// deletes it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRedirectURL), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRedirectURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='setRedirectURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRedirectURL", "(Ljava/lang/String;)V", "GetSetRedirectURL_Ljava_lang_String_Handler")]
			set {
				if (id_setRedirectURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setRedirectURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRedirectURL", "(Ljava/lang/String;)V");
				// Local string reference for the argument, freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRedirectURL_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRedirectURL", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for Url, the second getter-only property.
		/// </summary>
		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Returns the managed Url as a new local Java string.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static IntPtr id_getUrl;
		/// <summary>
		/// Read-only: only getUrl is bound, so Url can be read but not assigned from managed code.
		/// </summary>
		public virtual string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				try {

					// Same dispatch as Guid: a virtual call for the exact type, a nonvirtual call
					// for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getViewType on a subclass peer.
		/// </summary>
		static Delegate cb_getViewType;
#pragma warning disable 0169
		static Delegate GetGetViewTypeHandler ()
		{
			if (cb_getViewType == null)
				cb_getViewType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewType);
			return cb_getViewType;
		}

		/// <summary>
		/// Returns the int view type as the jint result.
		/// </summary>
		static int n_GetViewType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewType;
		}
#pragma warning restore 0169

		static Delegate cb_setViewType_I;
#pragma warning disable 0169
		static Delegate GetSetViewType_IHandler ()
		{
			if (cb_setViewType_I == null)
				cb_setViewType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetViewType_I);
			return cb_setViewType_I;
		}

		/// <summary>
		/// Passes the caller's int to the virtual ViewType setter.
		/// </summary>
		static void n_SetViewType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ViewType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getViewType;
		static IntPtr id_setViewType_I;
		/// <summary>
		/// Wraps getViewType and setViewType. Values pass through unchanged, and this wrapper
		/// applies no range checks.
		/// </summary>
		public virtual unsafe int ViewType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='getViewType' and count(parameter)=0]"
			[Register ("getViewType", "()I", "GetGetViewTypeHandler")]
			get {
				if (id_getViewType == IntPtr.Zero)
					id_getViewType = JNIEnv.GetMethodID (class_ref, "getViewType", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getViewType);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewType", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='setViewType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setViewType", "(I)V", "GetSetViewType_IHandler")]
			set {
				if (id_setViewType_I == IntPtr.Zero)
					id_setViewType_I = JNIEnv.GetMethodID (class_ref, "setViewType", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int is copied into the single-element argument block.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setViewType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for resetPlacementRequestData, the only bound method here that takes no
		/// arguments and returns nothing.
		/// </summary>
		static Delegate cb_resetPlacementRequestData;
#pragma warning disable 0169
		static Delegate GetResetPlacementRequestDataHandler ()
		{
			if (cb_resetPlacementRequestData == null)
				cb_resetPlacementRequestData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetPlacementRequestData);
			return cb_resetPlacementRequestData;
		}

		/// <summary>
		/// Forwards Java's call to the managed virtual method, so a subclass override runs.
		/// </summary>
		static void n_ResetPlacementRequestData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJPlacementData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetPlacementRequestData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for resetPlacementRequestData, cached on the first call.
		/// </summary>
		static IntPtr id_resetPlacementRequestData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementData']/method[@name='resetPlacementRequestData' and count(parameter)=0]"
		[Register ("resetPlacementRequestData", "()V", "GetResetPlacementRequestDataHandler")]
		public virtual void ResetPlacementRequestData ()
		{
			// "()V" takes no arguments and returns nothing, so no argument block or reference
			// cleanup is needed.
			if (id_resetPlacementRequestData == IntPtr.Zero)
				id_resetPlacementRequestData = JNIEnv.GetMethodID (class_ref, "resetPlacementRequestData", "()V");
			try {

				// Example: an override that calls base.ResetPlacementRequestData() takes the else
				// branch and reaches Java's implementation nonvirtually, instead of looping back
				// through n_ResetPlacementRequestData.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetPlacementRequestData);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetPlacementRequestData", "()V"));
			} finally {
			}
		}

	}
}
