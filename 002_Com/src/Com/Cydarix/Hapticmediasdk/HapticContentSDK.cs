/*
 * Makes a Java playback class and its nested status enum usable from C# through JNI, with no
 * managed state beyond cached JNI handles. Every field, method and constructor is looked up by
 * name and signature on first use and kept in a static IntPtr, and every lookup is resolved
 * against the class reference that class_ref fills, so that reference has to resolve before any
 * member works. Instance members act on Handle, which the constructor sets by creating the Java
 * object, or which the runtime sets when it wraps an existing object. Java calls into managed
 * overrides of OpenHaptics, BБ04110411Б04110411 and Finalize arrive through static n_ callbacks,
 * which find the managed peer and call the override. The control methods pass the Java int result
 * back unchanged, and the nested SDKStatus wrapper reads its values from static Java enum fields.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/HapticContentSDK", DoNotGenerateAcw=true)]
	public abstract class HapticContentSDK : global::Java.Lang.Object {
		/// <summary>
		/// These int constants are C# const values, so each use is copied into the calling assembly
		/// when it compiles; if the Java side changes a value, callers keep the old number until
		/// they are rebuilt against a new binding.
		/// </summary>
		[Register ("INACCESSIBLE_URL")]
		public const int InaccessibleUrl = -2;

		[Register ("INVALID")]
		public const int Invalid = -1;

		[Register ("MALFORMED_URL")]
		public const int MalformedUrl = -4;

		[Register ("PERMISSION_DENIED")]
		public const int PermissionDenied = -3;

		/// <summary>
		/// SdkmodeMediaplayback and Success both equal 0, so a switch over these constants can't
		/// use both as case labels, and comparing a result with either one gives the same answer.
		/// </summary>
		[Register ("SDKMODE_MEDIAPLAYBACK")]
		public const int SdkmodeMediaplayback = 0;

		[Register ("SUCCESS")]
		public const int Success = 0;

		/// <summary>
		/// The negative values run from -1 (Invalid) to -5 (UnsupportedProtocol) with no gaps or
		/// repeats, so each one maps back to a single name.
		/// </summary>
		[Register ("UNSUPPORTED_PROTOCOL")]
		public const int UnsupportedProtocol = -5;

		[Register ("b044404440444ф04440444")]
		public const int B044404440444ф04440444 = 10000;

		[Register ("bф04440444ф04440444")]
		public const int Bф04440444ф04440444 = 1500;

		/// <summary>
		/// Cached JNI field ID for the static int below. Zero means it has not been looked up yet;
		/// after the first get or set it holds the ID found for this name with signature "I" (Java
		/// int).
		/// </summary>
		static IntPtr b044604460446ццц_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/field[@name='b044604460446ццц']"
		[Register ("b044604460446ццц")]
		public static int B044604460446ццц {
			// Reads the Java static field on every access, so the value reflects any change Java
			// code has made since the last read; only the field ID is cached on the managed side.
			get {
				if (b044604460446ццц_jfieldId == IntPtr.Zero)
					b044604460446ццц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044604460446ццц", "I");
				return JNIEnv.GetStaticIntField (class_ref, b044604460446ццц_jfieldId);
			}
			// Writes straight into the Java static field. Java and managed readers see the new
			// value at once, because this property keeps no copy of its own.
			set {
				if (b044604460446ццц_jfieldId == IntPtr.Zero)
					b044604460446ццц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044604460446ццц", "I");
				try {
				JNIEnv.SetStaticField (class_ref, b044604460446ццц_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same lazy-ID pattern as the field above, for another Java static int. Each
		/// field has its own ID variable, so each one costs a single lookup on its first use.
		/// </summary>
		static IntPtr b0446цц0446цц_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/field[@name='b0446цц0446цц']"
		[Register ("b0446цц0446цц")]
		public static int B0446цц0446цц {
			get {
				if (b0446цц0446цц_jfieldId == IntPtr.Zero)
					b0446цц0446цц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0446цц0446цц", "I");
				return JNIEnv.GetStaticIntField (class_ref, b0446цц0446цц_jfieldId);
			}
			set {
				if (b0446цц0446цц_jfieldId == IntPtr.Zero)
					b0446цц0446цц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0446цц0446цц", "I");
				try {
				JNIEnv.SetStaticField (class_ref, b0446цц0446цц_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// A further Java static int, read and written directly on the class; it needs no
		/// HapticContentSDK instance.
		/// </summary>
		static IntPtr bц0446ц0446цц_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/field[@name='bц0446ц0446цц']"
		[Register ("bц0446ц0446цц")]
		public static int Bц0446ц0446цц {
			get {
				if (bц0446ц0446цц_jfieldId == IntPtr.Zero)
					bц0446ц0446цц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bц0446ц0446цц", "I");
				return JNIEnv.GetStaticIntField (class_ref, bц0446ц0446цц_jfieldId);
			}
			set {
				if (bц0446ц0446цц_jfieldId == IntPtr.Zero)
					bц0446ц0446цц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bц0446ц0446цц", "I");
				try {
				JNIEnv.SetStaticField (class_ref, bц0446ц0446цц_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern again: the ID is resolved against class_ref on first use, and every read
		/// and write after that crosses JNI.
		/// </summary>
		static IntPtr bццц0446цц_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/field[@name='bццц0446цц']"
		[Register ("bццц0446цц")]
		public static int Bццц0446цц {
			get {
				if (bццц0446цц_jfieldId == IntPtr.Zero)
					bццц0446цц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bццц0446цц", "I");
				return JNIEnv.GetStaticIntField (class_ref, bццц0446цц_jfieldId);
			}
			set {
				if (bццц0446цц_jfieldId == IntPtr.Zero)
					bццц0446цц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bццц0446цц", "I");
				try {
				JNIEnv.SetStaticField (class_ref, bццц0446цц_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Instance field ID with signature "Z" (Java boolean). Unlike the static fields, the get
		/// and set below act on this object's Handle, so they need a live Java instance.
		/// </summary>
		static IntPtr mDisposed_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/field[@name='mDisposed']"
		[Register ("mDisposed")]
		public bool MDisposed {
			// Returns the Java field's current value each time. Java code may change it between
			// reads, so a managed caller should not treat an earlier result as current.
			get {
				if (mDisposed_jfieldId == IntPtr.Zero)
					mDisposed_jfieldId = JNIEnv.GetFieldID (class_ref, "mDisposed", "Z");
				return JNIEnv.GetBooleanField (Handle, mDisposed_jfieldId);
			}
			// Only writes the Java field. No Java method runs, so the write has no effect beyond
			// the stored value.
			set {
				if (mDisposed_jfieldId == IntPtr.Zero)
					mDisposed_jfieldId = JNIEnv.GetFieldID (class_ref, "mDisposed", "Z");
				try {
				JNIEnv.SetField (Handle, mDisposed_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for an object-typed instance field. GetFieldID finds the field only when this
		/// signature matches the Java field's declared type exactly.
		/// </summary>
		static IntPtr mMediaTaskManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/field[@name='mMediaTaskManager']"
		[Register ("mMediaTaskManager")]
		public MediaTaskManager MMediaTaskManager {
			get {
				if (mMediaTaskManager_jfieldId == IntPtr.Zero)
					mMediaTaskManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mMediaTaskManager", "Lcom/cydarix/hapticmediasdk/MediaTaskManager;");
				// GetObjectField returns a JNI local reference, which is zero when the Java field
				// holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mMediaTaskManager_jfieldId);
				// TransferLocalRef gives the local reference to GetObject. It wraps the reference
				// (a zero handle gives null) and takes over freeing it, so the caller must not
				// delete it again.
				return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaTaskManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMediaTaskManager_jfieldId == IntPtr.Zero)
					mMediaTaskManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mMediaTaskManager", "Lcom/cydarix/hapticmediasdk/MediaTaskManager;");
				// ToLocalJniHandle makes a fresh local reference for the value (zero for null),
				// which this setter owns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMediaTaskManager_jfieldId, native_value);
				} finally {
					// The local reference is deleted whether or not SetField throws. The Java
					// field holds its own reference to the object, so deleting this one does not
					// clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the status field, whose type is the nested SDKStatus enum. Its getter and
		/// setter follow the same local-reference ownership as MMediaTaskManager.
		/// </summary>
		static IntPtr mSDKStatus_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/field[@name='mSDKStatus']"
		[Register ("mSDKStatus")]
		public HapticContentSDK.SDKStatus MSDKStatus {
			get {
				if (mSDKStatus_jfieldId == IntPtr.Zero)
					mSDKStatus_jfieldId = JNIEnv.GetFieldID (class_ref, "mSDKStatus", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mSDKStatus_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSDKStatus_jfieldId == IntPtr.Zero)
					mSDKStatus_jfieldId = JNIEnv.GetFieldID (class_ref, "mSDKStatus", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
				// Writing a status here changes only the stored Java field. No Java method is
				// called, so nothing else reacts to the new value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mSDKStatus_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class-reference cache that FindClass fills on first use and returns on later calls.
		/// class_ref and every member lookup in this class go through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the cache by ref. When the cache is zero it looks the class up
				// by its JNI name and keeps the result; otherwise it returns the value it already
				// holds.
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/HapticContentSDK", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the virtual wrappers below which Java class and
		/// managed type this binding stands for. A managed subclass reports a different GetType(),
		/// and that switches those wrappers to a non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HapticContentSDK); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes ownership of javaReference. No Java constructor runs on this path.
		/// </summary>
		protected HapticContentSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILandroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/constructor[@name='HapticContentSDK' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context']]"
		[Register (".ctor", "(ILandroid/content/Context;)V", "")]
		public unsafe HapticContentSDK (int p0, global::Android.Content.Context p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two arguments go into a stack-allocated JValue array in the order of the
				// signature "(ILandroid/content/Context;)V": index 0 holds the int and index 1
				// holds the Context's handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass the instance is created from GetType(), so the Java
				// object made is the subclass's own Java class, and Java calls to overridden
				// methods reach the managed overrides.
				if (GetType () != typeof (HapticContentSDK)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILandroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the Java object and SetHandle takes ownership
					// of its reference; FinishCreateInstance then runs the Java constructor with
					// the same arguments. Splitting the steps lets the managed peer exist before
					// the Java constructor's code can call back into overrides.
					JNIEnv.FinishCreateInstance (Handle, "(ILandroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_ILandroid_content_Context_ == IntPtr.Zero)
					id_ctor_ILandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILandroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILandroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILandroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for getVersion, looked up the first time Version is read.
		/// </summary>
		static IntPtr id_getVersion;
		public string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				try {
					// The Java call returns a local string reference. GetString turns it into a
					// .NET string and, because of TransferLocalRef, releases that reference. A
					// null Java string gives null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static Java method that returns an int. It is called on the class, so it needs no
		/// instance and works before any HapticContentSDK is constructed.
		/// </summary>
		static IntPtr id_b04460446ц0446цц;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='b04460446ц0446цц' and count(parameter)=0]"
		[Register ("b04460446ц0446цц", "()I", "")]
		public static unsafe int B04460446ц0446цц ()
		{
			if (id_b04460446ц0446цц == IntPtr.Zero)
				id_b04460446ц0446цц = JNIEnv.GetStaticMethodID (class_ref, "b04460446ц0446цц", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b04460446ц0446цц);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to call a managed override of BБ04110411Б04110411. It is
		/// created once and kept in this static so it stays alive while Java holds the
		/// registration.
		/// </summary>
		static Delegate cb_bБ04110411Б04110411;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute below. The runtime calls it when
		/// it registers native methods for a managed subclass. CreateDelegate wraps
		/// n_BБ04110411Б04110411 so that managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetBБ04110411Б04110411Handler ()
		{
			if (cb_bБ04110411Б04110411 == null)
				cb_bБ04110411Б04110411 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_BБ04110411Б04110411);
			return cb_bБ04110411Б04110411;
		}

		/// <summary>
		/// Entry point that Java calls; jnienv and native__this are raw JNI pointers. DoNotTransfer
		/// is used because Java still owns native__this during the call, so the wrapper must not
		/// delete it. The int return goes back to Java unchanged.
		/// </summary>
		static int n_BБ04110411Б04110411 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.HapticContentSDK __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BБ04110411Б04110411 ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual-dispatch path only. The non-virtual path below looks its ID up
		/// again on every call instead of using this cache.
		/// </summary>
		static IntPtr id_bБ04110411Б04110411;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='bБ04110411Б04110411' and count(parameter)=0]"
		[Register ("bБ04110411Б04110411", "()I", "GetBБ04110411Б04110411Handler")]
		public virtual unsafe int BБ04110411Б04110411 ()
		{
			if (id_bБ04110411Б04110411 == IntPtr.Zero)
				id_bБ04110411Б04110411 = JNIEnv.GetMethodID (class_ref, "bБ04110411Б04110411", "()I");
			try {

				// When the type matches ThresholdType, a normal virtual Java call runs whatever
				// implementation the Java object has. Otherwise a managed subclass is calling
				// base, and a virtual call would go through Java back to the managed override and
				// loop, so the Java base implementation is called non-virtually.
				if (GetType () == ThresholdType)
					return  JNIEnv.CallIntMethod (Handle, id_bБ04110411Б04110411);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bБ04110411Б04110411", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Another static int-returning Java method, called on class_ref with no arguments. Its
		/// result is returned as is.
		/// </summary>
		static IntPtr id_bцц04460446цц;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='bцц04460446цц' and count(parameter)=0]"
		[Register ("bцц04460446цц", "()I", "")]
		public static unsafe int Bцц04460446цц ()
		{
			if (id_bцц04460446цц == IntPtr.Zero)
				id_bцц04460446цц = JNIEnv.GetStaticMethodID (class_ref, "bцц04460446цц", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_bцц04460446цц);
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java dispose method on the wrapped object; Handle stays valid afterwards.
		/// Because this hides the inherited Dispose, only calls on a HapticContentSDK-typed
		/// reference reach it. A using block or a call through IDisposable runs
		/// Java.Lang.Object.Dispose instead, which releases the managed wrapper's reference.
		/// </summary>
		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "")]
		public void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for managed overrides of Finalize. It follows the same lifetime
		/// rule as the delegate for BБ04110411Б04110411.
		/// </summary>
		static Delegate cb_finalize;
		#pragma warning disable 0169
		static Delegate GetFinalizeHandler ()
		{
			if (cb_finalize == null)
				cb_finalize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finalize);
			return cb_finalize;
		}

		/// <summary>
		/// Java runs this when a managed subclass overrides Finalize and Java invokes finalize on
		/// the object. It finds the managed peer without taking ownership and calls the override.
		/// </summary>
		static void n_Finalize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.HapticContentSDK __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finalize ();
		}
		#pragma warning restore 0169

		static IntPtr id_finalize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='finalize' and count(parameter)=0]"
		[Register ("finalize", "()V", "GetFinalizeHandler")]
		public virtual unsafe void Finalize ()
		{
			if (id_finalize == IntPtr.Zero)
				id_finalize = JNIEnv.GetMethodID (class_ref, "finalize", "()V");
			try {

				// Makes the same virtual or non-virtual choice as BБ04110411Б04110411, so a
				// managed override that calls base.Finalize reaches the Java implementation
				// without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_finalize);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalize", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Goes through the Java getSDKStatus method, not the mSDKStatus field that MSDKStatus
		/// reads, so any logic in that Java method applies here but not there.
		/// </summary>
		static IntPtr id_getSDKStatus;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='getSDKStatus' and count(parameter)=0]"
		[Register ("getSDKStatus", "()Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;", "")]
		public unsafe HapticContentSDK.SDKStatus GetSDKStatus ()
		{
			if (id_getSDKStatus == IntPtr.Zero)
				id_getSDKStatus = JNIEnv.GetMethodID (class_ref, "getSDKStatus", "()Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
			try {
				// The returned local reference is wrapped, and the result owns it. A null Java
				// return gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (JNIEnv.CallObjectMethod  (Handle, id_getSDKStatus), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Pause, Play, Resume, Stop and Unmute below work the same way: each makes a no-argument
		/// Java call on Handle and returns the Java int as is. Nothing here compares the result
		/// with the constants above or throws on a negative value.
		/// </summary>
		static IntPtr id_mute;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='mute' and count(parameter)=0]"
		[Register ("mute", "()I", "")]
		public unsafe int Mute ()
		{
			if (id_mute == IntPtr.Zero)
				id_mute = JNIEnv.GetMethodID (class_ref, "mute", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_mute);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate that lets Java reach the managed implementation of the abstract
		/// OpenHaptics.
		/// </summary>
		static Delegate cb_openHaptics_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetOpenHaptics_Ljava_lang_String_Handler ()
		{
			if (cb_openHaptics_Ljava_lang_String_ == null)
				cb_openHaptics_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_OpenHaptics_Ljava_lang_String_);
			return cb_openHaptics_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the string argument as a local reference it still owns, hence DoNotTransfer.
		/// GetString copies it to a .NET string (null for a null reference) without freeing it.
		/// </summary>
		static int n_OpenHaptics_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cydarix.Hapticmediasdk.HapticContentSDK __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The subclass's implementation of the abstract OpenHaptics runs here, and its int
			// result is what Java's openHaptics call returns.
			int __ret = __this.OpenHaptics (p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='openHaptics' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openHaptics", "(Ljava/lang/String;)I", "GetOpenHaptics_Ljava_lang_String_Handler")]
		public abstract int OpenHaptics (string p0);

		/// <summary>
		/// The ID is cached on the first call. The Java call is virtual, so it runs the
		/// implementation of the object's actual Java class.
		/// </summary>
		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()I", "")]
		public unsafe int Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_pause);
			} finally {
			}
		}

		/// <summary>
		/// Play forwards to Java in the same way as Pause, with its own cached method ID.
		/// </summary>
		static IntPtr id_play;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()I", "")]
		public unsafe int Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_play);
			} finally {
			}
		}

		/// <summary>
		/// Resume forwards to Java with no argument and returns Java's int as is.
		/// </summary>
		static IntPtr id_resume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()I", "")]
		public unsafe int Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_resume);
			} finally {
			}
		}

		/// <summary>
		/// Seek packs its int into a one-element JValue array matching "(I)I". No range check is
		/// made here, so a negative or out-of-range p0 reaches Java unchanged.
		/// </summary>
		static IntPtr id_seek_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='seek' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("seek", "(I)I", "")]
		public unsafe int Seek (int p0)
		{
			if (id_seek_I == IntPtr.Zero)
				id_seek_I = JNIEnv.GetMethodID (class_ref, "seek", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallIntMethod  (Handle, id_seek_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Stop forwards to Java's stop. Any change of state shows up through GetSDKStatus or
		/// MSDKStatus, not through anything managed.
		/// </summary>
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()I", "")]
		public unsafe int Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_stop);
			} finally {
			}
		}

		/// <summary>
		/// Unmute mirrors Mute: a no-argument Java call whose int result passes straight through.
		/// </summary>
		static IntPtr id_unmute;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='unmute' and count(parameter)=0]"
		[Register ("unmute", "()I", "")]
		public unsafe int Unmute ()
		{
			if (id_unmute == IntPtr.Zero)
				id_unmute = JNIEnv.GetMethodID (class_ref, "unmute", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_unmute);
			} finally {
			}
		}

		/// <summary>
		/// Signature "(J)I": p0 is a 64-bit long carried in a JValue, so the full value reaches
		/// Java without being truncated.
		/// </summary>
		static IntPtr id_update_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK']/method[@name='update' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("update", "(J)I", "")]
		public unsafe int Update (long p0)
		{
			if (id_update_J == IntPtr.Zero)
				id_update_J = JNIEnv.GetMethodID (class_ref, "update", "(J)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallIntMethod  (Handle, id_update_J, __args);
			} finally {
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']"
		[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus", DoNotGenerateAcw=true)]
		public sealed class SDKStatus : global::Java.Lang.Enum {

			/// <summary>
			/// In SDKStatus, every ID is resolved against the nested class's own class_ref. Each
			/// constant property reads the Java static field on every access and wraps the
			/// reference it gets back, so no enum value is cached on the managed side.
			/// </summary>
			static IntPtr DISPOSED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='DISPOSED']"
			[Register ("DISPOSED")]
			public static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus Disposed {
				get {
					if (DISPOSED_jfieldId == IntPtr.Zero)
						DISPOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISPOSED", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISPOSED_jfieldId);
					// TransferLocalRef makes the returned wrapper own and free the local reference
					// to the enum constant.
					return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read-only, matching the final Java enum constant. The other constant properties
			/// below all follow this same read-and-wrap pattern.
			/// </summary>
			static IntPtr INITIALIZED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='INITIALIZED']"
			[Register ("INITIALIZED")]
			public static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus Initialized {
				get {
					if (INITIALIZED_jfieldId == IntPtr.Zero)
						INITIALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIALIZED", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INITIALIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NOT_INITIALIZED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='NOT_INITIALIZED']"
			[Register ("NOT_INITIALIZED")]
			public static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus NotInitialized {
				get {
					if (NOT_INITIALIZED_jfieldId == IntPtr.Zero)
						NOT_INITIALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_INITIALIZED", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_INITIALIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PAUSED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='PAUSED']"
			[Register ("PAUSED")]
			public static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus Paused {
				get {
					if (PAUSED_jfieldId == IntPtr.Zero)
						PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSED", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAUSED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PAUSED_DUE_TO_BUFFERING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='PAUSED_DUE_TO_BUFFERING']"
			[Register ("PAUSED_DUE_TO_BUFFERING")]
			public static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus PausedDueToBuffering {
				get {
					if (PAUSED_DUE_TO_BUFFERING_jfieldId == IntPtr.Zero)
						PAUSED_DUE_TO_BUFFERING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSED_DUE_TO_BUFFERING", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAUSED_DUE_TO_BUFFERING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PAUSED_DUE_TO_TIMEOUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='PAUSED_DUE_TO_TIMEOUT']"
			[Register ("PAUSED_DUE_TO_TIMEOUT")]
			public static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus PausedDueToTimeout {
				get {
					if (PAUSED_DUE_TO_TIMEOUT_jfieldId == IntPtr.Zero)
						PAUSED_DUE_TO_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSED_DUE_TO_TIMEOUT", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAUSED_DUE_TO_TIMEOUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PLAYING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='PLAYING']"
			[Register ("PLAYING")]
			public static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus Playing {
				get {
					if (PLAYING_jfieldId == IntPtr.Zero)
						PLAYING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYING", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAYING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr STOPPED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='STOPPED']"
			[Register ("STOPPED")]
			public static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus Stopped {
				get {
					if (STOPPED_jfieldId == IntPtr.Zero)
						STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STOPPED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr STOPPED_DUE_TO_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='STOPPED_DUE_TO_ERROR']"
			[Register ("STOPPED_DUE_TO_ERROR")]
			public static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus StoppedDueToError {
				get {
					if (STOPPED_DUE_TO_ERROR_jfieldId == IntPtr.Zero)
						STOPPED_DUE_TO_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED_DUE_TO_ERROR", "Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STOPPED_DUE_TO_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static int on the enum class, with the same get and set pattern as the outer class's
			/// static ints. A write here changes the Java value that all code sees.
			/// </summary>
			static IntPtr b04170417ЗЗЗЗ_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='b04170417ЗЗЗЗ']"
			[Register ("b04170417ЗЗЗЗ")]
			public static int B04170417ЗЗЗЗ {
				get {
					if (b04170417ЗЗЗЗ_jfieldId == IntPtr.Zero)
						b04170417ЗЗЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04170417ЗЗЗЗ", "I");
					return JNIEnv.GetStaticIntField (class_ref, b04170417ЗЗЗЗ_jfieldId);
				}
				set {
					if (b04170417ЗЗЗЗ_jfieldId == IntPtr.Zero)
						b04170417ЗЗЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04170417ЗЗЗЗ", "I");
					try {
					JNIEnv.SetStaticField (class_ref, b04170417ЗЗЗЗ_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Another read-write static int on the enum class, with its own lazily filled field
			/// ID.
			/// </summary>
			static IntPtr b0417ЗЗЗЗЗ_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='b0417ЗЗЗЗЗ']"
			[Register ("b0417ЗЗЗЗЗ")]
			public static int B0417ЗЗЗЗЗ {
				get {
					if (b0417ЗЗЗЗЗ_jfieldId == IntPtr.Zero)
						b0417ЗЗЗЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0417ЗЗЗЗЗ", "I");
					return JNIEnv.GetStaticIntField (class_ref, b0417ЗЗЗЗЗ_jfieldId);
				}
				set {
					if (b0417ЗЗЗЗЗ_jfieldId == IntPtr.Zero)
						b0417ЗЗЗЗЗ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0417ЗЗЗЗЗ", "I");
					try {
					JNIEnv.SetStaticField (class_ref, b0417ЗЗЗЗЗ_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern; every get and set crosses JNI, because no value is kept on the managed
			/// side.
			/// </summary>
			static IntPtr b044Aъ044A044A044A044A_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='b044Aъ044A044A044A044A']"
			[Register ("b044Aъ044A044A044A044A")]
			public static int B044Aъ044A044A044A044A {
				get {
					if (b044Aъ044A044A044A044A_jfieldId == IntPtr.Zero)
						b044Aъ044A044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъ044A044A044A044A", "I");
					return JNIEnv.GetStaticIntField (class_ref, b044Aъ044A044A044A044A_jfieldId);
				}
				set {
					if (b044Aъ044A044A044A044A_jfieldId == IntPtr.Zero)
						b044Aъ044A044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъ044A044A044A044A", "I");
					try {
					JNIEnv.SetStaticField (class_ref, b044Aъ044A044A044A044A_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern as the three static ints above, resolved against the nested class.
			/// </summary>
			static IntPtr bъ044A044A044A044A044A_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/field[@name='bъ044A044A044A044A044A']"
			[Register ("bъ044A044A044A044A044A")]
			public static int Bъ044A044A044A044A044A {
				get {
					if (bъ044A044A044A044A044A_jfieldId == IntPtr.Zero)
						bъ044A044A044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044A044A044A044A044A", "I");
					return JNIEnv.GetStaticIntField (class_ref, bъ044A044A044A044A044A_jfieldId);
				}
				set {
					if (bъ044A044A044A044A044A_jfieldId == IntPtr.Zero)
						bъ044A044A044A044A044A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044A044A044A044A044A", "I");
					try {
					JNIEnv.SetStaticField (class_ref, bъ044A044A044A044A044A_jfieldId, value);
					} finally {
					}
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Inside SDKStatus this class_ref shadows the outer class's, so every lookup here
			/// resolves against the nested Java class. It keeps its own java_class_handle cache,
			/// separate from the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Same role as the outer class's threshold members, for the enum type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HapticContentSDK.SDKStatus); }
			}

			/// <summary>
			/// Internal, so only this assembly and the runtime wrap existing Java enum objects;
			/// managed code can't create new enum values.
			/// </summary>
			internal SDKStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static int-returning Java method on the enum class; it needs no enum instance.
			/// </summary>
			static IntPtr id_b0417З0417ЗЗЗ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/method[@name='b0417З0417ЗЗЗ' and count(parameter)=0]"
			[Register ("b0417З0417ЗЗЗ", "()I", "")]
			public static unsafe int B0417З0417ЗЗЗ ()
			{
				if (id_b0417З0417ЗЗЗ == IntPtr.Zero)
					id_b0417З0417ЗЗЗ = JNIEnv.GetStaticMethodID (class_ref, "b0417З0417ЗЗЗ", "()I");
				try {
					return JNIEnv.CallStaticIntMethod  (class_ref, id_b0417З0417ЗЗЗ);
				} finally {
				}
			}

			/// <summary>
			/// Same static-call pattern as the method above, with its own cached ID.
			/// </summary>
			static IntPtr id_bЗ0417ЗЗЗЗ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/method[@name='bЗ0417ЗЗЗЗ' and count(parameter)=0]"
			[Register ("bЗ0417ЗЗЗЗ", "()I", "")]
			public static unsafe int BЗ0417ЗЗЗЗ ()
			{
				if (id_bЗ0417ЗЗЗЗ == IntPtr.Zero)
					id_bЗ0417ЗЗЗЗ = JNIEnv.GetStaticMethodID (class_ref, "bЗ0417ЗЗЗЗ", "()I");
				try {
					return JNIEnv.CallStaticIntMethod  (class_ref, id_bЗ0417ЗЗЗЗ);
				} finally {
				}
			}

			/// <summary>
			/// A third static int-returning method on the enum class, called on class_ref.
			/// </summary>
			static IntPtr id_bЗЗ0417ЗЗЗ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/method[@name='bЗЗ0417ЗЗЗ' and count(parameter)=0]"
			[Register ("bЗЗ0417ЗЗЗ", "()I", "")]
			public static unsafe int BЗЗ0417ЗЗЗ ()
			{
				if (id_bЗЗ0417ЗЗЗ == IntPtr.Zero)
					id_bЗЗ0417ЗЗЗ = JNIEnv.GetStaticMethodID (class_ref, "bЗЗ0417ЗЗЗ", "()I");
				try {
					return JNIEnv.CallStaticIntMethod  (class_ref, id_bЗЗ0417ЗЗЗ);
				} finally {
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;", "")]
			public static unsafe global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
				// NewString makes a Java string local reference from p0, which this method owns
				// until the finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf needs an exact constant name. For an unknown name Java
					// throws IllegalArgumentException, which is raised here as a managed Java
					// exception.
					global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The string reference is deleted even if the Java call throws, so a failed
					// lookup does not leak it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_valueOfCaseInsensitive_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/method[@name='valueOfCaseInsensitive' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOfCaseInsensitive", "(Ljava/lang/String;)Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;", "")]
			public static unsafe global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus ValueOfCaseInsensitive (string p0)
			{
				// valueOfCaseInsensitive is an extra static method on this Java enum, not part of
				// the standard enum API, and its matching is done entirely on the Java side.
				if (id_valueOfCaseInsensitive_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOfCaseInsensitive_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOfCaseInsensitive", "(Ljava/lang/String;)Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOfCaseInsensitive_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the argument string with the same ownership rule as in ValueOf.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDK.SDKStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;", "")]
			public static unsafe global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cydarix/hapticmediasdk/HapticContentSDK$SDKStatus;");
				try {
					// values() returns a local reference to a Java array. GetArray builds a
					// managed SDKStatus[] from it with one wrapper per element, in Java
					// declaration order, and TransferLocalRef frees the array reference.
					return (global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cydarix.Hapticmediasdk.HapticContentSDK.SDKStatus));
				} finally {
				}
			}

		}

	}
}
