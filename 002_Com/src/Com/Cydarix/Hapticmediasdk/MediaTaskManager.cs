/*
 * Exposes a Java class to C# by forwarding its properties and methods through JNI, and lets C#
 * subclasses override its instance methods so that Java callers reach the managed override. Each
 * member looks up its JNI field or method ID once, caches it in a static IntPtr, and resolves the
 * class through class_ref. Instance calls dispatch virtually when the runtime type is exactly
 * MediaTaskManager, and non-virtually on ThresholdClass otherwise. The n_ callbacks, which the
 * Register attributes reach through the Get...Handler methods, carry calls the other way, from
 * Java into the managed object. The static int fields and static methods are plain pass-throughs
 * with no override path.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/MediaTaskManager", DoNotGenerateAcw=true)]
	public class MediaTaskManager : global::Java.Lang.Object, global::Java.Lang.IRunnable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/field[@name='b04150415ЕЕЕЕ']"
		[Register ("b04150415ЕЕЕЕ")]
		public static int B04150415ЕЕЕЕ {
			// Looks up the field ID on first use; "I" is the JNI signature for int. JNI field IDs
			// stay valid while the class is loaded, so a duplicate lookup from a racing thread
			// stores the same value.
			get {
				if (b04150415ЕЕЕЕ_jfieldId == IntPtr.Zero)
					b04150415ЕЕЕЕ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04150415ЕЕЕЕ", "I");
				// Reads the Java static on every access and keeps no managed copy, so two reads
				// can differ if Java code changes the field in between.
				return JNIEnv.GetStaticIntField (class_ref, b04150415ЕЕЕЕ_jfieldId);
			}
			// Writes straight into the Java static field, so the change is visible to Java code at
			// once.
			set {
				if (b04150415ЕЕЕЕ_jfieldId == IntPtr.Zero)
					b04150415ЕЕЕЕ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04150415ЕЕЕЕ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, b04150415ЕЕЕЕ_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Zero means the field ID has not been resolved yet; the getter and setter share this
		/// cache.
		/// </summary>
		static IntPtr b04150415ЕЕЕЕ_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/field[@name='bЕ04150415ЕЕЕ']"
		[Register ("bЕ04150415ЕЕЕ")]
		public static int BЕ04150415ЕЕЕ {
			// Same lazy lookup and direct read as the other static int fields, against a different
			// Java field.
			get {
				if (bЕ04150415ЕЕЕ_jfieldId == IntPtr.Zero)
					bЕ04150415ЕЕЕ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ04150415ЕЕЕ", "I");
				return JNIEnv.GetStaticIntField (class_ref, bЕ04150415ЕЕЕ_jfieldId);
			}
			// Assigns the Java static directly; nothing is validated on the managed side.
			set {
				if (bЕ04150415ЕЕЕ_jfieldId == IntPtr.Zero)
					bЕ04150415ЕЕЕ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ04150415ЕЕЕ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bЕ04150415ЕЕЕ_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached field ID for the property above; stays zero until first access.
		/// </summary>
		static IntPtr bЕ04150415ЕЕЕ_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/field[@name='bЕ0415ЕЕЕЕ']"
		[Register ("bЕ0415ЕЕЕЕ")]
		public static int BЕ0415ЕЕЕЕ {
			// Reads the Java static int through the cached field ID, resolving it on first use.
			get {
				if (bЕ0415ЕЕЕЕ_jfieldId == IntPtr.Zero)
					bЕ0415ЕЕЕЕ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ0415ЕЕЕЕ", "I");
				return JNIEnv.GetStaticIntField (class_ref, bЕ0415ЕЕЕЕ_jfieldId);
			}
			// Direct write to the Java static; any range rules are enforced, if at all, by the
			// Java code that reads it.
			set {
				if (bЕ0415ЕЕЕЕ_jfieldId == IntPtr.Zero)
					bЕ0415ЕЕЕЕ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ0415ЕЕЕЕ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bЕ0415ЕЕЕЕ_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached field ID shared by the getter and setter above.
		/// </summary>
		static IntPtr bЕ0415ЕЕЕЕ_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/field[@name='bС04210421042104210421']"
		[Register ("bС04210421042104210421")]
		public static int BС04210421042104210421 {
			// Like the other int fields, this performs a JNI round trip on every read.
			get {
				if (bС04210421042104210421_jfieldId == IntPtr.Zero)
					bС04210421042104210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС04210421042104210421", "I");
				return JNIEnv.GetStaticIntField (class_ref, bС04210421042104210421_jfieldId);
			}
			// Sets the Java static int through the same cached field ID as the getter.
			set {
				if (bС04210421042104210421_jfieldId == IntPtr.Zero)
					bС04210421042104210421_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС04210421042104210421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bС04210421042104210421_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Zero until the first get or set of the property above.
		/// </summary>
		static IntPtr bС04210421042104210421_jfieldId;
		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument, so the class lookup happens once
		/// and later calls reuse the handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every member resolves its IDs and static calls against this class reference.
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/MediaTaskManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target of non-virtual calls when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every instance member to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaTaskManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected MediaTaskManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, used only when the object is exactly MediaTaskManager and not a
		/// subclass.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Handler_Landroid_content_Context_Lcom_cydarix_hapticmediasdk_utils_RuntimeInfo_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/constructor[@name='MediaTaskManager' and count(parameter)=3 and parameter[1][@type='android.os.Handler'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.cydarix.hapticmediasdk.utils.RuntimeInfo']]"
		[Register (".ctor", "(Landroid/os/Handler;Landroid/content/Context;Lcom/cydarix/hapticmediasdk/utils/RuntimeInfo;)V", "")]
		public unsafe MediaTaskManager (global::Android.OS.Handler p0, global::Android.Content.Context p1, global::Com.Cydarix.Hapticmediasdk.Utils.RuntimeInfo p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, for example when Java created
			// the object, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three arguments in the order the JNI signature declares them: Handler, Context,
				// RuntimeInfo.
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass needs a Java instance of its own registered Java type so that
				// overridden methods route back to it; constructing the base Java class would
				// bypass them.
				if (GetType () != typeof (MediaTaskManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Handler;Landroid/content/Context;Lcom/cydarix/hapticmediasdk/utils/RuntimeInfo;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates and sets the handle first, and
					// FinishCreateInstance then runs the Java constructor, so callbacks made
					// during construction can already find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Handler;Landroid/content/Context;Lcom/cydarix/hapticmediasdk/utils/RuntimeInfo;)V", __args);
					// Returning here skips the base-class path below, which would otherwise create
					// a second Java object.
					return;
				}

				// Exact-type path: the constructor ID is resolved once and reused.
				if (id_ctor_Landroid_os_Handler_Landroid_content_Context_Lcom_cydarix_hapticmediasdk_utils_RuntimeInfo_ == IntPtr.Zero)
					id_ctor_Landroid_os_Handler_Landroid_content_Context_Lcom_cydarix_hapticmediasdk_utils_RuntimeInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Handler;Landroid/content/Context;Lcom/cydarix/hapticmediasdk/utils/RuntimeInfo;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Handler_Landroid_content_Context_Lcom_cydarix_hapticmediasdk_utils_RuntimeInfo_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle that SetHandle has already taken
				// ownership of.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Handler_Landroid_content_Context_Lcom_cydarix_hapticmediasdk_utils_RuntimeInfo_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate so the marshaling wrapper is created once, not on each registration.
		/// </summary>
		static Delegate cb_getMediaReferenceTime;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the MediaReferenceTime getter; the runtime calls it
		/// when a managed subclass overrides that getter.
		/// </summary>
		static Delegate GetGetMediaReferenceTimeHandler ()
		{
			if (cb_getMediaReferenceTime == null)
				cb_getMediaReferenceTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMediaReferenceTime);
			return cb_getMediaReferenceTime;
		}

		/// <summary>
		/// Entry point for Java calling getMediaReferenceTime on a managed subclass instance.
		/// </summary>
		static long n_GetMediaReferenceTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller's frame; this wrapper
			// must not release it.
			global::Com.Cydarix.Hapticmediasdk.MediaTaskManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override, or to the base getter, which calls back into
			// Java non-virtually.
			return __this.MediaReferenceTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the exact-type virtual call.
		/// </summary>
		static IntPtr id_getMediaReferenceTime;
		/// <summary>
		/// Read-only here: setMediaReferenceTime takes no argument and is bound as a separate
		/// method below.
		/// </summary>
		public virtual unsafe long MediaReferenceTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='getMediaReferenceTime' and count(parameter)=0]"
			[Register ("getMediaReferenceTime", "()J", "GetGetMediaReferenceTimeHandler")]
			get {
				// "()J" means no parameters and a long return.
				if (id_getMediaReferenceTime == IntPtr.Zero)
					id_getMediaReferenceTime = JNIEnv.GetMethodID (class_ref, "getMediaReferenceTime", "()J");
				try {

					// Example: if subclass Foo overrides this getter and calls
					// base.MediaReferenceTime, a virtual call would reach Foo's Java type, come
					// back through n_GetMediaReferenceTime into Foo's override, and recurse
					// without end. The non-virtual call on ThresholdClass runs the Java base
					// method instead. The method ID in that branch is looked up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getMediaReferenceTime);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaReferenceTime", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMediaTimestamp callback.
		/// </summary>
		static Delegate cb_getMediaTimestamp;
#pragma warning disable 0169
		/// <summary>
		/// Registered for the MediaTimestamp getter so that Java calls reach a managed override.
		/// </summary>
		static Delegate GetGetMediaTimestampHandler ()
		{
			if (cb_getMediaTimestamp == null)
				cb_getMediaTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMediaTimestamp);
			return cb_getMediaTimestamp;
		}

		/// <summary>
		/// Converts the Java this pointer to its managed wrapper and returns the property value as
		/// a JNI long.
		/// </summary>
		static long n_GetMediaTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.MediaTaskManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaTimestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setMediaTimestamp callback; separate from the getter's.
		/// </summary>
		static Delegate cb_setMediaTimestamp_J;
#pragma warning disable 0169
		/// <summary>
		/// Registered for the MediaTimestamp setter.
		/// </summary>
		static Delegate GetSetMediaTimestamp_JHandler ()
		{
			if (cb_setMediaTimestamp_J == null)
				cb_setMediaTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMediaTimestamp_J);
			return cb_setMediaTimestamp_J;
		}

		/// <summary>
		/// Java passes the new long value as p0.
		/// </summary>
		static void n_SetMediaTimestamp_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Cydarix.Hapticmediasdk.MediaTaskManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so an overriding subclass sees the assignment.
			__this.MediaTimestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter map to two separate Java methods, so each keeps its own cached ID.
		/// </summary>
		static IntPtr id_getMediaTimestamp;
		static IntPtr id_setMediaTimestamp_J;
		/// <summary>
		/// Backed by the Java getMediaTimestamp and setMediaTimestamp methods rather than a managed
		/// field.
		/// </summary>
		public virtual unsafe long MediaTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='getMediaTimestamp' and count(parameter)=0]"
			[Register ("getMediaTimestamp", "()J", "GetGetMediaTimestampHandler")]
			get {
				// The getter ID is resolved on first read and is separate from the setter's ID.
				if (id_getMediaTimestamp == IntPtr.Zero)
					id_getMediaTimestamp = JNIEnv.GetMethodID (class_ref, "getMediaTimestamp", "()J");
				try {

					// Same dispatch rule as MediaReferenceTime: virtual for the exact type,
					// non-virtual on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getMediaTimestamp);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaTimestamp", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='setMediaTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMediaTimestamp", "(J)V", "GetSetMediaTimestamp_JHandler")]
			set {
				// "(J)V" means one long parameter and a void return.
				if (id_setMediaTimestamp_J == IntPtr.Zero)
					id_setMediaTimestamp_J = JNIEnv.GetMethodID (class_ref, "setMediaTimestamp", "(J)V");
				try {
					// One JValue holding the long value.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Subclasses take the non-virtual path so that base.MediaTimestamp = x does
					// not re-enter their own override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaTimestamp_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaTimestamp", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSDKStatus callback.
		/// </summary>
		static Delegate cb_getSDKStatus;
#pragma warning disable 0169
		/// <summary>
		/// Registered for the SDKStatus getter.
		/// </summary>
		static Delegate GetGetSDKStatusHandler ()
		{
			if (cb_getSDKStatus == null)
				cb_getSDKStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKStatus);
			return cb_getSDKStatus;
		}

		/// <summary>
		/// Returns an object reference to Java, so the result is marshaled as an IntPtr.
		/// </summary>
		static IntPtr n_GetSDKStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.MediaTaskManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed SDKStatus back into a JNI local reference for Java to receive
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.SDKStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the getter, whose JNI signature returns the nested
		/// HapticContentSDK$SDKStatus type.
		/// </summary>
		static IntPtr id_getSDKStatus;
		/// <summary>
		/// Returns a managed wrapper for the Java status object, not a copy of its state.
		/// </summary>
		public virtual global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus SDKStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='getSDKStatus' and count(parameter)=0]"
			[Register ("getSDKStatus", "()Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;", "GetGetSDKStatusHandler")]
			get {
				// The $ in the signature marks SDKStatus as a nested class of HapticContentSDK.
				if (id_getSDKStatus == IntPtr.Zero)
					id_getSDKStatus = JNIEnv.GetMethodID (class_ref, "getSDKStatus", "()Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
				try {

					// TransferLocalRef hands the local reference returned by the call to the
					// wrapper, which then owns and releases it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (JNIEnv.CallObjectMethod  (Handle, id_getSDKStatus), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSDKStatus", "()Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the SeekTo callback.
		/// </summary>
		static Delegate cb_SeekTo_I;
#pragma warning disable 0169
		/// <summary>
		/// Registered for SeekTo so that a managed override receives Java calls.
		/// </summary>
		static Delegate GetSeekTo_IHandler ()
		{
			if (cb_SeekTo_I == null)
				cb_SeekTo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SeekTo_I);
			return cb_SeekTo_I;
		}

		/// <summary>
		/// Passes Java's int argument through and returns the override's int result unchanged.
		/// </summary>
		static int n_SeekTo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Hapticmediasdk.MediaTaskManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override of SeekTo runs here.
			return __this.SeekTo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the exact-type call to SeekTo.
		/// </summary>
		static IntPtr id_SeekTo_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='SeekTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SeekTo", "(I)I", "GetSeekTo_IHandler")]
		public virtual unsafe int SeekTo (int p0)
		{
			// "(I)I" means one int parameter and an int return.
			if (id_SeekTo_I == IntPtr.Zero)
				id_SeekTo_I = JNIEnv.GetMethodID (class_ref, "SeekTo", "(I)I");
			// The int return value comes straight from the Java method.
			try {
				// The single int argument is packed into a stack-allocated JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclasses call the Java base implementation non-virtually to avoid recursion
				// through n_SeekTo_I.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_SeekTo_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SeekTo", "(I)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID; static members need no dispatch choice.
		/// </summary>
		static IntPtr id_b0415Е0415ЕЕЕ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='b0415Е0415ЕЕЕ' and count(parameter)=0]"
		[Register ("b0415Е0415ЕЕЕ", "()I", "")]
		public static int B0415Е0415ЕЕЕ ()
		{
			// Static lookup uses GetStaticMethodID, since an instance method ID would not match.
			if (id_b0415Е0415ЕЕЕ == IntPtr.Zero)
				id_b0415Е0415ЕЕЕ = JNIEnv.GetStaticMethodID (class_ref, "b0415Е0415ЕЕЕ", "()I");
			// The Register attribute gives no handler, so this static method cannot be overridden
			// from C#.
			try {
				// Called on class_ref and not on an instance, so it works without any
				// MediaTaskManager object.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b0415Е0415ЕЕЕ);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for a second static int method with no parameters.
		/// </summary>
		static IntPtr id_b0415ЕЕЕЕЕ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='b0415ЕЕЕЕЕ' and count(parameter)=0]"
		[Register ("b0415ЕЕЕЕЕ", "()I", "")]
		public static int B0415ЕЕЕЕЕ ()
		{
			// Resolved once against class_ref and reused on later calls.
			if (id_b0415ЕЕЕЕЕ == IntPtr.Zero)
				id_b0415ЕЕЕЕЕ = JNIEnv.GetStaticMethodID (class_ref, "b0415ЕЕЕЕЕ", "()I");
			// Same direct static call as the method above; the result is whatever the Java method
			// returns.
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b0415ЕЕЕЕЕ);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for a third parameterless static int method.
		/// </summary>
		static IntPtr id_bЕЕ0415ЕЕЕ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='bЕЕ0415ЕЕЕ' and count(parameter)=0]"
		[Register ("bЕЕ0415ЕЕЕ", "()I", "")]
		public static int BЕЕ0415ЕЕЕ ()
		{
			// Looked up lazily on first call, like the other static method IDs.
			if (id_bЕЕ0415ЕЕЕ == IntPtr.Zero)
				id_bЕЕ0415ЕЕЕ = JNIEnv.GetStaticMethodID (class_ref, "bЕЕ0415ЕЕЕ", "()I");
			// No handler is registered, so Java calls never route back into C#.
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_bЕЕ0415ЕЕЕ);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the run callback, which belongs to the Java Runnable interface this
		/// class implements.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		/// <summary>
		/// Registered for Run so that Java code invoking run() on a managed subclass reaches the
		/// override.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Java calls run() on the peer, and this forwards the call to the managed object.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.MediaTaskManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the exact-type run() call.
		/// </summary>
		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// "()V" means no parameters and a void return.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// No value comes back; the work happens on the Java side.
			try {

				// Subclasses call the Java base run() non-virtually, so base.Run() does not loop
				// back into their own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setHapticsUrl callback.
		/// </summary>
		static Delegate cb_setHapticsUrl_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Registered for SetHapticsUrl so that a managed override receives Java's calls.
		/// </summary>
		static Delegate GetSetHapticsUrl_Ljava_lang_String_ZHandler ()
		{
			if (cb_setHapticsUrl_Ljava_lang_String_Z == null)
				cb_setHapticsUrl_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetHapticsUrl_Ljava_lang_String_Z);
			return cb_setHapticsUrl_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java passes the string as a reference and the boolean as a native value.
		/// </summary>
		static void n_SetHapticsUrl_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Cydarix.Hapticmediasdk.MediaTaskManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the Java string belongs to the caller; the managed string is a
			// converted copy.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHapticsUrl (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID matching the (String, boolean) overload exactly.
		/// </summary>
		static IntPtr id_setHapticsUrl_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='setHapticsUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setHapticsUrl", "(Ljava/lang/String;Z)V", "GetSetHapticsUrl_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetHapticsUrl (string p0, bool p1)
		{
			// "(Ljava/lang/String;Z)V" means a String and a boolean, returning void.
			if (id_setHapticsUrl_Ljava_lang_String_Z == IntPtr.Zero)
				id_setHapticsUrl_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setHapticsUrl", "(Ljava/lang/String;Z)V");
			// Creates a Java string local reference before the try, so the finally below always
			// has a value to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two arguments in signature order: the string reference, then the boolean.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same virtual-or-non-virtual choice as the other instance members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHapticsUrl_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHapticsUrl", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				// Runs even if the call throws; without it, each call would leave a local
				// reference in the thread's limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setMediaReferenceTime callback.
		/// </summary>
		static Delegate cb_setMediaReferenceTime;
#pragma warning disable 0169
		/// <summary>
		/// Registered for SetMediaReferenceTime.
		/// </summary>
		static Delegate GetSetMediaReferenceTimeHandler ()
		{
			if (cb_setMediaReferenceTime == null)
				cb_setMediaReferenceTime = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetMediaReferenceTime);
			return cb_setMediaReferenceTime;
		}

		/// <summary>
		/// No arguments are passed; Java only supplies this.
		/// </summary>
		static void n_SetMediaReferenceTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.MediaTaskManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override runs when Java triggers the method.
			__this.SetMediaReferenceTime ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the parameterless setMediaReferenceTime call.
		/// </summary>
		static IntPtr id_setMediaReferenceTime;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='setMediaReferenceTime' and count(parameter)=0]"
		[Register ("setMediaReferenceTime", "()V", "GetSetMediaReferenceTimeHandler")]
		public virtual unsafe void SetMediaReferenceTime ()
		{
			// Takes no value from C#; whatever reference time it records is decided on the Java
			// side.
			if (id_setMediaReferenceTime == IntPtr.Zero)
				id_setMediaReferenceTime = JNIEnv.GetMethodID (class_ref, "setMediaReferenceTime", "()V");
			try {

				// Subclasses use the non-virtual path to avoid recursing through
				// n_SetMediaReferenceTime.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMediaReferenceTime);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaReferenceTime", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the transitToState callback.
		/// </summary>
		static Delegate cb_transitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Registered for TransitToState so that Java calls reach a managed override.
		/// </summary>
		static Delegate GetTransitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_Handler ()
		{
			if (cb_transitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_ == null)
				cb_transitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_TransitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_);
			return cb_transitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_;
		}

		/// <summary>
		/// Receives the target status as a Java object reference and returns an int.
		/// </summary>
		static int n_TransitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cydarix.Hapticmediasdk.MediaTaskManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's status argument without taking ownership of its reference.
			global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override decides the result.
			int __ret = __this.TransitToState (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the exact-type call, keyed on the nested SDKStatus parameter type.
		/// </summary>
		static IntPtr id_transitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaTaskManager']/method[@name='transitToState' and count(parameter)=1 and parameter[1][@type='com.cydarix.hapticmediasdk.HapticContentSDK.SDKStatus']]"
		[Register ("transitToState", "(Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;)I", "GetTransitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_Handler")]
		public virtual unsafe int TransitToState (global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus p0)
		{
			// The signature takes an SDKStatus and returns an int.
			if (id_transitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_ == IntPtr.Zero)
				id_transitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_ = JNIEnv.GetMethodID (class_ref, "transitToState", "(Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;)I");
			// The int result is returned unchanged from Java.
			try {
				// The SDKStatus wrapper is passed to Java as its underlying handle in one JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclasses call Java's base transitToState non-virtually, so base.TransitToState
				// does not recurse into their own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_transitToState_Lcom_cydarix_hapticmediasdk_HapticContentSDK_SDKStatus_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transitToState", "(Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;)I"), __args);
			} finally {
			}
		}

	}
}
