/*
 * Exposes a Java ad configuration object to managed code as a .NET type whose properties read and
 * write the Java object's getters and setters through JNI. Each property accessor looks up and
 * caches a method ID, then calls the Java method on Handle. The call is virtual for a plain
 * AdConfig and non-virtual for a managed subclass, so Java calls that land on a subclass don't
 * loop back into its overrides. For the opposite direction, each accessor is paired with a lazily
 * built delegate and an n_ callback. These let Java calls reach managed overrides in a subclass,
 * converting JNI handles to managed values and back. Strings are copied into Java strings whose
 * local references are freed after the call.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {

	/// <summary>
	/// DoNotGenerateAcw=true tells the runtime that the named Java class already exists, so no Java
	/// callable wrapper is produced for this type itself; managed subclasses still get their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/publisher/AdConfig", DoNotGenerateAcw=true)]
	public class AdConfig : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once FindClass has filled it; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
/// <summary>
/// Passing java_class_handle by ref lets FindClass store the class reference on the first read and
/// return the stored one on later reads. Every cached method ID in this class is looked up against
/// it.
/// </summary>
internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/AdConfig", ref java_class_handle); 
			}
		}

		
		/// <summary>
		/// Tells the base Java.Lang.Object which Java class marks the boundary between the wrapped
		/// Java type and any managed subclass; the non-virtual branches in the accessors call
		/// methods on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor: equality means the instance is a plain
		/// AdConfig, and any other type means a managed subclass whose overrides must not be
		/// re-entered.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdConfig); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java AdConfig reference that already exists, for example when
		/// GetObject meets a Java object with no managed peer yet; transfer says whether the
		/// wrapper takes over the incoming reference.
		/// </summary>
		protected AdConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once on the first plain
		/// AdConfig construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The "()V" signature in this attribute is JNI notation for a constructor that takes no
		/// arguments; the base call starts the wrapper with no Java peer so the body can create
		/// one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public AdConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer was already attached before this body ran,
			// so creating another Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must create an instance of its own Java wrapper class, not of
				// com/zenteza/publisher/AdConfig. Java code can then reach the subclass's overrides
				// through the registered handlers. The cached id_ctor belongs to the base class,
				// so it is never used on this path.
				if (GetType () != typeof (AdConfig)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor only after SetHandle has registered the peer, so a
					// Java constructor that calls an overridden method already finds the managed
					// object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ID is cached in a static field because it depends only on the class, not on
				// the instance; a zero value means it has not been looked up yet.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates the Java object and hands the returned local reference to the wrapper;
				// TransferLocalRef makes the wrapper own and release that local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by calling the cached constructor ID on the new Handle;
				// the split from the line above leaves room to register the peer before Java code
				// runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that the runtime registers as the native implementation of
		/// isBackButtonImmediatelyEnabled for managed subclasses; it stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_isBackButtonImmediatelyEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the getter's Register attribute, the runtime finds this
		/// method by that name rather than through a direct C# call. It builds the delegate once
		/// and returns the same instance afterwards.
		/// </summary>
		static Delegate GetIsBackButtonImmediatelyEnabledHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsBackButtonImmediatelyEnabled so it can be
			// called from Java; the Func shape (env, this, result) mirrors the JNI "()Z"
			// signature.
			if (cb_isBackButtonImmediatelyEnabled == null)
				cb_isBackButtonImmediatelyEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBackButtonImmediatelyEnabled);
			return cb_isBackButtonImmediatelyEnabled;
		}

		/// <summary>
		/// Entry point when Java calls isBackButtonImmediatelyEnabled on a managed subclass
		/// instance: jnienv is the JNI environment and native__this the Java object.
		/// </summary>
		static bool n_IsBackButtonImmediatelyEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JVM's call frame; the
			// managed peer is looked up without taking ownership of that reference.
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override runs; if the subclass doesn't
			// override it, the base getter calls the Java method non-virtually.
			return __this.BackButtonImmediatelyEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix mirrors the JNI descriptor "(Z)V": one boolean argument and no return
		/// value.
		/// </summary>
		static Delegate cb_setBackButtonImmediatelyEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy single-creation pattern as the getter handler, but for
		/// setBackButtonImmediatelyEnabled.
		/// </summary>
		static Delegate GetSetBackButtonImmediatelyEnabled_ZHandler ()
		{
			if (cb_setBackButtonImmediatelyEnabled_Z == null)
				cb_setBackButtonImmediatelyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBackButtonImmediatelyEnabled_Z);
			return cb_setBackButtonImmediatelyEnabled_Z;
		}

		/// <summary>
		/// p0 arrives already converted to a managed bool, so no reference needs handling here.
		/// </summary>
		static void n_SetBackButtonImmediatelyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property dispatches to any managed override of the setter.
			__this.BackButtonImmediatelyEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java getter; zero until first use.
		/// </summary>
		static IntPtr id_isBackButtonImmediatelyEnabled;
		/// <summary>
		/// Cached method ID for the Java setter; looked up independently of the getter ID.
		/// </summary>
		static IntPtr id_setBackButtonImmediatelyEnabled_Z;
		/// <summary>
		/// Backed entirely by the Java object: no managed field stores the value, so every read and
		/// write crosses JNI.
		/// </summary>
		public virtual unsafe bool BackButtonImmediatelyEnabled {
			// The descriptor "()Z" means no arguments and a boolean result; the third argument
			// names the handler getter used when a subclass overrides this accessor.
			[Register ("isBackButtonImmediatelyEnabled", "()Z", "GetIsBackButtonImmediatelyEnabledHandler")]
			get {
				// Lazy lookup against class_ref; after the first call the cached ID is reused for
				// every instance.
				if (id_isBackButtonImmediatelyEnabled == IntPtr.Zero)
					id_isBackButtonImmediatelyEnabled = JNIEnv.GetMethodID (class_ref, "isBackButtonImmediatelyEnabled", "()Z");
				try {

					// For a plain AdConfig, a virtual Java call is correct. For a managed
					// subclass, the Java method is called non-virtually on ThresholdClass, because
					// a virtual call would hit the subclass's Java override, come back into this
					// managed override and recurse. The non-virtual branch looks its method ID up
					// on each call instead of using the cached one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isBackButtonImmediatelyEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBackButtonImmediatelyEnabled", "()Z"));
				} finally {
				}
			}
			// The descriptor "(Z)V" means one boolean argument and no return value.
			[Register ("setBackButtonImmediatelyEnabled", "(Z)V", "GetSetBackButtonImmediatelyEnabled_ZHandler")]
			set {
				// Cached the same way as the getter ID but in its own field, so a getter call
				// doesn't fill it.
				if (id_setBackButtonImmediatelyEnabled_Z == IntPtr.Zero)
					id_setBackButtonImmediatelyEnabled_Z = JNIEnv.GetMethodID (class_ref, "setBackButtonImmediatelyEnabled", "(Z)V");
				try {
					// One stack slot holds the single JNI argument; stackalloc memory needs no
					// freeing and lives only for this call.
					JValue* __args = stackalloc JValue [1];
					// A bool is passed by value in the JValue, so no JNI reference is created and
					// the finally block has nothing to release.
					__args [0] = new JValue (value);
					// Same virtual versus non-virtual choice as the getter, for the same recursion
					// reason.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBackButtonImmediatelyEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackButtonImmediatelyEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java getExtra1 callback; null until the runtime first asks for
		/// it.
		/// </summary>
		static Delegate cb_getExtra1;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the Extra1 getter, so it has no direct
		/// callers in C#.
		/// </summary>
		static Delegate GetGetExtra1Handler ()
		{
			// The Func returns an IntPtr because a Java String result travels back across JNI as
			// an object reference.
			if (cb_getExtra1 == null)
				cb_getExtra1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra1);
			return cb_getExtra1;
		}

		/// <summary>
		/// Called when Java invokes getExtra1 on a managed subclass instance; it returns a JNI
		/// handle, not a managed string.
		/// </summary>
		static IntPtr n_GetExtra1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string, possibly from a subclass override, into a new Java
			// string and returns its local reference to Java as the method result.
			return JNIEnv.NewString (__this.Extra1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The suffix _Ljava_lang_String_ mirrors the JNI descriptor "(Ljava/lang/String;)V", one
		/// String argument.
		/// </summary>
		static Delegate cb_setExtra1_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setExtra1 callback delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetSetExtra1_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra1_Ljava_lang_String_ == null)
				cb_setExtra1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra1_Ljava_lang_String_);
			return cb_setExtra1_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a Java String reference owned by the calling JVM frame.
		/// </summary>
		static void n_SetExtra1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over the reference;
			// deleting a caller-owned reference here would break the JVM frame's bookkeeping.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Writing through the virtual property runs any managed override.
			__this.Extra1 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter method ID for getExtra1, looked up lazily.
		/// </summary>
		static IntPtr id_getExtra1;
		/// <summary>
		/// Setter method ID for setExtra1, looked up lazily and separately.
		/// </summary>
		static IntPtr id_setExtra1_Ljava_lang_String_;
		/// <summary>
		/// Every read returns a fresh managed copy of the Java string, so changing the returned
		/// string never touches the Java object.
		/// </summary>
		public virtual unsafe string Extra1 {
			// The descriptor "()Ljava/lang/String;" means no arguments and a String result.
			[Register ("getExtra1", "()Ljava/lang/String;", "GetGetExtra1Handler")]
			get {
				// First access pays the lookup cost; later accesses on any instance reuse the ID.
				if (id_getExtra1 == IntPtr.Zero)
					id_getExtra1 = JNIEnv.GetMethodID (class_ref, "getExtra1", "()Ljava/lang/String;");
				try {

					// The Java call returns a local reference, and TransferLocalRef lets GetString
					// release it after copying the characters, so repeated reads don't pile up
					// local references. The non-virtual branch avoids recursion for managed
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra1), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra1", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The descriptor "(Ljava/lang/String;)V" takes one String and returns nothing.
			[Register ("setExtra1", "(Ljava/lang/String;)V", "GetSetExtra1_Ljava_lang_String_Handler")]
			set {
				// Lazy lookup so classes never touched by a setter call don't resolve it.
				if (id_setExtra1_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra1", "(Ljava/lang/String;)V");
				// Creates the Java copy of value before the try, so the finally block below always
				// refers to a reference that was actually created.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The single JNI argument slot lives on the stack for the duration of the
					// call.
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the Java string reference; for example, setting "abc"
					// passes the handle created just above, not the managed string.
					__args [0] = new JValue (native_value);
					// Virtual call for a plain AdConfig, non-virtual on ThresholdClass for a
					// subclass, matching the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra1_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra1", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The setter owns the local reference from NewString, so it is freed here even
					// if the Java call throws; without this, each assignment would leave a local
					// reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExtra2 callback, filled on first request.
		/// </summary>
		static Delegate cb_getExtra2;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Extra2 getter's Register attribute.
		/// </summary>
		static Delegate GetGetExtra2Handler ()
		{
			if (cb_getExtra2 == null)
				cb_getExtra2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra2);
			return cb_getExtra2;
		}

		/// <summary>
		/// Java-to-managed entry for getExtra2 on a subclass instance.
		/// </summary>
		static IntPtr n_GetExtra2 (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup doesn't take ownership of native__this, which belongs to the caller.
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference becomes the Java method's String result.
			return JNIEnv.NewString (__this.Extra2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Matches the Java descriptor "(Ljava/lang/String;)V" for setExtra2.
		/// </summary>
		static Delegate cb_setExtra2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtra2_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra2_Ljava_lang_String_ == null)
				cb_setExtra2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra2_Ljava_lang_String_);
			return cb_setExtra2_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setExtra2 on a subclass instance.
		/// </summary>
		static void n_SetExtra2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string; the reference itself stays owned by the JVM frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual property so an override sees the value.
			__this.Extra2 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled getter ID for getExtra2.
		/// </summary>
		static IntPtr id_getExtra2;
		/// <summary>
		/// Lazily filled setter ID for setExtra2.
		/// </summary>
		static IntPtr id_setExtra2_Ljava_lang_String_;
		/// <summary>
		/// Same Java-backed pattern as Extra1, mapped to getExtra2 and setExtra2.
		/// </summary>
		public virtual unsafe string Extra2 {
			[Register ("getExtra2", "()Ljava/lang/String;", "GetGetExtra2Handler")]
			get {
				if (id_getExtra2 == IntPtr.Zero)
					id_getExtra2 = JNIEnv.GetMethodID (class_ref, "getExtra2", "()Ljava/lang/String;");
				try {

					// TransferLocalRef hands the returned local reference to GetString, which
					// releases it once the managed copy exists.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra2), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra2", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra2", "(Ljava/lang/String;)V", "GetSetExtra2_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra2_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra2", "(Ljava/lang/String;)V");
				// The Java copy of value is made outside the try so the finally block below can
				// release it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra2_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra2", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the setter's own local reference whether or not the Java call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExtra3 callback.
		/// </summary>
		static Delegate cb_getExtra3;
#pragma warning disable 0169
		static Delegate GetGetExtra3Handler ()
		{
			if (cb_getExtra3 == null)
				cb_getExtra3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra3);
			return cb_getExtra3;
		}

		/// <summary>
		/// Java-to-managed entry for getExtra3; result goes back as a new Java string reference.
		/// </summary>
		static IntPtr n_GetExtra3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra3);
		}
#pragma warning restore 0169

		static Delegate cb_setExtra3_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtra3_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra3_Ljava_lang_String_ == null)
				cb_setExtra3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra3_Ljava_lang_String_);
			return cb_setExtra3_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setExtra3.
		/// </summary>
		static void n_SetExtra3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the caller, not this callback, owns native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra3 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getExtra3;
		static IntPtr id_setExtra3_Ljava_lang_String_;
		/// <summary>
		/// Same Java-backed pattern, mapped to getExtra3 and setExtra3.
		/// </summary>
		public virtual unsafe string Extra3 {
			[Register ("getExtra3", "()Ljava/lang/String;", "GetGetExtra3Handler")]
			get {
				if (id_getExtra3 == IntPtr.Zero)
					id_getExtra3 = JNIEnv.GetMethodID (class_ref, "getExtra3", "()Ljava/lang/String;");
				try {

					// Virtual call for a plain AdConfig; non-virtual on ThresholdClass for a
					// managed subclass so its override isn't re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra3), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra3", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra3", "(Ljava/lang/String;)V", "GetSetExtra3_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra3_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra3_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra3", "(Ljava/lang/String;)V");
				// For instance, assigning "x" creates one Java string here, passes it in slot 0
				// and deletes it in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra3_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra3", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local reference made for this assignment.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExtra4 callback.
		/// </summary>
		static Delegate cb_getExtra4;
#pragma warning disable 0169
		static Delegate GetGetExtra4Handler ()
		{
			if (cb_getExtra4 == null)
				cb_getExtra4 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra4);
			return cb_getExtra4;
		}

		/// <summary>
		/// Java-to-managed entry for getExtra4.
		/// </summary>
		static IntPtr n_GetExtra4 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra4);
		}
#pragma warning restore 0169

		static Delegate cb_setExtra4_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtra4_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra4_Ljava_lang_String_ == null)
				cb_setExtra4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra4_Ljava_lang_String_);
			return cb_setExtra4_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setExtra4.
		/// </summary>
		static void n_SetExtra4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra4 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getExtra4;
		static IntPtr id_setExtra4_Ljava_lang_String_;
		/// <summary>
		/// Same Java-backed pattern, mapped to getExtra4 and setExtra4.
		/// </summary>
		public virtual unsafe string Extra4 {
			[Register ("getExtra4", "()Ljava/lang/String;", "GetGetExtra4Handler")]
			get {
				if (id_getExtra4 == IntPtr.Zero)
					id_getExtra4 = JNIEnv.GetMethodID (class_ref, "getExtra4", "()Ljava/lang/String;");
				try {

					// The returned local reference is transferred to GetString and released after
					// copying.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra4), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra4", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra4", "(Ljava/lang/String;)V", "GetSetExtra4_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra4_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra4_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra4", "(Ljava/lang/String;)V");
				// The Java string is created before the try so the finally block below can release
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra4_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra4", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the local reference for this call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExtra5 callback.
		/// </summary>
		static Delegate cb_getExtra5;
#pragma warning disable 0169
		static Delegate GetGetExtra5Handler ()
		{
			if (cb_getExtra5 == null)
				cb_getExtra5 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra5);
			return cb_getExtra5;
		}

		/// <summary>
		/// Java-to-managed entry for getExtra5.
		/// </summary>
		static IntPtr n_GetExtra5 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra5);
		}
#pragma warning restore 0169

		static Delegate cb_setExtra5_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtra5_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra5_Ljava_lang_String_ == null)
				cb_setExtra5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra5_Ljava_lang_String_);
			return cb_setExtra5_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setExtra5.
		/// </summary>
		static void n_SetExtra5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra5 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getExtra5;
		static IntPtr id_setExtra5_Ljava_lang_String_;
		/// <summary>
		/// Same Java-backed pattern, mapped to getExtra5 and setExtra5.
		/// </summary>
		public virtual unsafe string Extra5 {
			[Register ("getExtra5", "()Ljava/lang/String;", "GetGetExtra5Handler")]
			get {
				if (id_getExtra5 == IntPtr.Zero)
					id_getExtra5 = JNIEnv.GetMethodID (class_ref, "getExtra5", "()Ljava/lang/String;");
				try {

					// Virtual versus non-virtual choice made per call from the runtime type of
					// this instance.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra5), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra5", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra5", "(Ljava/lang/String;)V", "GetSetExtra5_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra5_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra5_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra5", "(Ljava/lang/String;)V");
				// Local reference created for this assignment only.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra5_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra5", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released here so repeated assignments don't leave local references behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExtra6 callback.
		/// </summary>
		static Delegate cb_getExtra6;
#pragma warning disable 0169
		static Delegate GetGetExtra6Handler ()
		{
			if (cb_getExtra6 == null)
				cb_getExtra6 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra6);
			return cb_getExtra6;
		}

		/// <summary>
		/// Java-to-managed entry for getExtra6.
		/// </summary>
		static IntPtr n_GetExtra6 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra6);
		}
#pragma warning restore 0169

		static Delegate cb_setExtra6_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtra6_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra6_Ljava_lang_String_ == null)
				cb_setExtra6_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra6_Ljava_lang_String_);
			return cb_setExtra6_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setExtra6.
		/// </summary>
		static void n_SetExtra6_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra6 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getExtra6;
		static IntPtr id_setExtra6_Ljava_lang_String_;
		/// <summary>
		/// Same Java-backed pattern, mapped to getExtra6 and setExtra6.
		/// </summary>
		public virtual unsafe string Extra6 {
			[Register ("getExtra6", "()Ljava/lang/String;", "GetGetExtra6Handler")]
			get {
				if (id_getExtra6 == IntPtr.Zero)
					id_getExtra6 = JNIEnv.GetMethodID (class_ref, "getExtra6", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString free the Java result after copying it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra6), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra6", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra6", "(Ljava/lang/String;)V", "GetSetExtra6_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra6_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra6_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra6", "(Ljava/lang/String;)V");
				// Creates the Java string argument; its deletion in the finally block is tied to
				// this line.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra6_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra6", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference after the call returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExtra7 callback.
		/// </summary>
		static Delegate cb_getExtra7;
#pragma warning disable 0169
		static Delegate GetGetExtra7Handler ()
		{
			if (cb_getExtra7 == null)
				cb_getExtra7 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra7);
			return cb_getExtra7;
		}

		/// <summary>
		/// Java-to-managed entry for getExtra7.
		/// </summary>
		static IntPtr n_GetExtra7 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra7);
		}
#pragma warning restore 0169

		static Delegate cb_setExtra7_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtra7_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra7_Ljava_lang_String_ == null)
				cb_setExtra7_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra7_Ljava_lang_String_);
			return cb_setExtra7_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setExtra7.
		/// </summary>
		static void n_SetExtra7_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra7 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getExtra7;
		static IntPtr id_setExtra7_Ljava_lang_String_;
		/// <summary>
		/// Same Java-backed pattern, mapped to getExtra7 and setExtra7.
		/// </summary>
		public virtual unsafe string Extra7 {
			[Register ("getExtra7", "()Ljava/lang/String;", "GetGetExtra7Handler")]
			get {
				if (id_getExtra7 == IntPtr.Zero)
					id_getExtra7 = JNIEnv.GetMethodID (class_ref, "getExtra7", "()Ljava/lang/String;");
				try {

					// Virtual call for a plain AdConfig, non-virtual for a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra7), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra7", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra7", "(Ljava/lang/String;)V", "GetSetExtra7_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra7_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra7_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra7", "(Ljava/lang/String;)V");
				// Local reference made for this assignment.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra7_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra7", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed regardless of whether the Java setter threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExtra8 callback.
		/// </summary>
		static Delegate cb_getExtra8;
#pragma warning disable 0169
		static Delegate GetGetExtra8Handler ()
		{
			if (cb_getExtra8 == null)
				cb_getExtra8 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra8);
			return cb_getExtra8;
		}

		/// <summary>
		/// Java-to-managed entry for getExtra8.
		/// </summary>
		static IntPtr n_GetExtra8 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra8);
		}
#pragma warning restore 0169

		static Delegate cb_setExtra8_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtra8_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra8_Ljava_lang_String_ == null)
				cb_setExtra8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra8_Ljava_lang_String_);
			return cb_setExtra8_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setExtra8.
		/// </summary>
		static void n_SetExtra8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra8 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getExtra8;
		static IntPtr id_setExtra8_Ljava_lang_String_;
		/// <summary>
		/// Same Java-backed pattern, mapped to getExtra8 and setExtra8.
		/// </summary>
		public virtual unsafe string Extra8 {
			[Register ("getExtra8", "()Ljava/lang/String;", "GetGetExtra8Handler")]
			get {
				if (id_getExtra8 == IntPtr.Zero)
					id_getExtra8 = JNIEnv.GetMethodID (class_ref, "getExtra8", "()Ljava/lang/String;");
				try {

					// The Java result reference is owned by GetString and released after copying.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra8), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra8", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra8", "(Ljava/lang/String;)V", "GetSetExtra8_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra8_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra8_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra8", "(Ljava/lang/String;)V");
				// Java copy of value for this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra8_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra8", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the copy made above.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExtras callback; there is no setter callback because the
		/// property is read-only.
		/// </summary>
		static Delegate cb_getExtras;
#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		/// <summary>
		/// Java-to-managed entry for getExtras on a subclass instance.
		/// </summary>
		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts whatever dictionary the managed property returns into a Java map and
			// returns a local reference to it as the Java result.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter method ID for getExtras, filled on first read.
		/// </summary>
		static IntPtr id_getExtras;
		/// <summary>
		/// Read-only view of the Java map returned by getExtras; the descriptor "()Ljava/util/Map;"
		/// means a Map result with no arguments.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, string> Extras {
			[Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler")]
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Ljava/util/Map;");
				try {

					// FromJniHandle wraps the returned Java map as a dictionary of string keys and
					// values and takes over the local reference; the cast exposes it through the
					// generic interface. A subclass instance calls getExtras non-virtually.
					if (GetType () == ThresholdType)
						return (global::System.Collections.Generic.IDictionary<string, string>) global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
					else
						return (global::System.Collections.Generic.IDictionary<string, string>) global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtras", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isImmersiveMode callback.
		/// </summary>
		static Delegate cb_isImmersiveMode;
#pragma warning disable 0169
		static Delegate GetIsImmersiveModeHandler ()
		{
			if (cb_isImmersiveMode == null)
				cb_isImmersiveMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImmersiveMode);
			return cb_isImmersiveMode;
		}

		/// <summary>
		/// Java-to-managed entry for isImmersiveMode; the bool result crosses JNI by value.
		/// </summary>
		static bool n_IsImmersiveMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImmersiveMode;
		}
#pragma warning restore 0169

		static Delegate cb_setImmersiveMode_Z;
#pragma warning disable 0169
		static Delegate GetSetImmersiveMode_ZHandler ()
		{
			if (cb_setImmersiveMode_Z == null)
				cb_setImmersiveMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetImmersiveMode_Z);
			return cb_setImmersiveMode_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setImmersiveMode; p0 is already a managed bool.
		/// </summary>
		static void n_SetImmersiveMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImmersiveMode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isImmersiveMode;
		static IntPtr id_setImmersiveMode_Z;
		/// <summary>
		/// Java-backed boolean read with isImmersiveMode and written with setImmersiveMode.
		/// </summary>
		public virtual unsafe bool ImmersiveMode {
			[Register ("isImmersiveMode", "()Z", "GetIsImmersiveModeHandler")]
			get {
				if (id_isImmersiveMode == IntPtr.Zero)
					id_isImmersiveMode = JNIEnv.GetMethodID (class_ref, "isImmersiveMode", "()Z");
				try {

					// Virtual call for a plain AdConfig, non-virtual on ThresholdClass for a
					// managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isImmersiveMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isImmersiveMode", "()Z"));
				} finally {
				}
			}
			[Register ("setImmersiveMode", "(Z)V", "GetSetImmersiveMode_ZHandler")]
			set {
				if (id_setImmersiveMode_Z == IntPtr.Zero)
					id_setImmersiveMode_Z = JNIEnv.GetMethodID (class_ref, "setImmersiveMode", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The boolean is copied into the JValue, so nothing needs releasing
					// afterwards.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setImmersiveMode_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImmersiveMode", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isIncentivized callback.
		/// </summary>
		static Delegate cb_isIncentivized;
#pragma warning disable 0169
		static Delegate GetIsIncentivizedHandler ()
		{
			if (cb_isIncentivized == null)
				cb_isIncentivized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIncentivized);
			return cb_isIncentivized;
		}

		/// <summary>
		/// Java-to-managed entry for isIncentivized.
		/// </summary>
		static bool n_IsIncentivized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Incentivized;
		}
#pragma warning restore 0169

		static Delegate cb_setIncentivized_Z;
#pragma warning disable 0169
		static Delegate GetSetIncentivized_ZHandler ()
		{
			if (cb_setIncentivized_Z == null)
				cb_setIncentivized_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIncentivized_Z);
			return cb_setIncentivized_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setIncentivized.
		/// </summary>
		static void n_SetIncentivized_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Incentivized = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isIncentivized;
		static IntPtr id_setIncentivized_Z;
		/// <summary>
		/// Java-backed boolean read with isIncentivized and written with setIncentivized.
		/// </summary>
		public virtual unsafe bool Incentivized {
			[Register ("isIncentivized", "()Z", "GetIsIncentivizedHandler")]
			get {
				if (id_isIncentivized == IntPtr.Zero)
					id_isIncentivized = JNIEnv.GetMethodID (class_ref, "isIncentivized", "()Z");
				try {

					// Same recursion-avoiding branch as the other accessors.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isIncentivized);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIncentivized", "()Z"));
				} finally {
				}
			}
			[Register ("setIncentivized", "(Z)V", "GetSetIncentivized_ZHandler")]
			set {
				if (id_setIncentivized_Z == IntPtr.Zero)
					id_setIncentivized_Z = JNIEnv.GetMethodID (class_ref, "setIncentivized", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Passed by value; the empty finally has no reference to release.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivized_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivized", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getIncentivizedCancelDialogBodyText callback.
		/// </summary>
		static Delegate cb_getIncentivizedCancelDialogBodyText;
#pragma warning disable 0169
		static Delegate GetGetIncentivizedCancelDialogBodyTextHandler ()
		{
			if (cb_getIncentivizedCancelDialogBodyText == null)
				cb_getIncentivizedCancelDialogBodyText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedCancelDialogBodyText);
			return cb_getIncentivizedCancelDialogBodyText;
		}

		/// <summary>
		/// Java-to-managed entry; the managed string is returned to Java as a new String reference.
		/// </summary>
		static IntPtr n_GetIncentivizedCancelDialogBodyText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedCancelDialogBodyText);
		}
#pragma warning restore 0169

		static Delegate cb_setIncentivizedCancelDialogBodyText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIncentivizedCancelDialogBodyText_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedCancelDialogBodyText_Ljava_lang_String_ == null)
				cb_setIncentivizedCancelDialogBodyText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedCancelDialogBodyText_Ljava_lang_String_);
			return cb_setIncentivizedCancelDialogBodyText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setIncentivizedCancelDialogBodyText.
		/// </summary>
		static void n_SetIncentivizedCancelDialogBodyText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the caller-owned Java string without taking over its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedCancelDialogBodyText = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIncentivizedCancelDialogBodyText;
		static IntPtr id_setIncentivizedCancelDialogBodyText_Ljava_lang_String_;
		/// <summary>
		/// Java-backed string property with the same ownership rules as Extra1: getters release the
		/// returned reference, setters release the one they create.
		/// </summary>
		public virtual unsafe string IncentivizedCancelDialogBodyText {
			[Register ("getIncentivizedCancelDialogBodyText", "()Ljava/lang/String;", "GetGetIncentivizedCancelDialogBodyTextHandler")]
			get {
				if (id_getIncentivizedCancelDialogBodyText == IntPtr.Zero)
					id_getIncentivizedCancelDialogBodyText = JNIEnv.GetMethodID (class_ref, "getIncentivizedCancelDialogBodyText", "()Ljava/lang/String;");
				try {

					// The returned local reference is transferred to GetString and freed after
					// copying.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedCancelDialogBodyText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedCancelDialogBodyText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedCancelDialogBodyText", "(Ljava/lang/String;)V", "GetSetIncentivizedCancelDialogBodyText_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedCancelDialogBodyText_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedCancelDialogBodyText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedCancelDialogBodyText", "(Ljava/lang/String;)V");
				// Java string created for this assignment and released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedCancelDialogBodyText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedCancelDialogBodyText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the setter's local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getIncentivizedCancelDialogCloseButtonText callback.
		/// </summary>
		static Delegate cb_getIncentivizedCancelDialogCloseButtonText;
#pragma warning disable 0169
		static Delegate GetGetIncentivizedCancelDialogCloseButtonTextHandler ()
		{
			if (cb_getIncentivizedCancelDialogCloseButtonText == null)
				cb_getIncentivizedCancelDialogCloseButtonText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedCancelDialogCloseButtonText);
			return cb_getIncentivizedCancelDialogCloseButtonText;
		}

		/// <summary>
		/// Java-to-managed entry for the close button text getter.
		/// </summary>
		static IntPtr n_GetIncentivizedCancelDialogCloseButtonText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedCancelDialogCloseButtonText);
		}
#pragma warning restore 0169

		static Delegate cb_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ == null)
				cb_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_);
			return cb_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the close button text setter.
		/// </summary>
		static void n_SetIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedCancelDialogCloseButtonText = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIncentivizedCancelDialogCloseButtonText;
		static IntPtr id_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_;
		/// <summary>
		/// Java-backed string property following the same pattern as the other text properties.
		/// </summary>
		public virtual unsafe string IncentivizedCancelDialogCloseButtonText {
			[Register ("getIncentivizedCancelDialogCloseButtonText", "()Ljava/lang/String;", "GetGetIncentivizedCancelDialogCloseButtonTextHandler")]
			get {
				if (id_getIncentivizedCancelDialogCloseButtonText == IntPtr.Zero)
					id_getIncentivizedCancelDialogCloseButtonText = JNIEnv.GetMethodID (class_ref, "getIncentivizedCancelDialogCloseButtonText", "()Ljava/lang/String;");
				try {

					// Virtual call for a plain AdConfig, non-virtual for a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedCancelDialogCloseButtonText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedCancelDialogCloseButtonText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedCancelDialogCloseButtonText", "(Ljava/lang/String;)V", "GetSetIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedCancelDialogCloseButtonText", "(Ljava/lang/String;)V");
				// Java string created for this assignment.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedCancelDialogCloseButtonText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees it once the call returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getIncentivizedCancelDialogKeepWatchingButtonText callback.
		/// </summary>
		static Delegate cb_getIncentivizedCancelDialogKeepWatchingButtonText;
#pragma warning disable 0169
		static Delegate GetGetIncentivizedCancelDialogKeepWatchingButtonTextHandler ()
		{
			if (cb_getIncentivizedCancelDialogKeepWatchingButtonText == null)
				cb_getIncentivizedCancelDialogKeepWatchingButtonText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedCancelDialogKeepWatchingButtonText);
			return cb_getIncentivizedCancelDialogKeepWatchingButtonText;
		}

		/// <summary>
		/// Java-to-managed entry for the keep-watching button text getter.
		/// </summary>
		static IntPtr n_GetIncentivizedCancelDialogKeepWatchingButtonText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedCancelDialogKeepWatchingButtonText);
		}
#pragma warning restore 0169

		static Delegate cb_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ == null)
				cb_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_);
			return cb_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the keep-watching button text setter.
		/// </summary>
		static void n_SetIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedCancelDialogKeepWatchingButtonText = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIncentivizedCancelDialogKeepWatchingButtonText;
		static IntPtr id_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_;
		/// <summary>
		/// Java-backed string property following the same pattern as the other text properties.
		/// </summary>
		public virtual unsafe string IncentivizedCancelDialogKeepWatchingButtonText {
			[Register ("getIncentivizedCancelDialogKeepWatchingButtonText", "()Ljava/lang/String;", "GetGetIncentivizedCancelDialogKeepWatchingButtonTextHandler")]
			get {
				if (id_getIncentivizedCancelDialogKeepWatchingButtonText == IntPtr.Zero)
					id_getIncentivizedCancelDialogKeepWatchingButtonText = JNIEnv.GetMethodID (class_ref, "getIncentivizedCancelDialogKeepWatchingButtonText", "()Ljava/lang/String;");
				try {

					// The Java result is copied and its local reference released via
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedCancelDialogKeepWatchingButtonText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedCancelDialogKeepWatchingButtonText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedCancelDialogKeepWatchingButtonText", "(Ljava/lang/String;)V", "GetSetIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedCancelDialogKeepWatchingButtonText", "(Ljava/lang/String;)V");
				// Java string created for this assignment.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedCancelDialogKeepWatchingButtonText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released in the finally block so an exception doesn't leak it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getIncentivizedCancelDialogTitle callback.
		/// </summary>
		static Delegate cb_getIncentivizedCancelDialogTitle;
#pragma warning disable 0169
		static Delegate GetGetIncentivizedCancelDialogTitleHandler ()
		{
			if (cb_getIncentivizedCancelDialogTitle == null)
				cb_getIncentivizedCancelDialogTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedCancelDialogTitle);
			return cb_getIncentivizedCancelDialogTitle;
		}

		/// <summary>
		/// Java-to-managed entry for the title getter.
		/// </summary>
		static IntPtr n_GetIncentivizedCancelDialogTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedCancelDialogTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setIncentivizedCancelDialogTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIncentivizedCancelDialogTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedCancelDialogTitle_Ljava_lang_String_ == null)
				cb_setIncentivizedCancelDialogTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedCancelDialogTitle_Ljava_lang_String_);
			return cb_setIncentivizedCancelDialogTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the title setter.
		/// </summary>
		static void n_SetIncentivizedCancelDialogTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedCancelDialogTitle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIncentivizedCancelDialogTitle;
		static IntPtr id_setIncentivizedCancelDialogTitle_Ljava_lang_String_;
		/// <summary>
		/// Java-backed string property following the same pattern as the other text properties.
		/// </summary>
		public virtual unsafe string IncentivizedCancelDialogTitle {
			[Register ("getIncentivizedCancelDialogTitle", "()Ljava/lang/String;", "GetGetIncentivizedCancelDialogTitleHandler")]
			get {
				if (id_getIncentivizedCancelDialogTitle == IntPtr.Zero)
					id_getIncentivizedCancelDialogTitle = JNIEnv.GetMethodID (class_ref, "getIncentivizedCancelDialogTitle", "()Ljava/lang/String;");
				try {

					// Virtual versus non-virtual choice made from the runtime type.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedCancelDialogTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedCancelDialogTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedCancelDialogTitle", "(Ljava/lang/String;)V", "GetSetIncentivizedCancelDialogTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedCancelDialogTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedCancelDialogTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedCancelDialogTitle", "(Ljava/lang/String;)V");
				// Java string created for this assignment.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedCancelDialogTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedCancelDialogTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the setter's reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getIncentivizedUserId callback.
		/// </summary>
		static Delegate cb_getIncentivizedUserId;
#pragma warning disable 0169
		static Delegate GetGetIncentivizedUserIdHandler ()
		{
			if (cb_getIncentivizedUserId == null)
				cb_getIncentivizedUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedUserId);
			return cb_getIncentivizedUserId;
		}

		/// <summary>
		/// Java-to-managed entry for getIncentivizedUserId.
		/// </summary>
		static IntPtr n_GetIncentivizedUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedUserId);
		}
#pragma warning restore 0169

		static Delegate cb_setIncentivizedUserId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIncentivizedUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedUserId_Ljava_lang_String_ == null)
				cb_setIncentivizedUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedUserId_Ljava_lang_String_);
			return cb_setIncentivizedUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setIncentivizedUserId.
		/// </summary>
		static void n_SetIncentivizedUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedUserId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIncentivizedUserId;
		static IntPtr id_setIncentivizedUserId_Ljava_lang_String_;
		/// <summary>
		/// Java-backed string property following the same pattern as the other text properties.
		/// </summary>
		public virtual unsafe string IncentivizedUserId {
			[Register ("getIncentivizedUserId", "()Ljava/lang/String;", "GetGetIncentivizedUserIdHandler")]
			get {
				if (id_getIncentivizedUserId == IntPtr.Zero)
					id_getIncentivizedUserId = JNIEnv.GetMethodID (class_ref, "getIncentivizedUserId", "()Ljava/lang/String;");
				try {

					// The returned reference is transferred to GetString and freed after copying.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedUserId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedUserId", "(Ljava/lang/String;)V", "GetSetIncentivizedUserId_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedUserId", "(Ljava/lang/String;)V");
				// Java string created for this assignment.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedUserId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedUserId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released whether or not the Java setter threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getOrientation callback; the result is an object reference, so
		/// the Func returns an IntPtr.
		/// </summary>
		static Delegate cb_getOrientation;
#pragma warning disable 0169
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Java-to-managed entry for getOrientation on a subclass instance.
		/// </summary>
		static IntPtr n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Orientation is itself a Java-backed object, so its existing Java peer is handed back
			// as a local reference rather than converted like a string.
			return JNIEnv.ToLocalJniHandle (__this.Orientation);
		}
#pragma warning restore 0169

		/// <summary>
		/// The suffix mirrors the descriptor "(Lcom/zenteza/publisher/Orientation;)V": one
		/// Orientation argument.
		/// </summary>
		static Delegate cb_setOrientation_Lcom_zenteza_publisher_Orientation_;
#pragma warning disable 0169
		static Delegate GetSetOrientation_Lcom_zenteza_publisher_Orientation_Handler ()
		{
			if (cb_setOrientation_Lcom_zenteza_publisher_Orientation_ == null)
				cb_setOrientation_Lcom_zenteza_publisher_Orientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrientation_Lcom_zenteza_publisher_Orientation_);
			return cb_setOrientation_Lcom_zenteza_publisher_Orientation_;
		}

		/// <summary>
		/// Java-to-managed entry for setOrientation.
		/// </summary>
		static void n_SetOrientation_Lcom_zenteza_publisher_Orientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed wrapper for the incoming Java object without taking
			// over the caller's reference.
			global::Com.Zenteza.Publisher.Orientation p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Orientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOrientation;
		static IntPtr id_setOrientation_Lcom_zenteza_publisher_Orientation_;
		/// <summary>
		/// Exchanges Orientation wrappers with the Java object rather than copying values.
		/// </summary>
		public virtual unsafe global::Com.Zenteza.Publisher.Orientation Orientation {
			[Register ("getOrientation", "()Lcom/zenteza/publisher/Orientation;", "GetGetOrientationHandler")]
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()Lcom/zenteza/publisher/Orientation;");
				try {

					// GetObject returns the managed wrapper for the returned Java object and takes
					// over the local reference; a subclass instance calls getOrientation
					// non-virtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Orientation> (JNIEnv.CallObjectMethod  (Handle, id_getOrientation), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Orientation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrientation", "()Lcom/zenteza/publisher/Orientation;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOrientation", "(Lcom/zenteza/publisher/Orientation;)V", "GetSetOrientation_Lcom_zenteza_publisher_Orientation_Handler")]
			set {
				if (id_setOrientation_Lcom_zenteza_publisher_Orientation_ == IntPtr.Zero)
					id_setOrientation_Lcom_zenteza_publisher_Orientation_ = JNIEnv.GetMethodID (class_ref, "setOrientation", "(Lcom/zenteza/publisher/Orientation;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the wrapper's existing Java handle. The setter doesn't
					// create a new reference, unlike the string setters, so the finally block has
					// nothing to delete.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOrientation_Lcom_zenteza_publisher_Orientation_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrientation", "(Lcom/zenteza/publisher/Orientation;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPlacement callback.
		/// </summary>
		static Delegate cb_getPlacement;
#pragma warning disable 0169
		static Delegate GetGetPlacementHandler ()
		{
			if (cb_getPlacement == null)
				cb_getPlacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacement);
			return cb_getPlacement;
		}

		/// <summary>
		/// Java-to-managed entry for getPlacement.
		/// </summary>
		static IntPtr n_GetPlacement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Placement);
		}
#pragma warning restore 0169

		static Delegate cb_setPlacement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlacement_Ljava_lang_String_Handler ()
		{
			if (cb_setPlacement_Ljava_lang_String_ == null)
				cb_setPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlacement_Ljava_lang_String_);
			return cb_setPlacement_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setPlacement.
		/// </summary>
		static void n_SetPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Placement = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlacement;
		static IntPtr id_setPlacement_Ljava_lang_String_;
		/// <summary>
		/// Java-backed string property with the same ownership rules as Extra1.
		/// </summary>
		public virtual unsafe string Placement {
			[Register ("getPlacement", "()Ljava/lang/String;", "GetGetPlacementHandler")]
			get {
				if (id_getPlacement == IntPtr.Zero)
					id_getPlacement = JNIEnv.GetMethodID (class_ref, "getPlacement", "()Ljava/lang/String;");
				try {

					// The returned reference is transferred to GetString and released after
					// copying.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlacement), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlacement", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPlacement", "(Ljava/lang/String;)V", "GetSetPlacement_Ljava_lang_String_Handler")]
			set {
				if (id_setPlacement_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlacement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlacement", "(Ljava/lang/String;)V");
				// Java string created for this assignment.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlacement_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlacement", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the setter's local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isSoundEnabled callback.
		/// </summary>
		static Delegate cb_isSoundEnabled;
#pragma warning disable 0169
		static Delegate GetIsSoundEnabledHandler ()
		{
			if (cb_isSoundEnabled == null)
				cb_isSoundEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSoundEnabled);
			return cb_isSoundEnabled;
		}

		/// <summary>
		/// Java-to-managed entry for isSoundEnabled.
		/// </summary>
		static bool n_IsSoundEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SoundEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setSoundEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetSoundEnabled_ZHandler ()
		{
			if (cb_setSoundEnabled_Z == null)
				cb_setSoundEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSoundEnabled_Z);
			return cb_setSoundEnabled_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setSoundEnabled.
		/// </summary>
		static void n_SetSoundEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoundEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isSoundEnabled;
		static IntPtr id_setSoundEnabled_Z;
		/// <summary>
		/// Java-backed boolean read with isSoundEnabled and written with setSoundEnabled.
		/// </summary>
		public virtual unsafe bool SoundEnabled {
			[Register ("isSoundEnabled", "()Z", "GetIsSoundEnabledHandler")]
			get {
				if (id_isSoundEnabled == IntPtr.Zero)
					id_isSoundEnabled = JNIEnv.GetMethodID (class_ref, "isSoundEnabled", "()Z");
				try {

					// Virtual call for a plain AdConfig, non-virtual on ThresholdClass for a
					// managed subclass so its override isn't re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSoundEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSoundEnabled", "()Z"));
				} finally {
				}
			}
			[Register ("setSoundEnabled", "(Z)V", "GetSetSoundEnabled_ZHandler")]
			set {
				if (id_setSoundEnabled_Z == IntPtr.Zero)
					id_setSoundEnabled_Z = JNIEnv.GetMethodID (class_ref, "setSoundEnabled", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Passed by value, so no JNI reference is created or released.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSoundEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}
	}
}
