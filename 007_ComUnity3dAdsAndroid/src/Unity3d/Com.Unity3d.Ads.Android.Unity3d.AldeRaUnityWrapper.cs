/*
 * Exposes the Java class com/unity3d/ads/android/unity3d/AldeRaUnityWrapper to managed code
 * through JNI, and lets Java reach managed overrides of its methods. Each managed member caches a
 * JNI method ID, turns its arguments into Java references, calls into Java, converts the result
 * back and frees the local references it created. In the other direction, each Register attribute
 * names a static handler getter whose delegate wraps an n_ callback. That callback recovers the
 * managed instance from the Java this pointer and calls the matching virtual member. All members
 * share the class handle in java_class_handle, and ThresholdType decides whether a call dispatches
 * virtually or goes straight to the Java class's own code.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Unity3d {
	/// <summary>
	/// The Java name must match the existing Java class exactly, or FindClass in class_ref fails.
	/// DoNotGenerateAcw marks that the Java side already exists, so no separate Java wrapper class
	/// is produced for this type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/ads/android/unity3d/AldeRaUnityWrapper", DoNotGenerateAcw=true)]
	public class AldeRaUnityWrapper : global::Java.Lang.Object, global::Com.Unity3d.Ads.Android.IAldeRaListener {
		/// <summary>
		/// Holds the JNI class handle. It stays zero until the first use of class_ref, which fills
		/// it through the ref parameter so later accesses skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class and every constructor call for the exact type goes
		/// through this handle, so all of them resolve against the same Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/unity3d/AldeRaUnityWrapper", ref java_class_handle);
			}
		}
		/// <summary>
		/// Supplies the Java class used for nonvirtual calls when the instance is a managed
		/// subclass, so those calls run this class's Java code rather than a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// Each member compares GetType() with this value. Equality means the object is exactly
		/// this class and a normal virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRaUnityWrapper); }
		}
		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether the wrapper takes over the reference in javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected AldeRaUnityWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Caches the method ID of the Java no-argument constructor. It is filled only on the
		/// exact-type path below and reused for every later construction.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AldeRaUnityWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, for example
			// when Java created the object first, so the body returns instead of creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// For a managed subclass such as one deriving from this type, GetType() differs
				// from typeof(AldeRaUnityWrapper), so the Java object is created from the
				// subclass's own Java type and its overrides stay reachable. id_ctor is not used
				// here because it belongs to the base Java class.
				if (GetType () != typeof (AldeRaUnityWrapper)) {
					// TransferLocalRef hands the local reference from StartCreateInstance to this
					// wrapper, which manages it from then on, so no separate DeleteLocalRef is
					// needed.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue []{}), JniHandleOwnership.TransferLocalRef);
					// Handle is set before this step, so the Java constructor only runs once the
					// managed wrapper is already tied to its Java object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: the constructor ID is looked up once on class_ref and cached
				// for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the Java getCurrentRewardItemKey callback. It stays null until
		/// the handler getter below first runs.
		/// </summary>
		static Delegate cb_getCurrentRewardItemKey;
		/// <summary>
		/// The Register attribute on CurrentRewardItemKey names this getter, and it is what links
		/// Java's getCurrentRewardItemKey to n_GetCurrentRewardItemKey. The delegate is built on
		/// the first call and the same instance is returned after that.
		/// </summary>
		static Delegate GetGetCurrentRewardItemKeyHandler ()
		{
			if (cb_getCurrentRewardItemKey == null)
				cb_getCurrentRewardItemKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentRewardItemKey);
			return cb_getCurrentRewardItemKey;
		}

		/// <summary>
		/// Runs when Java calls getCurrentRewardItemKey. DoNotTransfer leaves the this reference
		/// with the JNI call that owns it. Reading the virtual property lets a managed override
		/// supply the value, and NewString turns the managed result into a new Java string returned
		/// to the caller.
		/// </summary>
		static IntPtr n_GetCurrentRewardItemKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentRewardItemKey);
		}

		/// <summary>
		/// Stays zero until the first read of CurrentRewardItemKey. After that it holds the method
		/// ID, which is valid for every instance of this Java class.
		/// </summary>
		static IntPtr id_getCurrentRewardItemKey;
		public virtual unsafe string CurrentRewardItemKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='getCurrentRewardItemKey' and count(parameter)=0]"
			[Register ("getCurrentRewardItemKey", "()Ljava/lang/String;", "GetGetCurrentRewardItemKeyHandler")]
			get {
				// The ID is looked up on class_ref rather than on the instance's class, so the
				// cached value does not depend on which subclass made the first call.
				if (id_getCurrentRewardItemKey == IntPtr.Zero)
					id_getCurrentRewardItemKey = JNIEnv.GetMethodID (class_ref, "getCurrentRewardItemKey", "()Ljava/lang/String;");
				// Both branches below copy the returned Java string with TransferLocalRef, which
				// also releases the local reference, so repeated reads do not pile up references.
				try {

					// For the exact type, a virtual call is enough. For a subclass, a virtual call
					// from an override calling base would dispatch in Java back to the subclass,
					// re-enter n_GetCurrentRewardItemKey and recurse, so the nonvirtual call on
					// ThresholdClass runs the Java base code instead. That branch looks up its
					// method ID on every call rather than caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentRewardItemKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentRewardItemKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDefaultRewardItemKey. Like the other cb_ fields, it keeps the
		/// delegate referenced for as long as the class is loaded.
		/// </summary>
		static Delegate cb_getDefaultRewardItemKey;
		static Delegate GetGetDefaultRewardItemKeyHandler ()
		{
			if (cb_getDefaultRewardItemKey == null)
				cb_getDefaultRewardItemKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultRewardItemKey);
			return cb_getDefaultRewardItemKey;
		}

		/// <summary>
		/// Java-to-managed entry for getDefaultRewardItemKey. The Func type used when wrapping it
		/// matches the native shape: environment pointer, this reference, and a returned string
		/// reference.
		/// </summary>
		static IntPtr n_GetDefaultRewardItemKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultRewardItemKey);
		}

		static IntPtr id_getDefaultRewardItemKey;
		/// <summary>
		/// Reading this property always crosses into Java. Nothing is cached on the managed side
		/// except the method ID, so each read sees the current Java value.
		/// </summary>
		public virtual unsafe string DefaultRewardItemKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='getDefaultRewardItemKey' and count(parameter)=0]"
			[Register ("getDefaultRewardItemKey", "()Ljava/lang/String;", "GetGetDefaultRewardItemKeyHandler")]
			get {
				if (id_getDefaultRewardItemKey == IntPtr.Zero)
					id_getDefaultRewardItemKey = JNIEnv.GetMethodID (class_ref, "getDefaultRewardItemKey", "()Ljava/lang/String;");
				try {

					// Uses the same split as CurrentRewardItemKey: a virtual call for the exact
					// type, and a nonvirtual call through ThresholdClass for subclasses so base
					// calls from overrides do not loop back.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultRewardItemKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultRewardItemKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for hasMultipleRewardItems. The delegate type ends in bool because the
		/// Java method returns a primitive boolean, not a reference.
		/// </summary>
		static Delegate cb_hasMultipleRewardItems;
		static Delegate GetHasMultipleRewardItemsHandler ()
		{
			if (cb_hasMultipleRewardItems == null)
				cb_hasMultipleRewardItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMultipleRewardItems);
			return cb_hasMultipleRewardItems;
		}

		/// <summary>
		/// Returns the managed property value straight to Java. A primitive needs no conversion or
		/// reference handling.
		/// </summary>
		static bool n_HasMultipleRewardItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMultipleRewardItems;
		}

		static IntPtr id_hasMultipleRewardItems;
		/// <summary>
		/// Reads a Java boolean. It has no arguments, so no JValue array or local references are
		/// involved.
		/// </summary>
		public virtual unsafe bool HasMultipleRewardItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='hasMultipleRewardItems' and count(parameter)=0]"
			[Register ("hasMultipleRewardItems", "()Z", "GetHasMultipleRewardItemsHandler")]
			get {
				if (id_hasMultipleRewardItems == IntPtr.Zero)
					id_hasMultipleRewardItems = JNIEnv.GetMethodID (class_ref, "hasMultipleRewardItems", "()Z");
				try {

					// The boolean comes back as a plain value from CallBooleanMethod, so the empty
					// finally has nothing to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasMultipleRewardItems);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasMultipleRewardItems", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isSupported. It is built lazily by GetIsSupportedHandler the first
		/// time the binding asks for it.
		/// </summary>
		static Delegate cb_isSupported;
		static Delegate GetIsSupportedHandler ()
		{
			if (cb_isSupported == null)
				cb_isSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupported);
			return cb_isSupported;
		}

		/// <summary>
		/// Lets a managed subclass answer isSupported for Java callers through its own IsSupported
		/// override.
		/// </summary>
		static bool n_IsSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupported;
		}

		static IntPtr id_isSupported;
		public virtual unsafe bool IsSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='isSupported' and count(parameter)=0]"
			[Register ("isSupported", "()Z", "GetIsSupportedHandler")]
			get {
				// The method ID is resolved with the Java signature "()Z". It must match the Java
				// declaration exactly or GetMethodID cannot find the method.
				if (id_isSupported == IntPtr.Zero)
					id_isSupported = JNIEnv.GetMethodID (class_ref, "isSupported", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isSupported);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSupported", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRewardItemDetailsKeys, returned by its handler getter once
		/// created.
		/// </summary>
		static Delegate cb_getRewardItemDetailsKeys;
		static Delegate GetGetRewardItemDetailsKeysHandler ()
		{
			if (cb_getRewardItemDetailsKeys == null)
				cb_getRewardItemDetailsKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardItemDetailsKeys);
			return cb_getRewardItemDetailsKeys;
		}

		/// <summary>
		/// The managed property result is converted with NewString. The new local reference becomes
		/// the return value Java receives.
		/// </summary>
		static IntPtr n_GetRewardItemDetailsKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardItemDetailsKeys);
		}

		static IntPtr id_getRewardItemDetailsKeys;
		/// <summary>
		/// Returns everything as one Java string. The keys are not split into a collection on the
		/// managed side.
		/// </summary>
		public virtual unsafe string RewardItemDetailsKeys {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='getRewardItemDetailsKeys' and count(parameter)=0]"
			[Register ("getRewardItemDetailsKeys", "()Ljava/lang/String;", "GetGetRewardItemDetailsKeysHandler")]
			get {
				if (id_getRewardItemDetailsKeys == IntPtr.Zero)
					id_getRewardItemDetailsKeys = JNIEnv.GetMethodID (class_ref, "getRewardItemDetailsKeys", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardItemDetailsKeys), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardItemDetailsKeys", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRewardItemKeys, following the same lazy pattern as the other
		/// handlers.
		/// </summary>
		static Delegate cb_getRewardItemKeys;
		static Delegate GetGetRewardItemKeysHandler ()
		{
			if (cb_getRewardItemKeys == null)
				cb_getRewardItemKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardItemKeys);
			return cb_getRewardItemKeys;
		}

		/// <summary>
		/// Java calls on a managed subclass arrive here and are forwarded to the virtual
		/// RewardItemKeys property.
		/// </summary>
		static IntPtr n_GetRewardItemKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardItemKeys);
		}

		static IntPtr id_getRewardItemKeys;
		/// <summary>
		/// Returns the Java result as a single string. How it is formatted is left entirely to the
		/// Java method.
		/// </summary>
		public virtual unsafe string RewardItemKeys {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='getRewardItemKeys' and count(parameter)=0]"
			[Register ("getRewardItemKeys", "()Ljava/lang/String;", "GetGetRewardItemKeysHandler")]
			get {
				if (id_getRewardItemKeys == IntPtr.Zero)
					id_getRewardItemKeys = JNIEnv.GetMethodID (class_ref, "getRewardItemKeys", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardItemKeys), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardItemKeys", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getSDKVersion.
		/// </summary>
		static Delegate cb_getSDKVersion;
		static Delegate GetGetSDKVersionHandler ()
		{
			if (cb_getSDKVersion == null)
				cb_getSDKVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKVersion);
			return cb_getSDKVersion;
		}

		/// <summary>
		/// Forwards Java's getSDKVersion to the managed SDKVersion property and hands back a fresh
		/// Java string.
		/// </summary>
		static IntPtr n_GetSDKVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SDKVersion);
		}

		static IntPtr id_getSDKVersion;
		/// <summary>
		/// Each read makes one JNI call and copies the Java string into a managed string.
		/// </summary>
		public virtual unsafe string SDKVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='getSDKVersion' and count(parameter)=0]"
			[Register ("getSDKVersion", "()Ljava/lang/String;", "GetGetSDKVersionHandler")]
			get {
				if (id_getSDKVersion == IntPtr.Zero)
					id_getSDKVersion = JNIEnv.GetMethodID (class_ref, "getSDKVersion", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSDKVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSDKVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for canShow. Unlike the getters above, this is a method, so the n_
		/// callback invokes CanShow() rather than reading a property.
		/// </summary>
		static Delegate cb_canShow;
#pragma warning disable 0169
		static Delegate GetCanShowHandler ()
		{
			if (cb_canShow == null)
				cb_canShow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanShow);
			return cb_canShow;
		}

		/// <summary>
		/// Returns the managed CanShow() result directly to Java as a boolean.
		/// </summary>
		static bool n_CanShow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanShow ();
		}
#pragma warning restore 0169

		static IntPtr id_canShow;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='canShow' and count(parameter)=0]"
		[Register ("canShow", "()Z", "GetCanShowHandler")]
		public virtual unsafe bool CanShow ()
		{
			if (id_canShow == IntPtr.Zero)
				id_canShow = JNIEnv.GetMethodID (class_ref, "canShow", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_canShow);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShow", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for canShowZone. The extra IntPtr in its delegate type carries the Java
		/// string argument.
		/// </summary>
		static Delegate cb_canShowZone_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCanShowZone_Ljava_lang_String_Handler ()
		{
			if (cb_canShowZone_Ljava_lang_String_ == null)
				cb_canShowZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanShowZone_Ljava_lang_String_);
			return cb_canShowZone_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and not freed here.
		/// </summary>
		static bool n_CanShowZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanShowZone (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_canShowZone_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='canShowZone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("canShowZone", "(Ljava/lang/String;)Z", "GetCanShowZone_Ljava_lang_String_Handler")]
		public virtual unsafe bool CanShowZone (string p0)
		{
			// The ID is keyed by the full signature "(Ljava/lang/String;)Z", which distinguishes
			// this method from the no-argument canShow.
			if (id_canShowZone_Ljava_lang_String_ == IntPtr.Zero)
				id_canShowZone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "canShowZone", "(Ljava/lang/String;)Z");
			// NewString creates a local reference. It is released in the finally block whichever
			// branch runs and even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The stack-allocated argument array lives only for this call. Index 0 is the
				// first and only Java parameter.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_canShowZone_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShowZone", "(Ljava/lang/String;)Z"), __args);
			} finally {
				// Without this delete, each call would leave one more local reference in the
				// thread's bounded JNI reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for enableUnityDeveloperInternalTestMode. The delegate is an Action
		/// because the Java method returns void.
		/// </summary>
		static Delegate cb_enableUnityDeveloperInternalTestMode;
#pragma warning disable 0169
		static Delegate GetEnableUnityDeveloperInternalTestModeHandler ()
		{
			if (cb_enableUnityDeveloperInternalTestMode == null)
				cb_enableUnityDeveloperInternalTestMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableUnityDeveloperInternalTestMode);
			return cb_enableUnityDeveloperInternalTestMode;
		}

		/// <summary>
		/// Forwards the Java call to the managed virtual method and returns nothing.
		/// </summary>
		static void n_EnableUnityDeveloperInternalTestMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableUnityDeveloperInternalTestMode ();
		}
#pragma warning restore 0169

		static IntPtr id_enableUnityDeveloperInternalTestMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='enableUnityDeveloperInternalTestMode' and count(parameter)=0]"
		[Register ("enableUnityDeveloperInternalTestMode", "()V", "GetEnableUnityDeveloperInternalTestModeHandler")]
		public virtual unsafe void EnableUnityDeveloperInternalTestMode ()
		{
			// Void with no arguments: the call only needs the cached ID and the instance handle.
			if (id_enableUnityDeveloperInternalTestMode == IntPtr.Zero)
				id_enableUnityDeveloperInternalTestMode = JNIEnv.GetMethodID (class_ref, "enableUnityDeveloperInternalTestMode", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_enableUnityDeveloperInternalTestMode);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableUnityDeveloperInternalTestMode", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getRewardItemDetailsWithKey. It takes one string reference and
		/// returns one.
		/// </summary>
		static Delegate cb_getRewardItemDetailsWithKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetRewardItemDetailsWithKey_Ljava_lang_String_Handler ()
		{
			if (cb_getRewardItemDetailsWithKey_Ljava_lang_String_ == null)
				cb_getRewardItemDetailsWithKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRewardItemDetailsWithKey_Ljava_lang_String_);
			return cb_getRewardItemDetailsWithKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts in both directions. The incoming key is read without taking ownership, and the
		/// managed result is turned into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetRewardItemDetailsWithKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// This new local reference is what Java receives as the method's return value.
			IntPtr __ret = JNIEnv.NewString (__this.GetRewardItemDetailsWithKey (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardItemDetailsWithKey_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='getRewardItemDetailsWithKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRewardItemDetailsWithKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetRewardItemDetailsWithKey_Ljava_lang_String_Handler")]
		public virtual unsafe string GetRewardItemDetailsWithKey (string p0)
		{
			// The ID is looked up with the one-string-in, string-out signature.
			if (id_getRewardItemDetailsWithKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getRewardItemDetailsWithKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRewardItemDetailsWithKey", "(Ljava/lang/String;)Ljava/lang/String;");
			// The key becomes a local reference that must outlive the Java call and is freed in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot holds the key, matching the single parameter in the signature.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardItemDetailsWithKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardItemDetailsWithKey", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released after the Java call and after the result has been copied, so the
				// argument never outlives this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for hide.
		/// </summary>
		static Delegate cb_hide;
#pragma warning disable 0169
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hide);
			return cb_hide;
		}

		/// <summary>
		/// Routes Java's hide to the managed virtual Hide so an override can act on it.
		/// </summary>
		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hide ();
		}
#pragma warning restore 0169

		static IntPtr id_hide;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler")]
		public virtual unsafe void Hide ()
		{
			// Void call with no arguments. It only resolves the ID once and invokes it on Handle.
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hide);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for init. Its Action type has eight parameters: the environment, this,
		/// then the six Java parameters in declared order. The boolean and int are passed as
		/// values, and the strings and Activity as references.
		/// </summary>
		static Delegate cb_init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, int, IntPtr, IntPtr>) n_Init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// p2 and p3 arrive as primitives and go through unchanged. Only the reference parameters
		/// need converting before Init is called.
		/// </summary>
		static void n_Init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Activity reference is wrapped with DoNotTransfer, since the Java caller keeps
			// ownership of it.
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID for the six-parameter init. The signature string encodes String, Activity,
		/// boolean (Z), int (I), String and String, in that order.
		/// </summary>
		static IntPtr id_init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='init' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("init", "(Ljava/lang/String;Landroid/app/Activity;ZILjava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (string p0, global::Android.App.Activity p1, bool p2, int p3, string p4, string p5)
		{
			// The lookup uses the full six-parameter signature, so any change to the Java
			// parameter list must be reflected in both signature strings in this method.
			if (id_init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;Landroid/app/Activity;ZILjava/lang/String;Ljava/lang/String;)V");
			// Three strings give three local references, and each is deleted in the finally block.
			// The Activity is not converted because it already wraps a Java object with its own
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Six slots, one per Java parameter. The index order must follow the signature,
				// because JNI reads each slot as the type declared at that position.
				JValue *__args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Ljava_lang_String_Landroid_app_Activity_ZILjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;Landroid/app/Activity;ZILjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// All three string references are released whether the call returns or throws. The
				// Activity reference is left alone because this method did not create it.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Delegate cache for onFetchCompleted. Java calls on a subclass instance arrive through
		/// this handler and reach the managed override.
		/// </summary>
		static Delegate cb_onFetchCompleted;
#pragma warning disable 0169
		static Delegate GetOnFetchCompletedHandler ()
		{
			if (cb_onFetchCompleted == null)
				cb_onFetchCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFetchCompleted);
			return cb_onFetchCompleted;
		}

		/// <summary>
		/// Forwards onFetchCompleted to the managed virtual method on the instance recovered from
		/// native__this.
		/// </summary>
		static void n_OnFetchCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFetchCompleted ();
		}
#pragma warning restore 0169

		static IntPtr id_onFetchCompleted;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='onFetchCompleted' and count(parameter)=0]"
		[Register ("onFetchCompleted", "()V", "GetOnFetchCompletedHandler")]
		public virtual unsafe void OnFetchCompleted ()
		{
			// Calling this from managed code invokes the Java onFetchCompleted. An override that
			// calls base ends up here and takes the nonvirtual branch.
			if (id_onFetchCompleted == IntPtr.Zero)
				id_onFetchCompleted = JNIEnv.GetMethodID (class_ref, "onFetchCompleted", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFetchCompleted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFetchCompleted", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onFetchFailed, following the same lazy pattern as onFetchCompleted.
		/// </summary>
		static Delegate cb_onFetchFailed;
#pragma warning disable 0169
		static Delegate GetOnFetchFailedHandler ()
		{
			if (cb_onFetchFailed == null)
				cb_onFetchFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFetchFailed);
			return cb_onFetchFailed;
		}

		/// <summary>
		/// Hands Java's onFetchFailed to the managed OnFetchFailed without converting any
		/// arguments, since there are none.
		/// </summary>
		static void n_OnFetchFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFetchFailed ();
		}
#pragma warning restore 0169

		static IntPtr id_onFetchFailed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='onFetchFailed' and count(parameter)=0]"
		[Register ("onFetchFailed", "()V", "GetOnFetchFailedHandler")]
		public virtual unsafe void OnFetchFailed ()
		{
			// The method ID for onFetchFailed is cached after the first call.
			if (id_onFetchFailed == IntPtr.Zero)
				id_onFetchFailed = JNIEnv.GetMethodID (class_ref, "onFetchFailed", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFetchFailed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFetchFailed", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onHide.
		/// </summary>
		static Delegate cb_onHide;
#pragma warning disable 0169
		static Delegate GetOnHideHandler ()
		{
			if (cb_onHide == null)
				cb_onHide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHide);
			return cb_onHide;
		}

		/// <summary>
		/// Routes Java's onHide into managed code, where a subclass can override OnHide.
		/// </summary>
		static void n_OnHide (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHide ();
		}
#pragma warning restore 0169

		static IntPtr id_onHide;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='onHide' and count(parameter)=0]"
		[Register ("onHide", "()V", "GetOnHideHandler")]
		public virtual unsafe void OnHide ()
		{
			// The lookup uses "()V": no parameters and a void result.
			if (id_onHide == IntPtr.Zero)
				id_onHide = JNIEnv.GetMethodID (class_ref, "onHide", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onHide);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHide", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onShow.
		/// </summary>
		static Delegate cb_onShow;
#pragma warning disable 0169
		static Delegate GetOnShowHandler ()
		{
			if (cb_onShow == null)
				cb_onShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShow);
			return cb_onShow;
		}

		/// <summary>
		/// Forwards Java's onShow to the managed OnShow on the same instance.
		/// </summary>
		static void n_OnShow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShow ();
		}
#pragma warning restore 0169

		static IntPtr id_onShow;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='onShow' and count(parameter)=0]"
		[Register ("onShow", "()V", "GetOnShowHandler")]
		public virtual unsafe void OnShow ()
		{
			// As with every member, the method ID is looked up once on class_ref and reused.
			if (id_onShow == IntPtr.Zero)
				id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onShow);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShow", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onVideoCompleted. Its Action carries one string reference and one
		/// boolean after the environment and this pointers.
		/// </summary>
		static Delegate cb_onVideoCompleted_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOnVideoCompleted_Ljava_lang_String_ZHandler ()
		{
			if (cb_onVideoCompleted_Ljava_lang_String_Z == null)
				cb_onVideoCompleted_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnVideoCompleted_Ljava_lang_String_Z);
			return cb_onVideoCompleted_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The string is read without taking ownership, and the boolean needs no conversion before
		/// OnVideoCompleted is called.
		/// </summary>
		static void n_OnVideoCompleted_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoCompleted (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onVideoCompleted_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='onVideoCompleted' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("onVideoCompleted", "(Ljava/lang/String;Z)V", "GetOnVideoCompleted_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnVideoCompleted (string p0, bool p1)
		{
			if (id_onVideoCompleted_Ljava_lang_String_Z == IntPtr.Zero)
				id_onVideoCompleted_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onVideoCompleted", "(Ljava/lang/String;Z)V");
			// Only the string argument needs a local reference. The boolean goes into the argument
			// array as a plain value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: index 0 holds the string and index 1 the boolean, in the order given
				// by "(Ljava/lang/String;Z)V".
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onVideoCompleted_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoCompleted", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				// Releases the single string reference created above, whatever the outcome of the
				// call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for onVideoStarted.
		/// </summary>
		static Delegate cb_onVideoStarted;
#pragma warning disable 0169
		static Delegate GetOnVideoStartedHandler ()
		{
			if (cb_onVideoStarted == null)
				cb_onVideoStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoStarted);
			return cb_onVideoStarted;
		}

		/// <summary>
		/// Forwards Java's onVideoStarted to the managed virtual method.
		/// </summary>
		static void n_OnVideoStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_onVideoStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='onVideoStarted' and count(parameter)=0]"
		[Register ("onVideoStarted", "()V", "GetOnVideoStartedHandler")]
		public virtual unsafe void OnVideoStarted ()
		{
			// No-argument void call, resolved once and then reused.
			if (id_onVideoStarted == IntPtr.Zero)
				id_onVideoStarted = JNIEnv.GetMethodID (class_ref, "onVideoStarted", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onVideoStarted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoStarted", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setCampaignDataURL, which takes one string.
		/// </summary>
		static Delegate cb_setCampaignDataURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCampaignDataURL_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignDataURL_Ljava_lang_String_ == null)
				cb_setCampaignDataURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCampaignDataURL_Ljava_lang_String_);
			return cb_setCampaignDataURL_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is copied into a managed string before the managed setter is called.
		/// The Java reference stays with the caller.
		/// </summary>
		static void n_SetCampaignDataURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCampaignDataURL (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCampaignDataURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='setCampaignDataURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCampaignDataURL", "(Ljava/lang/String;)V", "GetSetCampaignDataURL_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCampaignDataURL (string p0)
		{
			// The ID comes from the "(Ljava/lang/String;)V" signature. The string is passed
			// through as given, with no checks on this side.
			if (id_setCampaignDataURL_Ljava_lang_String_ == IntPtr.Zero)
				id_setCampaignDataURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCampaignDataURL", "(Ljava/lang/String;)V");
			// Creates the local reference for the string, which the finally block frees.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCampaignDataURL_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCampaignDataURL", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the argument reference even if SetCampaignDataURL's Java side throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setDefaultRewardItemAsRewardItem.
		/// </summary>
		static Delegate cb_setDefaultRewardItemAsRewardItem;
#pragma warning disable 0169
		static Delegate GetSetDefaultRewardItemAsRewardItemHandler ()
		{
			if (cb_setDefaultRewardItemAsRewardItem == null)
				cb_setDefaultRewardItemAsRewardItem = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefaultRewardItemAsRewardItem);
			return cb_setDefaultRewardItemAsRewardItem;
		}

		/// <summary>
		/// Routes the Java call into the managed virtual method so an override can run.
		/// </summary>
		static void n_SetDefaultRewardItemAsRewardItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultRewardItemAsRewardItem ();
		}
#pragma warning restore 0169

		static IntPtr id_setDefaultRewardItemAsRewardItem;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='setDefaultRewardItemAsRewardItem' and count(parameter)=0]"
		[Register ("setDefaultRewardItemAsRewardItem", "()V", "GetSetDefaultRewardItemAsRewardItemHandler")]
		public virtual unsafe void SetDefaultRewardItemAsRewardItem ()
		{
			// Void, no arguments. It only needs the cached ID and Handle.
			if (id_setDefaultRewardItemAsRewardItem == IntPtr.Zero)
				id_setDefaultRewardItemAsRewardItem = JNIEnv.GetMethodID (class_ref, "setDefaultRewardItemAsRewardItem", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDefaultRewardItemAsRewardItem);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultRewardItemAsRewardItem", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setLogLevel. Its Action ends in int because the Java parameter is a
		/// primitive int.
		/// </summary>
		static Delegate cb_setLogLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		/// <summary>
		/// The int arrives as a value and is passed straight to SetLogLevel.
		/// </summary>
		static void n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLogLevel (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setLogLevel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler")]
		public virtual unsafe void SetLogLevel (int p0)
		{
			// The signature "(I)V" names a single int parameter and a void result.
			if (id_setLogLevel_I == IntPtr.Zero)
				id_setLogLevel_I = JNIEnv.GetMethodID (class_ref, "setLogLevel", "(I)V");
			try {
				// The int goes into the array by value, and no local reference is created, so the
				// finally block has nothing to delete.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLogLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogLevel", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRewardItemKey, which takes a string and returns a boolean.
		/// </summary>
		static Delegate cb_setRewardItemKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRewardItemKey_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardItemKey_Ljava_lang_String_ == null)
				cb_setRewardItemKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetRewardItemKey_Ljava_lang_String_);
			return cb_setRewardItemKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the key without taking ownership and returns the managed result to Java as a
		/// primitive boolean.
		/// </summary>
		static bool n_SetRewardItemKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetRewardItemKey (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setRewardItemKey_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='setRewardItemKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRewardItemKey", "(Ljava/lang/String;)Z", "GetSetRewardItemKey_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetRewardItemKey (string p0)
		{
			// Looked up with "(Ljava/lang/String;)Z"; the boolean result comes straight from Java
			// with no extra handling on this side.
			if (id_setRewardItemKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setRewardItemKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardItemKey", "(Ljava/lang/String;)Z");
			// The key becomes a local reference that is freed in the finally block after the
			// boolean is read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_setRewardItemKey_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardItemKey", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for show. Its Func carries three string references and returns a boolean.
		/// </summary>
		static Delegate cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All three Java strings are copied into managed strings without taking ownership before
		/// Show is called.
		/// </summary>
		static bool n_Show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Unity3d.AldeRaUnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Show (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.unity3d']/class[@name='AldeRaUnityWrapper']/method[@name='show' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("show", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetShow_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Show (string p0, string p1, string p2)
		{
			// The ID is keyed by the three-string signature. Parameter order matters because all
			// three have the same type and JNI cannot tell them apart.
			if (id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// Three strings give three local references, created in parameter order and released
			// together in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slots 0, 1 and 2 hold p0, p1 and p2. Swapping any of them would still type-check
				// but would pass the wrong value to Java.
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_show_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z"), __args);
			} finally {
				// Deletes all three local references so that each call to Show leaves none behind,
				// whether Java returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
