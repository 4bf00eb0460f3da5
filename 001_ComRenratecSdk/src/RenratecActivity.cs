/*
 * Connects the Java class com/renratec/sdk/RenratecActivity to managed code in both directions, so
 * C# can call its Java methods and a C# subclass can override the callbacks Java raises. Each Java
 * method is bound by the same set of members: a static delegate field, a Get...Handler method that
 * the Register attribute names as connector, a static n_ method that Java enters, a cached method
 * ID, and the public virtual method that calls into Java. The n_ method turns raw JNI handles into
 * the managed peer, strings and wrapper objects, then makes the virtual call. The public method
 * compares GetType() with ThresholdType. The exact type gets a normal virtual JNI call, while
 * subclasses get a nonvirtual call to the Java base body, so an override that calls base does not
 * loop back into itself. All shared state is static (the class reference, the method IDs and the
 * delegates), and each piece is filled on first use and then reused by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Renratec.Sdk {

	/// <summary>
	/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.Renratec.OnCreate" /></c> to link service's callbacks to our activity. </para>
	/// </summary>
	/// <java-name>
	/// com/renratec/sdk/RenratecActivity
	/// </java-name>
	[global::Android.Runtime.Register ("com/renratec/sdk/RenratecActivity", DoNotGenerateAcw=true)]
	public abstract class RenratecActivity : global::Android.App.Activity
	{
		/// <summary>
		/// Holds the JNI class reference that class_ref fills in on first use. It is passed by ref
		/// so that later reads return the stored handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class resolves names against this reference. The class
		/// path string must therefore match the Java type named in the Register attribute, or the
		/// first lookup fails.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass returns the handle already stored in java_class_handle when it is
				// nonzero; otherwise it looks the class up and stores it there. Only the first
				// read pays for the search.
				return JNIEnv.FindClass ("com/renratec/sdk/RenratecActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark where the managed binding ends. Each
		/// public wrapper compares GetType() with ThresholdType and, for subclasses, calls the Java
		/// method nonvirtually on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returning typeof(RenratecActivity) rather than GetType() keeps the threshold fixed for
		/// subclasses. For a subclass MyActivity, GetType() is MyActivity, which differs from this
		/// value, so its base calls take the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RenratecActivity); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. javaReference is the
		/// handle, and transfer says whether the peer takes over that reference or leaves it with
		/// the caller.
		/// </summary>
		protected RenratecActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for "()V", looked up once from class_ref by the parameterless constructor
		/// and then reused.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// <para>For internal use only. </para>
		/// </summary>
		/// <java-name>
		/// <init>
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public RenratecActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer. The
			// constructor stops here rather than create a second Java instance for the same
			// managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of the subclass's
				// own generated Java type rather than RenratecActivity, so that its overrides are
				// reachable from Java. StartCreateInstance(GetType()) picks that type.
				if (GetType () != typeof (RenratecActivity)) {
					// The new object arrives as a local reference. TransferLocalRef lets SetHandle
					// take it over, so no separate delete is needed.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java "()V" constructor on the object the
					// previous step allocated. The two calls must happen in this order.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate handed to the runtime as the native body of Java's didCacheInPlay. Keeping it
		/// in a static field means it is built once and stays referenced.
		/// </summary>
		static Delegate cb_didCacheInPlay_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DidCacheInPlay names this method as its connector, so the
		/// runtime calls it by that name while registering native methods.
		/// </summary>
		static Delegate GetDidCacheInPlay_Ljava_lang_String_Handler ()
		{
			if (cb_didCacheInPlay_Ljava_lang_String_ == null)
				cb_didCacheInPlay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheInPlay_Ljava_lang_String_);
			return cb_didCacheInPlay_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters managed code here. The parameters are the JNI environment, the Java this,
		/// and the String argument, all as raw handles.
		/// </summary>
		static void n_DidCacheInPlay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// GetObject maps the Java this to its managed peer. This is how fields kept on the C#
			// subclass instance become visible to the override that runs next.
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; p0 holds whatever text the Java caller
			// passed.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so an override in a subclass runs here. The base
			// implementation would in turn call Java's didCacheInPlay.
			__this.DidCacheInPlay (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached jmethodID for didCacheInPlay on class_ref. It stays zero until the first call of
		/// DidCacheInPlay fills it.
		/// </summary>
		static IntPtr id_didCacheInPlay_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidCacheInPlay(System.String)" /></c> to notify that a In-Play creative has been cached. </para>
		/// </summary>
		/// <java-name>
		/// didCacheInPlay
		/// </java-name>
		[Register ("didCacheInPlay", "(Ljava/lang/String;)V", "GetDidCacheInPlay_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCacheInPlay (string p0)
		{
			// The first call resolves the method ID with signature "(Ljava/lang/String;)V",
			// meaning one String argument and no return value. Later calls skip the lookup.
			if (id_didCacheInPlay_Ljava_lang_String_ == IntPtr.Zero)
				id_didCacheInPlay_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheInPlay", "(Ljava/lang/String;)V");
			// Builds a new Java string as a JNI local reference. It must be released in the
			// finally block; otherwise a long-lived thread calling this repeatedly would keep
			// filling its local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot per Java parameter, allocated on the stack so nothing is left
				// for the garbage collector. The pointer is only valid inside this method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For the exact type RenratecActivity, this makes a normal virtual call on the
				// Java object. For any subclass, CallNonvirtualVoidMethod on ThresholdClass is
				// used instead. When an override calls base.DidCacheInPlay, Java then runs
				// RenratecActivity's own body rather than dispatching back to the subclass
				// override and recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didCacheInPlay_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheInPlay", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is freed
				// exactly once on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The static field keeps this delegate from being collected while Java can still call
		/// through the function pointer made from it for didCacheInterstitial.
		/// </summary>
		static Delegate cb_didCacheInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCacheInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didCacheInterstitial_Ljava_lang_String_ == null)
				cb_didCacheInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheInterstitial_Ljava_lang_String_);
			return cb_didCacheInterstitial_Ljava_lang_String_;
		}

		/// <summary>
		/// The Action&lt;IntPtr, IntPtr, IntPtr&gt; cast in the handler must match this parameter
		/// list exactly: JNI environment, Java this, and one jstring. Adding a Java parameter means
		/// changing both places.
		/// </summary>
		static void n_DidCacheInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheInterstitial (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didCacheInterstitial_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidCacheInterstitial(System.String)" /></c> to notify that the Interstitial has been cached. </para>
		/// </summary>
		/// <java-name>
		/// didCacheInterstitial
		/// </java-name>
		[Register ("didCacheInterstitial", "(Ljava/lang/String;)V", "GetDidCacheInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCacheInterstitial (string p0)
		{
			// JNI looks a method up by name plus signature, so "didCacheInterstitial" and
			// "(Ljava/lang/String;)V" must equal the Java declaration exactly. A mismatch makes
			// GetMethodID fail on the first call.
			if (id_didCacheInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didCacheInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheInterstitial", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// In the subclass branch, the method ID is resolved from ThresholdClass on every
				// call and is not stored in id_didCacheInterstitial_Ljava_lang_String_. Repeated
				// base calls from an override each pay for a lookup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didCacheInterstitial_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheInterstitial", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didCacheMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCacheMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didCacheMoreApps_Ljava_lang_String_ == null)
				cb_didCacheMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheMoreApps_Ljava_lang_String_);
			return cb_didCacheMoreApps_Ljava_lang_String_;
		}

		/// <summary>
		/// Reached from Java through the native method registered with the delegate above. It then
		/// runs whichever DidCacheMoreApps the managed peer's type provides.
		/// </summary>
		static void n_DidCacheMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheMoreApps (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didCacheMoreApps_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidCacheMoreApps(System.String)" /></c> to notify that the More Apps creative has been cached. </para>
		/// </summary>
		/// <java-name>
		/// didCacheMoreApps
		/// </java-name>
		[Register ("didCacheMoreApps", "(Ljava/lang/String;)V", "GetDidCacheMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCacheMoreApps (string p0)
		{
			if (id_didCacheMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didCacheMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheMoreApps", "(Ljava/lang/String;)V");
			// NewString copies the managed text into a fresh Java string. For p0 = "abc", that is
			// a 3-character java.lang.String, referenced by native_p0 until the finally block
			// deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didCacheMoreApps_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheMoreApps", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting here rather than right after the call keeps the release on the
				// exception path too. Without it, each call would leave one extra local reference
				// on the current thread.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didCacheRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCacheRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didCacheRewardedVideo_Ljava_lang_String_ == null)
				cb_didCacheRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheRewardedVideo_Ljava_lang_String_);
			return cb_didCacheRewardedVideo_Ljava_lang_String_;
		}

		static void n_DidCacheRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheRewardedVideo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs stay valid while the class remains loaded. That is why one static value can
		/// serve every instance and every thread.
		/// </summary>
		static IntPtr id_didCacheRewardedVideo_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidCacheRewardedVideo(System.String)" /></c> to notify that a Rewarded Video has been cached. </para>
		/// </summary>
		/// <java-name>
		/// didCacheRewardedVideo
		/// </java-name>
		[Register ("didCacheRewardedVideo", "(Ljava/lang/String;)V", "GetDidCacheRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCacheRewardedVideo (string p0)
		{
			if (id_didCacheRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didCacheRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A count of 1 matches the single String parameter. The buffer must hold at least
				// as many slots as the signature declares parameters, because JNI reads one jvalue
				// per declared parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didCacheRewardedVideo_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheRewardedVideo", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didClickInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidClickInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didClickInterstitial_Ljava_lang_String_ == null)
				cb_didClickInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidClickInterstitial_Ljava_lang_String_);
			return cb_didClickInterstitial_Ljava_lang_String_;
		}

		static void n_DidClickInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// GetObject<RenratecActivity> accepts any peer whose type derives from this class.
			// Because the class is abstract, the object returned is always a subclass instance.
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidClickInterstitial (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didClickInterstitial_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidClickInterstitial(System.String)" /></c> to notify that the Interstitial has been clicked. </para>
		/// </summary>
		/// <java-name>
		/// didClickInterstitial
		/// </java-name>
		[Register ("didClickInterstitial", "(Ljava/lang/String;)V", "GetDidClickInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidClickInterstitial (string p0)
		{
			if (id_didClickInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didClickInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didClickInterstitial", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Example: MainActivity : RenratecActivity calls base.DidClickInterstitial(id)
				// from its override. GetType() is MainActivity, not ThresholdType, so
				// CallNonvirtualVoidMethod runs the Java RenratecActivity.didClickInterstitial
				// body once and returns.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didClickInterstitial_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didClickInterstitial", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didClickMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidClickMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didClickMoreApps_Ljava_lang_String_ == null)
				cb_didClickMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidClickMoreApps_Ljava_lang_String_);
			return cb_didClickMoreApps_Ljava_lang_String_;
		}

		static void n_DidClickMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidClickMoreApps (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didClickMoreApps_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidClickMoreApps(System.String)" /></c> to notify that the More Apps creative has been clicked. </para>
		/// </summary>
		/// <java-name>
		/// didClickMoreApps
		/// </java-name>
		[Register ("didClickMoreApps", "(Ljava/lang/String;)V", "GetDidClickMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidClickMoreApps (string p0)
		{
			// The lazy check against IntPtr.Zero works because a valid jmethodID is never null, so
			// zero can only mean "not yet looked up".
			if (id_didClickMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didClickMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didClickMoreApps", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didClickMoreApps_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didClickMoreApps", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didClickRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidClickRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didClickRewardedVideo_Ljava_lang_String_ == null)
				cb_didClickRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidClickRewardedVideo_Ljava_lang_String_);
			return cb_didClickRewardedVideo_Ljava_lang_String_;
		}

		static void n_DidClickRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both conversions use DoNotTransfer. The Java this and the jstring are local
			// references owned by the JNI call frame, and the VM frees them when this native
			// method returns.
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidClickRewardedVideo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didClickRewardedVideo_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidClickRewardedVideo(System.String)" /></c> to notify that the Rewarded Video has been clicked. </para>
		/// </summary>
		/// <java-name>
		/// didClickRewardedVideo
		/// </java-name>
		[Register ("didClickRewardedVideo", "(Ljava/lang/String;)V", "GetDidClickRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidClickRewardedVideo (string p0)
		{
			// id_didClickRewardedVideo_Ljava_lang_String_ is only ever written with a lookup
			// against class_ref, never ThresholdClass. Subclasses therefore cannot place a
			// subclass-specific ID into this shared cache.
			if (id_didClickRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didClickRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didClickRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didClickRewardedVideo_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didClickRewardedVideo", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didCloseInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCloseInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didCloseInterstitial_Ljava_lang_String_ == null)
				cb_didCloseInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCloseInterstitial_Ljava_lang_String_);
			return cb_didCloseInterstitial_Ljava_lang_String_;
		}

		static void n_DidCloseInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString yields a managed string that stays valid after the native frame ends, so
			// an override may keep p0 after returning.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCloseInterstitial (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didCloseInterstitial_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidCloseInterstitial(System.String)" /></c> to notify that the Interstitial has been closed. </para>
		/// </summary>
		/// <java-name>
		/// didCloseInterstitial
		/// </java-name>
		[Register ("didCloseInterstitial", "(Ljava/lang/String;)V", "GetDidCloseInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCloseInterstitial (string p0)
		{
			// Two threads making the first call at once may both perform the lookup. Both store
			// the same ID, so the later write only repeats the earlier one.
			if (id_didCloseInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didCloseInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCloseInterstitial", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didCloseInterstitial_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCloseInterstitial", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didCloseMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCloseMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didCloseMoreApps_Ljava_lang_String_ == null)
				cb_didCloseMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCloseMoreApps_Ljava_lang_String_);
			return cb_didCloseMoreApps_Ljava_lang_String_;
		}

		static void n_DidCloseMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCloseMoreApps (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didCloseMoreApps_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidCloseMoreApps(System.String)" /></c> to notify that the More Apps creative has been closed. </para>
		/// </summary>
		/// <java-name>
		/// didCloseMoreApps
		/// </java-name>
		[Register ("didCloseMoreApps", "(Ljava/lang/String;)V", "GetDidCloseMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCloseMoreApps (string p0)
		{
			if (id_didCloseMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didCloseMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCloseMoreApps", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// JValue wraps the jstring handle, not the text, so native_p0 must still be alive
				// when the Java call runs. That is why the delete waits for the finally block.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didCloseMoreApps_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCloseMoreApps", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didCloseRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The connector name must match the third argument of the Register attribute on
		/// DidCloseRewardedVideo character for character, because the runtime finds it by that
		/// string.
		/// </summary>
		static Delegate GetDidCloseRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didCloseRewardedVideo_Ljava_lang_String_ == null)
				cb_didCloseRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCloseRewardedVideo_Ljava_lang_String_);
			return cb_didCloseRewardedVideo_Ljava_lang_String_;
		}

		static void n_DidCloseRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCloseRewardedVideo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didCloseRewardedVideo_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidCloseRewardedVideo(System.String)" /></c> to notify that the Rewarded Video has been closed. </para>
		/// </summary>
		/// <java-name>
		/// didCloseRewardedVideo
		/// </java-name>
		[Register ("didCloseRewardedVideo", "(Ljava/lang/String;)V", "GetDidCloseRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCloseRewardedVideo (string p0)
		{
			if (id_didCloseRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didCloseRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCloseRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The test is equality against the exact type, not an is-check. A subclass of a
				// subclass still differs from ThresholdType and still takes the nonvirtual path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didCloseRewardedVideo_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCloseRewardedVideo", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didCompleteRewardedVideo_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetDidCompleteRewardedVideo_Ljava_lang_String_IHandler ()
		{
			if (cb_didCompleteRewardedVideo_Ljava_lang_String_I == null)
				cb_didCompleteRewardedVideo_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_DidCompleteRewardedVideo_Ljava_lang_String_I);
			return cb_didCompleteRewardedVideo_Ljava_lang_String_I;
		}

		/// <summary>
		/// p1 needs no conversion, because a Java int and a C# int are both 32-bit signed. A value
		/// such as 25 reaches the managed method unchanged.
		/// </summary>
		static void n_DidCompleteRewardedVideo_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCompleteRewardedVideo (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_didCompleteRewardedVideo_Ljava_lang_String_I;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidCompleteRewardedVideo(System.String,System.Int32)" /></c> to notify that the Rewarded Video has been completed. </para>
		/// </summary>
		/// <java-name>
		/// didCompleteRewardedVideo
		/// </java-name>
		[Register ("didCompleteRewardedVideo", "(Ljava/lang/String;I)V", "GetDidCompleteRewardedVideo_Ljava_lang_String_IHandler")]
		public virtual unsafe void DidCompleteRewardedVideo (string p0, int p1)
		{
			if (id_didCompleteRewardedVideo_Ljava_lang_String_I == IntPtr.Zero)
				id_didCompleteRewardedVideo_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "didCompleteRewardedVideo", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in declaration order: index 0 holds the string handle and index 1 the
				// int. Swapping them would hand Java the wrong types.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int is copied in by value, so only native_p0 needs freeing afterwards.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didCompleteRewardedVideo_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCompleteRewardedVideo", "(Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didDismissInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is static and shared by every RenratecActivity instance. The native method
		/// built from it receives the Java this as an argument, which is how one delegate serves
		/// many objects.
		/// </summary>
		static Delegate GetDidDismissInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didDismissInterstitial_Ljava_lang_String_ == null)
				cb_didDismissInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDismissInterstitial_Ljava_lang_String_);
			return cb_didDismissInterstitial_Ljava_lang_String_;
		}

		static void n_DidDismissInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDismissInterstitial (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didDismissInterstitial_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidDismissInterstitial(System.String)" /></c> to notify that the Interstitial has been dismissed. </para>
		/// </summary>
		/// <java-name>
		/// didDismissInterstitial
		/// </java-name>
		[Register ("didDismissInterstitial", "(Ljava/lang/String;)V", "GetDidDismissInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDismissInterstitial (string p0)
		{
			if (id_didDismissInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didDismissInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDismissInterstitial", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didDismissInterstitial_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissInterstitial", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didDismissMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDismissMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didDismissMoreApps_Ljava_lang_String_ == null)
				cb_didDismissMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDismissMoreApps_Ljava_lang_String_);
			return cb_didDismissMoreApps_Ljava_lang_String_;
		}

		static void n_DidDismissMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDismissMoreApps (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didDismissMoreApps_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidDismissMoreApps(System.String)" /></c> to notify that the More Apps has been dismissed. </para>
		/// </summary>
		/// <java-name>
		/// didDismissMoreApps
		/// </java-name>
		[Register ("didDismissMoreApps", "(Ljava/lang/String;)V", "GetDidDismissMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDismissMoreApps (string p0)
		{
			// The lookup goes through class_ref, so on the very first use in the class this line
			// also triggers the one-time FindClass.
			if (id_didDismissMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didDismissMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDismissMoreApps", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didDismissMoreApps_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissMoreApps", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didDismissRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDismissRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didDismissRewardedVideo_Ljava_lang_String_ == null)
				cb_didDismissRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDismissRewardedVideo_Ljava_lang_String_);
			return cb_didDismissRewardedVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Private and static, and referenced only in the delegate its connector creates. C# never
		/// calls it directly; it is reached through that delegate.
		/// </summary>
		static void n_DidDismissRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDismissRewardedVideo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didDismissRewardedVideo_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidDismissRewardedVideo(System.String)" /></c> to notify that the Rewarded Video has been dismissed. </para>
		/// </summary>
		/// <java-name>
		/// didDismissRewardedVideo
		/// </java-name>
		[Register ("didDismissRewardedVideo", "(Ljava/lang/String;)V", "GetDidDismissRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDismissRewardedVideo (string p0)
		{
			if (id_didDismissRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didDismissRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDismissRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didDismissRewardedVideo_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissRewardedVideo", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didDisplayInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDisplayInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didDisplayInterstitial_Ljava_lang_String_ == null)
				cb_didDisplayInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDisplayInterstitial_Ljava_lang_String_);
			return cb_didDisplayInterstitial_Ljava_lang_String_;
		}

		static void n_DidDisplayInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override runs on the thread on which Java invoked the native method. Nothing
			// here switches to another thread.
			__this.DidDisplayInterstitial (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didDisplayInterstitial_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidDisplayInterstitial(System.String)" /></c> to notify that the Interstitial has been displayed. </para>
		/// </summary>
		/// <java-name>
		/// didDisplayInterstitial
		/// </java-name>
		[Register ("didDisplayInterstitial", "(Ljava/lang/String;)V", "GetDidDisplayInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDisplayInterstitial (string p0)
		{
			if (id_didDisplayInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didDisplayInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDisplayInterstitial", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didDisplayInterstitial_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDisplayInterstitial", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didDisplayMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDisplayMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didDisplayMoreApps_Ljava_lang_String_ == null)
				cb_didDisplayMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDisplayMoreApps_Ljava_lang_String_);
			return cb_didDisplayMoreApps_Ljava_lang_String_;
		}

		static void n_DidDisplayMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDisplayMoreApps (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didDisplayMoreApps_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidDisplayMoreApps(System.String)" /></c> to notify that the More Apps has been displayed. </para>
		/// </summary>
		/// <java-name>
		/// didDisplayMoreApps
		/// </java-name>
		[Register ("didDisplayMoreApps", "(Ljava/lang/String;)V", "GetDidDisplayMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDisplayMoreApps (string p0)
		{
			// GetMethodID also accepts methods a class inherits. Because class_ref points at
			// RenratecActivity itself, the result does not depend on which subclass is running.
			if (id_didDisplayMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didDisplayMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDisplayMoreApps", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didDisplayMoreApps_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDisplayMoreApps", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didDisplayRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDisplayRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didDisplayRewardedVideo_Ljava_lang_String_ == null)
				cb_didDisplayRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDisplayRewardedVideo_Ljava_lang_String_);
			return cb_didDisplayRewardedVideo_Ljava_lang_String_;
		}

		static void n_DidDisplayRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0 is passed on as a managed string. If the override calls base, the base wrapper
			// turns it into a new Java string, so a round trip creates a second Java object with
			// the same text.
			__this.DidDisplayRewardedVideo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didDisplayRewardedVideo_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidDisplayRewardedVideo(System.String)" /></c> to notify that the Rewarded Video has been displayed. </para>
		/// </summary>
		/// <java-name>
		/// didDisplayRewardedVideo
		/// </java-name>
		[Register ("didDisplayRewardedVideo", "(Ljava/lang/String;)V", "GetDidDisplayRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDisplayRewardedVideo (string p0)
		{
			if (id_didDisplayRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didDisplayRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDisplayRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didDisplayRewardedVideo_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDisplayRewardedVideo", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The long suffix spells out the Java parameter types: String, and the nested class
		/// CBError$CBImpressionError, whose $ appears as nesting in the C# type name.
		/// </summary>
		static Delegate cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
		static Delegate GetDidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
		{
			if (cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
				cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
			return cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		}

		static void n_DidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The error handle is wrapped as the nested managed type
			// Model.CBError.CBImpressionError, so the override receives a typed object rather than
			// a raw handle.
			Com.Renratec.Sdk.Model.CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToLoadInPlay (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidFailToLoadInPlay(System.String,Com.Renratec.Sdk.Model.CBError.CBImpressionError)" /></c> to notify that the In-Play creative failed to cache. </para>
		/// </summary>
		/// <java-name>
		/// didFailToLoadInPlay
		/// </java-name>
		[Register ("didFailToLoadInPlay", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
		public virtual unsafe void DidFailToLoadInPlay (string p0, Com.Renratec.Sdk.Model.CBError.CBImpressionError p1)
		{
			if (id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
				id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadInPlay", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: the string and the error object. Unlike the string, the error object
				// already has a Java handle through its managed wrapper. JValue(p1) uses that
				// handle directly, so no reference is created or deleted for it.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadInPlay", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
		static Delegate GetDidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
		{
			if (cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
				cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
			return cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		}

		static void n_DidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Renratec.Sdk.Model.CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToLoadInterstitial (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidFailToLoadInterstitial(System.String,Com.Renratec.Sdk.Model.CBError.CBImpressionError)" /></c> to notify that the Interstitial failed to cache. </para>
		/// </summary>
		/// <java-name>
		/// didFailToLoadInterstitial
		/// </java-name>
		[Register ("didFailToLoadInterstitial", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
		public virtual unsafe void DidFailToLoadInterstitial (string p0, Com.Renratec.Sdk.Model.CBError.CBImpressionError p1)
		{
			// JNI names inner classes with $, as in
			// "Lcom/renratec/sdk/Model/CBError$CBImpressionError;". Writing a dot there would make
			// the lookup fail.
			if (id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
				id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadInterstitial", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadInterstitial", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This is one of four failure callbacks sharing the CBImpressionError type, and they
		/// differ only in their names. Copying one to add another means renaming every string and
		/// identifier in the copied block.
		/// </summary>
		static Delegate cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
		static Delegate GetDidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
		{
			if (cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
				cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
			return cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		}

		static void n_DidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Renratec.Sdk.Model.CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToLoadMoreApps (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidFailToLoadMoreApps(System.String,Com.Renratec.Sdk.Model.CBError.CBImpressionError)" /></c> to notify that the More Apps creative failed to cache. </para>
		/// </summary>
		/// <java-name>
		/// didFailToLoadMoreApps
		/// </java-name>
		[Register ("didFailToLoadMoreApps", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
		public virtual unsafe void DidFailToLoadMoreApps (string p0, Com.Renratec.Sdk.Model.CBError.CBImpressionError p1)
		{
			if (id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
				id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadMoreApps", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadMoreApps", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
		static Delegate GetDidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
		{
			if (cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
				cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
			return cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		}

		static void n_DidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Renratec.Sdk.Model.CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToLoadRewardedVideo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled by the first managed call of DidFailToLoadRewardedVideo. A callback arriving from
		/// Java through the n_ method leaves it untouched unless the override calls base.
		/// </summary>
		static IntPtr id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidFailToLoadRewardedVideo(System.String,Com.Renratec.Sdk.Model.CBError.CBImpressionError)" /></c> to notify that the Rewarded Video failed to cache. </para>
		/// </summary>
		/// <java-name>
		/// didFailToLoadRewardedVideo
		/// </java-name>
		[Register ("didFailToLoadRewardedVideo", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
		public virtual unsafe void DidFailToLoadRewardedVideo (string p0, Com.Renratec.Sdk.Model.CBError.CBImpressionError p1)
		{
			if (id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
				id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadRewardedVideo", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadRewardedVideo", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Uses CBError$CBClickError rather than the impression error, so the cast in the n_ method
		/// and both signature strings name a different nested class than the four load failures.
		/// </summary>
		static Delegate cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_;
#pragma warning disable 0169
		static Delegate GetDidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_Handler ()
		{
			if (cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ == null)
				cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_);
			return cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_;
		}

		static void n_DidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Renratec.Sdk.Model.CBError.CBClickError p1 = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBClickError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToRecordClick (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidFailToRecordClick(System.String,Com.Renratec.Sdk.Model.CBError.CBClickError)" /></c> to notify that a click metric failed to be sent to the backend. </para>
		/// </summary>
		/// <java-name>
		/// didFailToRecordClick
		/// </java-name>
		[Register ("didFailToRecordClick", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBClickError;)V", "GetDidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_Handler")]
		public virtual unsafe void DidFailToRecordClick (string p0, Com.Renratec.Sdk.Model.CBError.CBClickError p1)
		{
			if (id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ == IntPtr.Zero)
				id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ = JNIEnv.GetMethodID (class_ref, "didFailToRecordClick", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBClickError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToRecordClick", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBClickError;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_didPauseClickForConfirmation;
#pragma warning disable 0169
		static Delegate GetDidPauseClickForConfirmationHandler ()
		{
			if (cb_didPauseClickForConfirmation == null)
				cb_didPauseClickForConfirmation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidPauseClickForConfirmation);
			return cb_didPauseClickForConfirmation;
		}

		static void n_DidPauseClickForConfirmation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidPauseClickForConfirmation ();
		}
#pragma warning restore 0169

		static IntPtr id_didPauseClickForConfirmation;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.DidPauseClickForConfirmation" /></c> to notify when a click has been paused for confirmation. Needed for the proper dismiss of Renratec creatives when pause click for confirmation is checked. </para>
		/// </summary>
		/// <java-name>
		/// didPauseClickForConfirmation
		/// </java-name>
		[Register ("didPauseClickForConfirmation", "()V", "GetDidPauseClickForConfirmationHandler")]
		public virtual void DidPauseClickForConfirmation ()
		{
			if (id_didPauseClickForConfirmation == IntPtr.Zero)
				id_didPauseClickForConfirmation = JNIEnv.GetMethodID (class_ref, "didPauseClickForConfirmation", "()V");
			try {
				// With no arguments there is no JValue buffer and no local reference to free. The
				// overloads without an argument pointer are used, and the finally block has
				// nothing to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_didPauseClickForConfirmation);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didPauseClickForConfirmation", "()V"));
			} finally {
			}
		}

		static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle arrives as an object handle and is wrapped as Android.OS.Bundle. On a
			// fresh start, Android passes null for the saved state.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onCreate_Landroid_os_Bundle_;

		/// <summary>
		/// <para>Used in Activity to initialize SDK Integration. </para>
		/// </summary>
		/// <java-name>
		/// onCreate
		/// </java-name>
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle p0)
		{
			// GetMethodID also finds inherited methods, so this ID resolves even when the Java
			// class only inherits onCreate from android.app.Activity.
			if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/os/Bundle;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Bundle is passed through its existing handle and no Java object is created.
				// Unlike the string wrappers, there is no local reference to delete afterwards.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onCreate_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Landroid/os/Bundle;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_shouldDisplayInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldDisplayInterstitial_Ljava_lang_String_Handler ()
		{
			// Func rather than Action: the final bool type argument is the value returned to Java
			// as the jboolean result of shouldDisplayInterstitial.
			if (cb_shouldDisplayInterstitial_Ljava_lang_String_ == null)
				cb_shouldDisplayInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayInterstitial_Ljava_lang_String_);
			return cb_shouldDisplayInterstitial_Ljava_lang_String_;
		}

		static bool n_ShouldDisplayInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever the override returns is the value Java receives from its native call; this
			// method adds no default of its own.
			bool __ret = __this.ShouldDisplayInterstitial (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_shouldDisplayInterstitial_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.ShouldDisplayInterstitial(System.String)" /></c> to know if a creative should be displayed. </para>
		/// </summary>
		/// <java-name>
		/// shouldDisplayInterstitial
		/// </java-name>
		[Register ("shouldDisplayInterstitial", "(Ljava/lang/String;)Z", "GetShouldDisplayInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldDisplayInterstitial (string p0)
		{
			if (id_shouldDisplayInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldDisplayInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldDisplayInterstitial", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The Boolean call variants are used because the signature ends in Z. A void call
				// would discard the result that Java computes.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_shouldDisplayInterstitial_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDisplayInterstitial", "(Ljava/lang/String;)Z"), __args);
				// Returning inside try still runs the finally block before the value leaves, so
				// the string's local reference is freed on the success path too.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_shouldDisplayMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldDisplayMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_shouldDisplayMoreApps_Ljava_lang_String_ == null)
				cb_shouldDisplayMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayMoreApps_Ljava_lang_String_);
			return cb_shouldDisplayMoreApps_Ljava_lang_String_;
		}

		/// <summary>
		/// A C# bool is marshalled back as a JNI jboolean, so true becomes 1 and false becomes 0.
		/// </summary>
		static bool n_ShouldDisplayMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldDisplayMoreApps (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_shouldDisplayMoreApps_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.ShouldDisplayMoreApps(System.String)" /></c> to know if a creative should be displayed. </para>
		/// </summary>
		/// <java-name>
		/// shouldDisplayMoreApps
		/// </java-name>
		[Register ("shouldDisplayMoreApps", "(Ljava/lang/String;)Z", "GetShouldDisplayMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldDisplayMoreApps (string p0)
		{
			if (id_shouldDisplayMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldDisplayMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldDisplayMoreApps", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_shouldDisplayMoreApps_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDisplayMoreApps", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_shouldDisplayRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldDisplayRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_shouldDisplayRewardedVideo_Ljava_lang_String_ == null)
				cb_shouldDisplayRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayRewardedVideo_Ljava_lang_String_);
			return cb_shouldDisplayRewardedVideo_Ljava_lang_String_;
		}

		static bool n_ShouldDisplayRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldDisplayRewardedVideo (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_shouldDisplayRewardedVideo_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.ShouldDisplayRewardedVideo(System.String)" /></c> to know if a creative should be displayed. </para>
		/// </summary>
		/// <java-name>
		/// shouldDisplayRewardedVideo
		/// </java-name>
		[Register ("shouldDisplayRewardedVideo", "(Ljava/lang/String;)Z", "GetShouldDisplayRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldDisplayRewardedVideo (string p0)
		{
			if (id_shouldDisplayRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldDisplayRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldDisplayRewardedVideo", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// On a subclass, CallNonvirtualBooleanMethod returns the Java base class's answer.
				// That is the value base.ShouldDisplayRewardedVideo(p0) hands to an override,
				// which may then change it.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_shouldDisplayRewardedVideo_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDisplayRewardedVideo", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_shouldRequestInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldRequestInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_shouldRequestInterstitial_Ljava_lang_String_ == null)
				cb_shouldRequestInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldRequestInterstitial_Ljava_lang_String_);
			return cb_shouldRequestInterstitial_Ljava_lang_String_;
		}

		static bool n_ShouldRequestInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Nothing in this method catches an exception thrown by the override, so no value is
			// produced for Java from this frame in that case.
			bool __ret = __this.ShouldRequestInterstitial (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_shouldRequestInterstitial_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.ShouldRequestInterstitial(System.String)" /></c> to know if a creative should be cached. </para>
		/// </summary>
		/// <java-name>
		/// shouldRequestInterstitial
		/// </java-name>
		[Register ("shouldRequestInterstitial", "(Ljava/lang/String;)Z", "GetShouldRequestInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldRequestInterstitial (string p0)
		{
			if (id_shouldRequestInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldRequestInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldRequestInterstitial", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_shouldRequestInterstitial_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldRequestInterstitial", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_shouldRequestMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldRequestMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_shouldRequestMoreApps_Ljava_lang_String_ == null)
				cb_shouldRequestMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldRequestMoreApps_Ljava_lang_String_);
			return cb_shouldRequestMoreApps_Ljava_lang_String_;
		}

		static bool n_ShouldRequestMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldRequestMoreApps (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_shouldRequestMoreApps_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.ShouldRequestMoreApps(System.String)" /></c> to know if a creative should be cached. </para>
		/// </summary>
		/// <java-name>
		/// shouldRequestMoreApps
		/// </java-name>
		[Register ("shouldRequestMoreApps", "(Ljava/lang/String;)Z", "GetShouldRequestMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldRequestMoreApps (string p0)
		{
			if (id_shouldRequestMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldRequestMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldRequestMoreApps", "(Ljava/lang/String;)Z");
			// The string is created before the try, so the finally block only deletes a handle
			// that NewString actually returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_shouldRequestMoreApps_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldRequestMoreApps", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_willDisplayVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWillDisplayVideo_Ljava_lang_String_Handler ()
		{
			// The Java name willDisplayVideo has no creative-type suffix, unlike the other video
			// callbacks, so lookups and the connector use that exact name.
			if (cb_willDisplayVideo_Ljava_lang_String_ == null)
				cb_willDisplayVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WillDisplayVideo_Ljava_lang_String_);
			return cb_willDisplayVideo_Ljava_lang_String_;
		}

		static void n_WillDisplayVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Renratec.Sdk.RenratecActivity __this = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.RenratecActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WillDisplayVideo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_willDisplayVideo_Ljava_lang_String_;

		/// <summary>
		/// <para>Used in <c><see cref="M:Com.Renratec.Sdk.RenratecActivity.WillDisplayVideo(System.String)" /></c> to notify that a video is about to be displayed. </para>
		/// </summary>
		/// <java-name>
		/// willDisplayVideo
		/// </java-name>
		[Register ("willDisplayVideo", "(Ljava/lang/String;)V", "GetWillDisplayVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void WillDisplayVideo (string p0)
		{
			if (id_willDisplayVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_willDisplayVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "willDisplayVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_willDisplayVideo_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "willDisplayVideo", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
