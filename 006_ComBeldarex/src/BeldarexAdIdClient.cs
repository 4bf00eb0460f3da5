/*
 * Wraps a Java class in a C# type through JNI so that C# code can create it with an Android
 * Context, read an advertising ID string and a tracking flag, and call two boolean setup methods.
 * Each member looks up its JNI method ID on first use, caches it in a static field shared by all
 * instances, and calls the Java object behind Handle. For each Java method, a static n_ callback
 * and a handler that builds its delegate on demand are named in the Register attribute, so Java
 * calls can reach the C# virtual member. That lets a C# subclass override these members.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexAdIdClient']"
	[global::Android.Runtime.Register ("com/beldarex/BeldarexAdIdClient", DoNotGenerateAcw=true)]
	public class BeldarexAdIdClient : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference; it starts at IntPtr.Zero and is filled by the first
		/// FindClass call through class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle, so the class lookup is
				// done only on first access.
				return JNIEnv.FindClass ("com/beldarex/BeldarexAdIdClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class and C# type that the members compare against GetType() to choose between
		/// virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexAdIdClient); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer states
		/// whether this wrapper takes over the reference.
		/// </summary>
		protected BeldarexAdIdClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BeldarexAdIdClient (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so creating a second Java
			// object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a C# subclass, the instance is created by the subclass type, so the Java
				// object made is the subclass's own Java type rather than the base class.
				if (GetType () != typeof (BeldarexAdIdClient)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused by every later construction of
				// this exact type.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetAdvertisingIdHandler ()
		{
			// The delegate is built once and then reused for every registration request.
			if (cb_getAdvertisingId == null)
				cb_getAdvertisingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvertisingId);
			return cb_getAdvertisingId;
		}

		static IntPtr n_GetAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the C# peer for the Java object without taking ownership of the reference, so
			// the Java caller keeps its own.
			global::Com.Beldarex.BeldarexAdIdClient __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexAdIdClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# property value is turned into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.AdvertisingId);
		}
#pragma warning restore 0169

		static Delegate cb_getAdvertisingId;
		static IntPtr id_getAdvertisingId;
		public virtual unsafe string AdvertisingId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexAdIdClient']/method[@name='getAdvertisingId' and count(parameter)=0]"
			[Register ("getAdvertisingId", "()Ljava/lang/String;", "GetGetAdvertisingIdHandler")]
			get {
				// The method ID is resolved only on the first read and reused afterwards.
				if (id_getAdvertisingId == IntPtr.Zero)
					id_getAdvertisingId = JNIEnv.GetMethodID (class_ref, "getAdvertisingId", "()Ljava/lang/String;");
				try {

					// An exact instance uses a normal virtual call. A subclass instead calls the
					// base Java method nonvirtually. Example: if a subclass's override reads
					// base.AdvertisingId, a virtual call would reach that override again through
					// n_GetAdvertisingId, so it would recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdvertisingId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdvertisingId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetIsAdTrackingEnabledHandler ()
		{
			if (cb_isAdTrackingEnabled == null)
				cb_isAdTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdTrackingEnabled);
			return cb_isAdTrackingEnabled;
		}

		static bool n_IsAdTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexAdIdClient __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexAdIdClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the C# property, so a subclass override decides the value that Java sees.
			return __this.IsAdTrackingEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_isAdTrackingEnabled;
		static IntPtr id_isAdTrackingEnabled;
		public virtual unsafe bool IsAdTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexAdIdClient']/method[@name='isAdTrackingEnabled' and count(parameter)=0]"
			[Register ("isAdTrackingEnabled", "()Z", "GetIsAdTrackingEnabledHandler")]
			get {
				if (id_isAdTrackingEnabled == IntPtr.Zero)
					id_isAdTrackingEnabled = JNIEnv.GetMethodID (class_ref, "isAdTrackingEnabled", "()Z");
				try {

					// Same dispatch rule as AdvertisingId. On the subclass path the method ID is
					// looked up on every call rather than taken from the cached field.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isAdTrackingEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdTrackingEnabled", "()Z"));
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetSetupAdIdInfoHandler ()
		{
			if (cb_setupAdIdInfo == null)
				cb_setupAdIdInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SetupAdIdInfo);
			return cb_setupAdIdInfo;
		}

		static bool n_SetupAdIdInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexAdIdClient __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexAdIdClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calls land on the C# virtual method, so a subclass's override runs in place of
			// the Java body.
			return __this.SetupAdIdInfo ();
		}
#pragma warning restore 0169

		static Delegate cb_setupAdIdInfo;
		static IntPtr id_setupAdIdInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexAdIdClient']/method[@name='setupAdIdInfo' and count(parameter)=0]"
		[Register ("setupAdIdInfo", "()Z", "GetSetupAdIdInfoHandler")]
		public virtual unsafe bool SetupAdIdInfo ()
		{
			if (id_setupAdIdInfo == IntPtr.Zero)
				id_setupAdIdInfo = JNIEnv.GetMethodID (class_ref, "setupAdIdInfo", "()Z");
			try {

				// Exact instances dispatch virtually, while subclasses call the base Java
				// implementation nonvirtually to avoid calling back into their own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setupAdIdInfo);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setupAdIdInfo", "()Z"));
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetSetupAdIdInfoReflectionHandler ()
		{
			if (cb_setupAdIdInfoReflection == null)
				cb_setupAdIdInfoReflection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SetupAdIdInfoReflection);
			return cb_setupAdIdInfoReflection;
		}

		static bool n_SetupAdIdInfoReflection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexAdIdClient __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexAdIdClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the Java call to the C# virtual method in the same way as n_SetupAdIdInfo.
			return __this.SetupAdIdInfoReflection ();
		}
#pragma warning restore 0169

		static Delegate cb_setupAdIdInfoReflection;
		static IntPtr id_setupAdIdInfoReflection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexAdIdClient']/method[@name='setupAdIdInfoReflection' and count(parameter)=0]"
		[Register ("setupAdIdInfoReflection", "()Z", "GetSetupAdIdInfoReflectionHandler")]
		public virtual unsafe bool SetupAdIdInfoReflection ()
		{
			if (id_setupAdIdInfoReflection == IntPtr.Zero)
				id_setupAdIdInfoReflection = JNIEnv.GetMethodID (class_ref, "setupAdIdInfoReflection", "()Z");
			try {

				// Same exact-type versus subclass dispatch as the other members, returning the
				// Java method's boolean result unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setupAdIdInfoReflection);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setupAdIdInfoReflection", "()Z"));
			} finally {
			}
		}

	}
}
