/*
 * Exposes three Java classes under com/beldarex to C# as managed peers: a display-metrics reader,
 * an exception type, and a helper that reports advertising-ID and play-services state. Each peer
 * wraps a JNI handle to a Java object. Constructors allocate that object through JNIEnv, and each
 * getter or method looks up a Java method ID on first use, caches it in a static field, then calls
 * it on the handle. The static n_ methods and their Get...Handler factories, named in each
 * Register attribute, let Java call back into managed members that a subclass may override.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex
{
	/// <summary>
	/// Managed peer for the Java display-metrics class; its three getters forward to Java methods
	/// that return an int, a float and an int.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexDisplayMetricsUtil", DoNotGenerateAcw=true)]
	public class BeldarexDisplayMetricsUtil : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference; FindClass fills it on first use and returns it afterwards, and
		/// `new` hides the base class's field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolved lazily on each access, so no static constructor is needed and the lookup
		/// happens only when the class is first used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/BeldarexDisplayMetricsUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters compare GetType() with ThresholdType; when they differ, calls are made
		/// non-virtually against this class reference.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexDisplayMetricsUtil); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this peer
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BeldarexDisplayMetricsUtil (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the (Context) signature; zero until the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BeldarexDisplayMetricsUtil (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the base constructor already attached a Java object, so
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot holding the Context; stack memory is enough because it is
				// used only within this constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java instance is created from the subclass's own
				// registered type by signature, so the Java object matches the managed type rather
				// than this base class.
				if (GetType () != typeof (BeldarexDisplayMetricsUtil)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Handle is set between Start and Finish, so the managed peer is already bound
					// when the Java constructor body runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Zero means not yet looked up; after the first construction the cached ID is
				// reused.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate so it is built once and stays reachable while Java may call
		/// it.
		/// </summary>
		static Delegate cb_getScreenDensityDPI;
#pragma warning disable 0169
		/// <summary>
		/// The factory named in the getter's Register attribute; it wraps n_GetScreenDensityDPI so
		/// Java can dispatch into managed code.
		/// </summary>
		static Delegate GetGetScreenDensityDPIHandler ()
		{
			if (cb_getScreenDensityDPI == null)
				cb_getScreenDensityDPI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScreenDensityDPI);
			return cb_getScreenDensityDPI;
		}

		/// <summary>
		/// Entry point from Java: GetObject with DoNotTransfer finds the managed peer for the Java
		/// reference without taking ownership, then the virtual property runs, so a managed
		/// override supplies the value.
		/// </summary>
		static int n_GetScreenDensityDPI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexDisplayMetricsUtil __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexDisplayMetricsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScreenDensityDPI;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getScreenDensityDPI with signature ()I, resolved once and reused.
		/// </summary>
		static IntPtr id_getScreenDensityDPI;
		public virtual unsafe int ScreenDensityDPI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexDisplayMetricsUtil']/method[@name='getScreenDensityDPI' and count(parameter)=0]"
			[Register ("getScreenDensityDPI", "()I", "GetGetScreenDensityDPIHandler")]
			get {
				// The ID is always taken from class_ref, not from a subclass, so it names this
				// class's declaration.
				if (id_getScreenDensityDPI == IntPtr.Zero)
					id_getScreenDensityDPI = JNIEnv.GetMethodID (class_ref, "getScreenDensityDPI", "()I");
				try {

					// Exact type: a normal virtual call. Subclass: a non-virtual call to this
					// class's Java method, which keeps a managed override from being re-entered
					// through n_GetScreenDensityDPI. The non-virtual branch looks up its method ID
					// on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getScreenDensityDPI);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenDensityDPI", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the float-returning density-scale callback.
		/// </summary>
		static Delegate cb_getScreenDensityScale;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getScreenDensityScale, built the first time it is asked for.
		/// </summary>
		static Delegate GetGetScreenDensityScaleHandler ()
		{
			if (cb_getScreenDensityScale == null)
				cb_getScreenDensityScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScreenDensityScale);
			return cb_getScreenDensityScale;
		}

		/// <summary>
		/// Java-to-managed entry that returns ScreenDensityScale from the managed peer, including
		/// any override.
		/// </summary>
		static float n_GetScreenDensityScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexDisplayMetricsUtil __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexDisplayMetricsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScreenDensityScale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getScreenDensityScale, signature ()F; the F marks a float result, which
		/// matches CallFloatMethod.
		/// </summary>
		static IntPtr id_getScreenDensityScale;
		public virtual unsafe float ScreenDensityScale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexDisplayMetricsUtil']/method[@name='getScreenDensityScale' and count(parameter)=0]"
			[Register ("getScreenDensityScale", "()F", "GetGetScreenDensityScaleHandler")]
			get {
				// Looked up once against class_ref and then reused for every instance.
				if (id_getScreenDensityScale == IntPtr.Zero)
					id_getScreenDensityScale = JNIEnv.GetMethodID (class_ref, "getScreenDensityScale", "()F");
				try {

					// Same dispatch rule as ScreenDensityDPI: a virtual call for this exact type,
					// a non-virtual call to this class's method for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getScreenDensityScale);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenDensityScale", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the screen-layout-size callback.
		/// </summary>
		static Delegate cb_getScreenLayoutSize;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the ScreenLayoutSize Register attribute.
		/// </summary>
		static Delegate GetGetScreenLayoutSizeHandler ()
		{
			if (cb_getScreenLayoutSize == null)
				cb_getScreenLayoutSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScreenLayoutSize);
			return cb_getScreenLayoutSize;
		}

		/// <summary>
		/// Callback from Java; returns the managed property's value for the peer bound to
		/// native__this.
		/// </summary>
		static int n_GetScreenLayoutSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexDisplayMetricsUtil __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexDisplayMetricsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScreenLayoutSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getScreenLayoutSize, signature ()I.
		/// </summary>
		static IntPtr id_getScreenLayoutSize;
		public virtual unsafe int ScreenLayoutSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexDisplayMetricsUtil']/method[@name='getScreenLayoutSize' and count(parameter)=0]"
			[Register ("getScreenLayoutSize", "()I", "GetGetScreenLayoutSizeHandler")]
			get {
				// Zero means not yet resolved; the first access fills the cache.
				if (id_getScreenLayoutSize == IntPtr.Zero)
					id_getScreenLayoutSize = JNIEnv.GetMethodID (class_ref, "getScreenLayoutSize", "()I");
				try {

					// The exact-type check picks between a virtual call and a non-virtual call, as
					// in the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getScreenLayoutSize);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenLayoutSize", "()I"));
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexException']"
	[global::Android.Runtime.Register ("com/beldarex/BeldarexException", DoNotGenerateAcw=true)]
	public class BeldarexException : global::Java.Lang.Exception {
		/// <summary>
		/// Cached class reference for the Java exception class, filled on first access.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/BeldarexException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the constructor and base class tell this exact type apart from a managed subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexException); }
		}

		/// <summary>
		/// Wraps an existing Java exception object; the runtime uses it when a Java throwable of
		/// this class reaches managed code.
		/// </summary>
		protected BeldarexException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the (String) signature, cached after the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexException']/constructor[@name='BeldarexException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BeldarexException (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// The managed message becomes a Java string local reference; it must stay valid until
			// the constructor call ends, so it is released only in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass is created from its own registered Java type by signature,
				// keeping the Java class in step with the managed type.
				if (GetType () != typeof (BeldarexException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The ID is resolved lazily from class_ref and shared by all later constructions.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs on both success and failure, so the message's local reference is freed even
				// if creation throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	/// <summary>
	/// Managed peer for the Java helper class; a Context is passed at construction, and getters and
	/// void methods forward to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexGpsHelper", DoNotGenerateAcw=true)]
	public class BeldarexGpsHelper : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference for the helper class, shared by all instances.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/BeldarexGpsHelper", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexGpsHelper); }
		}

		/// <summary>
		/// Wraps an existing Java helper object; transfer decides ownership of the incoming
		/// reference.
		/// </summary>
		protected BeldarexGpsHelper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the (Context) signature.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BeldarexGpsHelper (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object that is already attached means construction is complete.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single argument slot carrying the Context to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass path that instantiates the subclass's registered Java type, then
				// completes construction after the handle is bound.
				if (GetType () != typeof (BeldarexGpsHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Resolved once; later constructions of this exact type reuse the cached ID.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the string-returning advertising-ID callback.
		/// </summary>
		static Delegate cb_getAdvertisingId;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in AdvertisingId's Register attribute.
		/// </summary>
		static Delegate GetGetAdvertisingIdHandler ()
		{
			if (cb_getAdvertisingId == null)
				cb_getAdvertisingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvertisingId);
			return cb_getAdvertisingId;
		}

		/// <summary>
		/// Returns a Java string to the caller: the managed string from the peer's property is
		/// converted with NewString, and that new reference is handed back across JNI.
		/// </summary>
		static IntPtr n_GetAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexGpsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexGpsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AdvertisingId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAdvertisingId, signature ()Ljava/lang/String;.
		/// </summary>
		static IntPtr id_getAdvertisingId;
		public virtual unsafe string AdvertisingId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexGpsHelper']/method[@name='getAdvertisingId' and count(parameter)=0]"
			[Register ("getAdvertisingId", "()Ljava/lang/String;", "GetGetAdvertisingIdHandler")]
			get {
				// Looked up against class_ref the first time the property is read.
				if (id_getAdvertisingId == IntPtr.Zero)
					id_getAdvertisingId = JNIEnv.GetMethodID (class_ref, "getAdvertisingId", "()Ljava/lang/String;");
				try {

					// CallObjectMethod returns a local reference; GetString with TransferLocalRef
					// converts it to a managed string and takes over releasing that reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAdvertisingId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdvertisingId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the device version callback.
		/// </summary>
		static Delegate cb_getDeviceGooglePlayServicesVersion;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for getDeviceGooglePlayServicesVersion.
		/// </summary>
		static Delegate GetGetDeviceGooglePlayServicesVersionHandler ()
		{
			if (cb_getDeviceGooglePlayServicesVersion == null)
				cb_getDeviceGooglePlayServicesVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceGooglePlayServicesVersion);
			return cb_getDeviceGooglePlayServicesVersion;
		}

		/// <summary>
		/// Java-to-managed entry returning the peer's DeviceGooglePlayServicesVersion.
		/// </summary>
		static int n_GetDeviceGooglePlayServicesVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexGpsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexGpsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceGooglePlayServicesVersion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the device version getter, signature ()I.
		/// </summary>
		static IntPtr id_getDeviceGooglePlayServicesVersion;
		public virtual unsafe int DeviceGooglePlayServicesVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexGpsHelper']/method[@name='getDeviceGooglePlayServicesVersion' and count(parameter)=0]"
			[Register ("getDeviceGooglePlayServicesVersion", "()I", "GetGetDeviceGooglePlayServicesVersionHandler")]
			get {
				// The first read fills the cache and later reads reuse it.
				if (id_getDeviceGooglePlayServicesVersion == IntPtr.Zero)
					id_getDeviceGooglePlayServicesVersion = JNIEnv.GetMethodID (class_ref, "getDeviceGooglePlayServicesVersion", "()I");
				try {

					// Virtual call for this exact type; otherwise a non-virtual call to this
					// class's Java method.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDeviceGooglePlayServicesVersion);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceGooglePlayServicesVersion", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isAdIdAvailable callback, which returns bool.
		/// </summary>
		static Delegate cb_isAdIdAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in IsAdIdAvailable's Register attribute.
		/// </summary>
		static Delegate GetIsAdIdAvailableHandler ()
		{
			if (cb_isAdIdAvailable == null)
				cb_isAdIdAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdIdAvailable);
			return cb_isAdIdAvailable;
		}

		/// <summary>
		/// Returns the managed peer's IsAdIdAvailable value to Java.
		/// </summary>
		static bool n_IsAdIdAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexGpsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexGpsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdIdAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isAdIdAvailable, signature ()Z, where Z is the JNI boolean type.
		/// </summary>
		static IntPtr id_isAdIdAvailable;
		public virtual unsafe bool IsAdIdAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexGpsHelper']/method[@name='isAdIdAvailable' and count(parameter)=0]"
			[Register ("isAdIdAvailable", "()Z", "GetIsAdIdAvailableHandler")]
			get {
				// Resolved lazily from class_ref.
				if (id_isAdIdAvailable == IntPtr.Zero)
					id_isAdIdAvailable = JNIEnv.GetMethodID (class_ref, "isAdIdAvailable", "()Z");
				try {

					// The exact-type check chooses between a virtual call and a non-virtual call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isAdIdAvailable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdIdAvailable", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isAdTrackingEnabled callback.
		/// </summary>
		static Delegate cb_isAdTrackingEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for isAdTrackingEnabled, built once.
		/// </summary>
		static Delegate GetIsAdTrackingEnabledHandler ()
		{
			if (cb_isAdTrackingEnabled == null)
				cb_isAdTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdTrackingEnabled);
			return cb_isAdTrackingEnabled;
		}

		/// <summary>
		/// Callback from Java that reads the managed property, so overrides are honoured.
		/// </summary>
		static bool n_IsAdTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexGpsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexGpsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdTrackingEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isAdTrackingEnabled, signature ()Z.
		/// </summary>
		static IntPtr id_isAdTrackingEnabled;
		public virtual unsafe bool IsAdTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexGpsHelper']/method[@name='isAdTrackingEnabled' and count(parameter)=0]"
			[Register ("isAdTrackingEnabled", "()Z", "GetIsAdTrackingEnabledHandler")]
			get {
				// The first read looks it up, and the cache serves every later read.
				if (id_isAdTrackingEnabled == IntPtr.Zero)
					id_isAdTrackingEnabled = JNIEnv.GetMethodID (class_ref, "isAdTrackingEnabled", "()Z");
				try {

					// Subclasses take the non-virtual branch, whose method ID is looked up again
					// on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isAdTrackingEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdTrackingEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the manifest-configuration check callback.
		/// </summary>
		static Delegate cb_isGooglePlayManifestConfigured;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in IsGooglePlayManifestConfigured's Register attribute.
		/// </summary>
		static Delegate GetIsGooglePlayManifestConfiguredHandler ()
		{
			if (cb_isGooglePlayManifestConfigured == null)
				cb_isGooglePlayManifestConfigured = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGooglePlayManifestConfigured);
			return cb_isGooglePlayManifestConfigured;
		}

		/// <summary>
		/// Java-to-managed entry returning the peer's IsGooglePlayManifestConfigured.
		/// </summary>
		static bool n_IsGooglePlayManifestConfigured (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexGpsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexGpsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGooglePlayManifestConfigured;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isGooglePlayManifestConfigured, signature ()Z.
		/// </summary>
		static IntPtr id_isGooglePlayManifestConfigured;
		public virtual unsafe bool IsGooglePlayManifestConfigured {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexGpsHelper']/method[@name='isGooglePlayManifestConfigured' and count(parameter)=0]"
			[Register ("isGooglePlayManifestConfigured", "()Z", "GetIsGooglePlayManifestConfiguredHandler")]
			get {
				// Resolved once against class_ref.
				if (id_isGooglePlayManifestConfigured == IntPtr.Zero)
					id_isGooglePlayManifestConfigured = JNIEnv.GetMethodID (class_ref, "isGooglePlayManifestConfigured", "()Z");
				try {

					// Same virtual or non-virtual dispatch as the other boolean getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isGooglePlayManifestConfigured);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGooglePlayManifestConfigured", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the availability callback.
		/// </summary>
		static Delegate cb_isGooglePlayServicesAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for isGooglePlayServicesAvailable.
		/// </summary>
		static Delegate GetIsGooglePlayServicesAvailableHandler ()
		{
			if (cb_isGooglePlayServicesAvailable == null)
				cb_isGooglePlayServicesAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGooglePlayServicesAvailable);
			return cb_isGooglePlayServicesAvailable;
		}

		/// <summary>
		/// Returns the managed IsGooglePlayServicesAvailable value for the Java caller's peer.
		/// </summary>
		static bool n_IsGooglePlayServicesAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexGpsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexGpsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGooglePlayServicesAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isGooglePlayServicesAvailable, signature ()Z.
		/// </summary>
		static IntPtr id_isGooglePlayServicesAvailable;
		public virtual unsafe bool IsGooglePlayServicesAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexGpsHelper']/method[@name='isGooglePlayServicesAvailable' and count(parameter)=0]"
			[Register ("isGooglePlayServicesAvailable", "()Z", "GetIsGooglePlayServicesAvailableHandler")]
			get {
				// A lazy lookup that is cached for all instances.
				if (id_isGooglePlayServicesAvailable == IntPtr.Zero)
					id_isGooglePlayServicesAvailable = JNIEnv.GetMethodID (class_ref, "isGooglePlayServicesAvailable", "()Z");
				try {

					// Virtual call for this exact type, non-virtual call for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isGooglePlayServicesAvailable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGooglePlayServicesAvailable", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the packaged version callback.
		/// </summary>
		static Delegate cb_getPackagedGooglePlayServicesVersion;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in PackagedGooglePlayServicesVersion's Register attribute.
		/// </summary>
		static Delegate GetGetPackagedGooglePlayServicesVersionHandler ()
		{
			if (cb_getPackagedGooglePlayServicesVersion == null)
				cb_getPackagedGooglePlayServicesVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPackagedGooglePlayServicesVersion);
			return cb_getPackagedGooglePlayServicesVersion;
		}

		/// <summary>
		/// Callback returning the peer's PackagedGooglePlayServicesVersion to Java.
		/// </summary>
		static int n_GetPackagedGooglePlayServicesVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexGpsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexGpsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PackagedGooglePlayServicesVersion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPackagedGooglePlayServicesVersion, signature ()I.
		/// </summary>
		static IntPtr id_getPackagedGooglePlayServicesVersion;
		public virtual unsafe int PackagedGooglePlayServicesVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexGpsHelper']/method[@name='getPackagedGooglePlayServicesVersion' and count(parameter)=0]"
			[Register ("getPackagedGooglePlayServicesVersion", "()I", "GetGetPackagedGooglePlayServicesVersionHandler")]
			get {
				// The first read resolves the ID and later reads reuse it.
				if (id_getPackagedGooglePlayServicesVersion == IntPtr.Zero)
					id_getPackagedGooglePlayServicesVersion = JNIEnv.GetMethodID (class_ref, "getPackagedGooglePlayServicesVersion", "()I");
				try {

					// Dispatch follows the same exact-type rule as every other member here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPackagedGooglePlayServicesVersion);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPackagedGooglePlayServicesVersion", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the void checkGooglePlayIntegration callback; Action is used because
		/// there is no result.
		/// </summary>
		static Delegate cb_checkGooglePlayIntegration;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in CheckGooglePlayIntegration's Register attribute.
		/// </summary>
		static Delegate GetCheckGooglePlayIntegrationHandler ()
		{
			if (cb_checkGooglePlayIntegration == null)
				cb_checkGooglePlayIntegration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckGooglePlayIntegration);
			return cb_checkGooglePlayIntegration;
		}

		/// <summary>
		/// Java-to-managed entry that runs the managed method, including any override, on the bound
		/// peer.
		/// </summary>
		static void n_CheckGooglePlayIntegration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexGpsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexGpsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckGooglePlayIntegration ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkGooglePlayIntegration, signature ()V.
		/// </summary>
		static IntPtr id_checkGooglePlayIntegration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexGpsHelper']/method[@name='checkGooglePlayIntegration' and count(parameter)=0]"
		[Register ("checkGooglePlayIntegration", "()V", "GetCheckGooglePlayIntegrationHandler")]
		public virtual unsafe void CheckGooglePlayIntegration ()
		{
			// Resolved on the first call and cached for later ones.
			if (id_checkGooglePlayIntegration == IntPtr.Zero)
				id_checkGooglePlayIntegration = JNIEnv.GetMethodID (class_ref, "checkGooglePlayIntegration", "()V");
			try {
				// Returns nothing; the exact-type check picks a virtual call or a non-virtual call
				// to this class's Java method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkGooglePlayIntegration);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkGooglePlayIntegration", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the void loadAdvertisingId callback.
		/// </summary>
		static Delegate cb_loadAdvertisingId;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in LoadAdvertisingId's Register attribute, built once.
		/// </summary>
		static Delegate GetLoadAdvertisingIdHandler ()
		{
			if (cb_loadAdvertisingId == null)
				cb_loadAdvertisingId = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadAdvertisingId);
			return cb_loadAdvertisingId;
		}

		/// <summary>
		/// Callback from Java that invokes LoadAdvertisingId on the managed peer.
		/// </summary>
		static void n_LoadAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexGpsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexGpsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAdvertisingId ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for loadAdvertisingId, signature ()V.
		/// </summary>
		static IntPtr id_loadAdvertisingId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexGpsHelper']/method[@name='loadAdvertisingId' and count(parameter)=0]"
		[Register ("loadAdvertisingId", "()V", "GetLoadAdvertisingIdHandler")]
		public virtual unsafe void LoadAdvertisingId ()
		{
			// A lazy lookup from class_ref that is reused afterwards.
			if (id_loadAdvertisingId == IntPtr.Zero)
				id_loadAdvertisingId = JNIEnv.GetMethodID (class_ref, "loadAdvertisingId", "()V");
			try {
				// A virtual call for this exact type; subclasses call this class's Java method
				// non-virtually, which avoids re-entering their managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadAdvertisingId);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAdvertisingId", "()V"));
			} finally {
			}
		}

	}
}
