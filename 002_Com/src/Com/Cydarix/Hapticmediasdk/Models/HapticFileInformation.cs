/*
 * Exposes a Java haptic-file description object and its nested Builder to C# through JNI,
 * forwarding each field, method and constructor call into the Java runtime. Every member resolves
 * its Java class, field ID or method ID on first use and caches it in a static IntPtr, so later
 * calls skip the lookup. The Builder's setters each return a Builder so calls can chain, and Build
 * returns the finished HapticFileInformation, whose getters then read values from the Java object.
 * The class also implements IParcelable, so it can be written to an Android Parcel and created
 * from one through the Parcel constructor or the Java CREATOR field. Instance members make a
 * virtual Java call when the object is exactly the wrapper type and a non-virtual call when it is
 * a managed subclass. The n_ callbacks and their handler factories let Java calls reach overrides
 * in such subclasses.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/models/HapticFileInformation", DoNotGenerateAcw=true)]
	public partial class HapticFileInformation : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// JNI field ID of the Java static CREATOR field. It is zero until Creator is first read,
		/// then reused for every later read, because a field ID stays valid while the class is
		/// loaded.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Android uses this creator to rebuild parcelled instances. Only the field ID is
			// cached: the field value is fetched from Java on every read. The descriptor string
			// must match the Java field's declared type exactly, or GetStaticFieldID fails.
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, which becomes responsible for releasing it, so repeated reads
				// do not pile up references.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID shared by the getter and the setter below. Whichever accessor runs first
		/// performs the lookup, and the other then finds it already set.
		/// </summary>
		static IntPtr b04210421С04210421С_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/field[@name='b04210421С04210421С']"
		[Register ("b04210421С04210421С")]
		public static int B04210421С04210421С {
			// Each read goes to Java, so a value changed by Java code is seen at once. "I" is the
			// JNI descriptor for a Java int.
			get {
				if (b04210421С04210421С_jfieldId == IntPtr.Zero)
					b04210421С04210421С_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421С04210421С", "I");
				return JNIEnv.GetStaticIntField (class_ref, b04210421С04210421С_jfieldId);
			}
			// Writes straight into the Java static field, so Java code and every later read see
			// the new value. No copy is kept on the managed side.
			set {
				if (b04210421С04210421С_jfieldId == IntPtr.Zero)
					b04210421С04210421С_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421С04210421С", "I");
				JNIEnv.SetStaticField (class_ref, b04210421С04210421С_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for a second static int field. It is resolved by whichever of its two
		/// accessors is called first.
		/// </summary>
		static IntPtr b0421С042104210421С_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/field[@name='b0421С042104210421С']"
		[Register ("b0421С042104210421С")]
		public static int B0421С042104210421С {
			// Same read path as the first static int: a lazy ID lookup, then a fresh Java read on
			// every call.
			get {
				if (b0421С042104210421С_jfieldId == IntPtr.Zero)
					b0421С042104210421С_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421С042104210421С", "I");
				return JNIEnv.GetStaticIntField (class_ref, b0421С042104210421С_jfieldId);
			}
			// The setter repeats the zero check because it may be the first accessor used for this
			// field.
			set {
				if (b0421С042104210421С_jfieldId == IntPtr.Zero)
					b0421С042104210421С_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421С042104210421С", "I");
				JNIEnv.SetStaticField (class_ref, b0421С042104210421С_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for a third static int field of the outer class. Zero means it has not been
		/// resolved yet.
		/// </summary>
		static IntPtr bС0421042104210421С_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/field[@name='bС0421042104210421С']"
		[Register ("bС0421042104210421С")]
		public static int BС0421042104210421С {
			// Returns the current Java value of the field. The name passed to GetStaticFieldID
			// must match the Java field exactly, character for character.
			get {
				if (bС0421042104210421С_jfieldId == IntPtr.Zero)
					bС0421042104210421С_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421042104210421С", "I");
				return JNIEnv.GetStaticIntField (class_ref, bС0421042104210421С_jfieldId);
			}
			// Assigning here changes the Java static field for every user of the class, not just
			// for this wrapper.
			set {
				if (bС0421042104210421С_jfieldId == IntPtr.Zero)
					bС0421042104210421С_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421042104210421С", "I");
				JNIEnv.SetStaticField (class_ref, bС0421042104210421С_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for the fourth static int field of the outer class, filled in lazily like the
		/// others.
		/// </summary>
		static IntPtr bС0421С04210421С_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/field[@name='bС0421С04210421С']"
		[Register ("bС0421С04210421С")]
		public static int BС0421С04210421С {
			// Lazy ID lookup followed by a direct Java read, as for the other static ints.
			get {
				if (bС0421С04210421С_jfieldId == IntPtr.Zero)
					bС0421С04210421С_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421С04210421С", "I");
				return JNIEnv.GetStaticIntField (class_ref, bС0421С04210421С_jfieldId);
			}
			// Resolves the field ID if needed, then stores the given int in the Java static field.
			set {
				if (bС0421С04210421С_jfieldId == IntPtr.Zero)
					bС0421С04210421С_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421С04210421С", "I");
				JNIEnv.SetStaticField (class_ref, bС0421С04210421С_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached Java class reference for HapticFileInformation. FindClass fills it through the
		/// ref argument on the first call and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in the outer class, and every static call,
		/// goes through this class reference. The path uses JNI's slash-separated form of the Java
		/// class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/models/HapticFileInformation", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that instance calls target non-virtually when the managed object is a
		/// subclass of this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member to choose between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HapticFileInformation); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer tells the wrapper whether it now owns
		/// javaReference and must release it.
		/// </summary>
		protected HapticFileInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is only resolved on the exact-type
		/// path below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/constructor[@name='HapticFileInformation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HapticFileInformation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was bound before this body ran. Returning here
			// stops a second Java object from being created for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the Java type registered
				// for GetType() rather than from class_ref, so Java calls on it can reach the
				// subclass's overrides.
				if (GetType () != typeof (HapticFileInformation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the Java object and FinishCreateInstance runs
					// its constructor. Both are needed, in this order, with the same signature.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact type: resolve the base class's constructor ID once, then build the Java
				// object from class_ref.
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
		/// Method ID of the Java constructor that takes a Builder and an Rrrrrr.Rrrcrr. It is
		/// resolved once and reused.
		/// </summary>
		static IntPtr id_ctor_Lcom_cydarix_hapticmediasdk_models_HapticFileInformation_Builder_Lrrrrrr_rrrcrr_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/constructor[@name='HapticFileInformation' and count(parameter)=2 and parameter[1][@type='com.cydarix.hapticmediasdk.models.HapticFileInformation.Builder'] and parameter[2][@type='rrrrrr.rrrcrr']]"
		[Register (".ctor", "(Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;Lrrrrrr/rrrcrr;)V", "")]
		public unsafe HapticFileInformation (global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder p0, global::Rrrrrr.Rrrcrr p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the no-argument constructor, an already bound peer stops a second Java object
			// from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments go into a stack buffer in Java parameter order. The buffer only
				// lives for this constructor call, which is as long as JNI needs it.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Subclass path: the same signature and arguments are passed to the Java type
				// registered for GetType().
				if (GetType () != typeof (HapticFileInformation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;Lrrrrrr/rrrcrr;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;Lrrrrrr/rrrcrr;)V", __args);
					return;
				}

				// Exact-type path: resolve the two-argument constructor ID once, then allocate and
				// initialise the Java object with it.
				if (id_ctor_Lcom_cydarix_hapticmediasdk_models_HapticFileInformation_Builder_Lrrrrrr_rrrcrr_ == IntPtr.Zero)
					id_ctor_Lcom_cydarix_hapticmediasdk_models_HapticFileInformation_Builder_Lrrrrrr_rrrcrr_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;Lrrrrrr/rrrcrr;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_cydarix_hapticmediasdk_models_HapticFileInformation_Builder_Lrrrrrr_rrrcrr_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_cydarix_hapticmediasdk_models_HapticFileInformation_Builder_Lrrrrrr_rrrcrr_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Java constructor whose single parameter is an android.os.Parcel.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/constructor[@name='HapticFileInformation' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe HapticFileInformation (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Single argument: the Parcel's Java handle, wrapped in a JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// As in the other constructors, a managed subclass gets its own registered Java
				// type, while the exact type uses class_ref and the cached constructor ID.
				if (GetType () != typeof (HapticFileInformation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
					return;
				}

				if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
					id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate the runtime binds to Java's getBitsPerSample when a managed subclass overrides
		/// BitsPerSample. It stays null until the handler is first requested.
		/// </summary>
		static Delegate cb_getBitsPerSample;
		#pragma warning disable 0169
		static Delegate GetGetBitsPerSampleHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetBitsPerSample so Java can call it. The
			// wrapped delegate is built once and then cached.
			if (cb_getBitsPerSample == null)
				cb_getBitsPerSample = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitsPerSample);
			return cb_getBitsPerSample;
		}

		/// <summary>
		/// Entered from Java. native__this is mapped to its managed peer with DoNotTransfer because
		/// Java still owns that reference. Reading the virtual property lets a subclass override
		/// supply the value.
		/// </summary>
		static int n_GetBitsPerSample (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitsPerSample;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID of Java's getBitsPerSample, cached for the virtual call path.
		/// </summary>
		static IntPtr id_getBitsPerSample;
		public virtual int BitsPerSample {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getBitsPerSample' and count(parameter)=0]"
			[Register ("getBitsPerSample", "()I", "GetGetBitsPerSampleHandler")]
			get {
				// Resolves the method ID on first access. The value always comes from the Java
				// object, not from a managed field.
				if (id_getBitsPerSample == IntPtr.Zero)
					id_getBitsPerSample = JNIEnv.GetMethodID (class_ref, "getBitsPerSample", "()I");
				try {
					// Exact type: an ordinary virtual call. Subclass: a non-virtual call fixed to
					// ThresholdClass, so Java's own body runs. A virtual call here would go back
					// through n_GetBitsPerSample to the override, and an override calling
					// base.BitsPerSample would then loop forever. The ID for the non-virtual
					// branch is looked up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getBitsPerSample);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitsPerSample", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCompressionScheme. It is created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getCompressionScheme;
		#pragma warning disable 0169
		/// <summary>
		/// Handler factory the runtime finds through the Register attribute on CompressionScheme
		/// when a subclass overrides it.
		/// </summary>
		static Delegate GetGetCompressionSchemeHandler ()
		{
			if (cb_getCompressionScheme == null)
				cb_getCompressionScheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCompressionScheme);
			return cb_getCompressionScheme;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed peer without taking ownership and
		/// returns the CompressionScheme value, which may come from an override.
		/// </summary>
		static int n_GetCompressionScheme (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CompressionScheme;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getCompressionScheme.
		/// </summary>
		static IntPtr id_getCompressionScheme;
		public virtual int CompressionScheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getCompressionScheme' and count(parameter)=0]"
			[Register ("getCompressionScheme", "()I", "GetGetCompressionSchemeHandler")]
			get {
				if (id_getCompressionScheme == IntPtr.Zero)
					id_getCompressionScheme = JNIEnv.GetMethodID (class_ref, "getCompressionScheme", "()I");
				try {
					// Same dispatch rule as BitsPerSample: a virtual call for the exact type, and
					// a non-virtual call on ThresholdClass for a subclass, so an override calling
					// base does not re-enter itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCompressionScheme);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompressionScheme", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getEncoding, null until the runtime asks for it.
		/// </summary>
		static Delegate cb_getEncoding;
		#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Encoding. It builds the wrapped
		/// delegate only once.
		/// </summary>
		static Delegate GetGetEncodingHandler ()
		{
			if (cb_getEncoding == null)
				cb_getEncoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEncoding);
			return cb_getEncoding;
		}

		/// <summary>
		/// Called by Java on a managed subclass. It reads the overridable Encoding property from
		/// the peer found for native__this.
		/// </summary>
		static int n_GetEncoding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Encoding;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getEncoding.
		/// </summary>
		static IntPtr id_getEncoding;
		public virtual int Encoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getEncoding' and count(parameter)=0]"
			[Register ("getEncoding", "()I", "GetGetEncodingHandler")]
			get {
				if (id_getEncoding == IntPtr.Zero)
					id_getEncoding = JNIEnv.GetMethodID (class_ref, "getEncoding", "()I");
				try {
					// Virtual or non-virtual Java call depending on whether this object is exactly
					// HapticFileInformation.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getEncoding);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncoding", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getFileLength, built lazily by the handler below.
		/// </summary>
		static Delegate cb_getFileLength;
		#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime registers for getFileLength overrides.
		/// </summary>
		static Delegate GetGetFileLengthHandler ()
		{
			if (cb_getFileLength == null)
				cb_getFileLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFileLength);
			return cb_getFileLength;
		}

		/// <summary>
		/// Bridges a Java getFileLength call to the managed FileLength property without taking
		/// ownership of the Java reference.
		/// </summary>
		static int n_GetFileLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileLength;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getFileLength.
		/// </summary>
		static IntPtr id_getFileLength;
		public virtual int FileLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getFileLength' and count(parameter)=0]"
			[Register ("getFileLength", "()I", "GetGetFileLengthHandler")]
			get {
				if (id_getFileLength == IntPtr.Zero)
					id_getFileLength = JNIEnv.GetMethodID (class_ref, "getFileLength", "()I");
				try {
					// Follows the same exact-type versus subclass dispatch as the other getters,
					// returning the Java int unchanged.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getFileLength);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileLength", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getFilePath, which returns an object reference rather than an int.
		/// </summary>
		static Delegate cb_getFilePath;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate type returns IntPtr because the Java caller expects a string reference, not
		/// a managed string.
		/// </summary>
		static Delegate GetGetFilePathHandler ()
		{
			if (cb_getFilePath == null)
				cb_getFilePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilePath);
			return cb_getFilePath;
		}

		/// <summary>
		/// Reads the overridable FilePath and converts it into a new Java string. That handle is
		/// what Java receives as the method's result.
		/// </summary>
		static IntPtr n_GetFilePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FilePath);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getFilePath.
		/// </summary>
		static IntPtr id_getFilePath;
		public virtual string FilePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getFilePath' and count(parameter)=0]"
			[Register ("getFilePath", "()Ljava/lang/String;", "GetGetFilePathHandler")]
			get {
				if (id_getFilePath == IntPtr.Zero)
					id_getFilePath = JNIEnv.GetMethodID (class_ref, "getFilePath", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a .NET string, and TransferLocalRef
					// frees the local reference the call returned, on either dispatch branch.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFilePath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getHapticDataLength, created on first request.
		/// </summary>
		static Delegate cb_getHapticDataLength;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on HapticDataLength.
		/// </summary>
		static Delegate GetGetHapticDataLengthHandler ()
		{
			if (cb_getHapticDataLength == null)
				cb_getHapticDataLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHapticDataLength);
			return cb_getHapticDataLength;
		}

		/// <summary>
		/// Java-side entry that returns the possibly overridden HapticDataLength of the peer.
		/// </summary>
		static int n_GetHapticDataLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HapticDataLength;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getHapticDataLength.
		/// </summary>
		static IntPtr id_getHapticDataLength;
		public virtual int HapticDataLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getHapticDataLength' and count(parameter)=0]"
			[Register ("getHapticDataLength", "()I", "GetGetHapticDataLengthHandler")]
			get {
				if (id_getHapticDataLength == IntPtr.Zero)
					id_getHapticDataLength = JNIEnv.GetMethodID (class_ref, "getHapticDataLength", "()I");
				try {
					// Exact type calls virtually. A subclass calls Java's implementation
					// non-virtually so that base access from an override ends in Java.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getHapticDataLength);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHapticDataLength", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getHapticDataStartByteOffset.
		/// </summary>
		static Delegate cb_getHapticDataStartByteOffset;
		#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the wrapped delegate for overrides of HapticDataStartByteOffset.
		/// </summary>
		static Delegate GetGetHapticDataStartByteOffsetHandler ()
		{
			if (cb_getHapticDataStartByteOffset == null)
				cb_getHapticDataStartByteOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHapticDataStartByteOffset);
			return cb_getHapticDataStartByteOffset;
		}

		/// <summary>
		/// Maps native__this to its managed peer and returns its HapticDataStartByteOffset.
		/// </summary>
		static int n_GetHapticDataStartByteOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HapticDataStartByteOffset;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getHapticDataStartByteOffset.
		/// </summary>
		static IntPtr id_getHapticDataStartByteOffset;
		public virtual int HapticDataStartByteOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getHapticDataStartByteOffset' and count(parameter)=0]"
			[Register ("getHapticDataStartByteOffset", "()I", "GetGetHapticDataStartByteOffsetHandler")]
			get {
				if (id_getHapticDataStartByteOffset == IntPtr.Zero)
					id_getHapticDataStartByteOffset = JNIEnv.GetMethodID (class_ref, "getHapticDataStartByteOffset", "()I");
				try {
					// Same two-way dispatch. The int comes straight from the Java object.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getHapticDataStartByteOffset);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHapticDataStartByteOffset", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getMajorVersion, null until requested.
		/// </summary>
		static Delegate cb_getMajorVersion;
		#pragma warning disable 0169
		/// <summary>
		/// Handler factory for MajorVersion overrides, found by the name in its Register attribute.
		/// </summary>
		static Delegate GetGetMajorVersionHandler ()
		{
			if (cb_getMajorVersion == null)
				cb_getMajorVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMajorVersion);
			return cb_getMajorVersion;
		}

		/// <summary>
		/// Forwards a Java getMajorVersion call to the managed, possibly overridden, MajorVersion.
		/// </summary>
		static int n_GetMajorVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MajorVersion;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getMajorVersion.
		/// </summary>
		static IntPtr id_getMajorVersion;
		public virtual int MajorVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getMajorVersion' and count(parameter)=0]"
			[Register ("getMajorVersion", "()I", "GetGetMajorVersionHandler")]
			get {
				if (id_getMajorVersion == IntPtr.Zero)
					id_getMajorVersion = JNIEnv.GetMethodID (class_ref, "getMajorVersion", "()I");
				try {
					// Virtual call for the exact wrapper type, non-virtual call on ThresholdClass
					// for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMajorVersion);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMajorVersion", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getMinorVersion.
		/// </summary>
		static Delegate cb_getMinorVersion;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the getMinorVersion callback once and hands the cached copy to the runtime
		/// afterwards.
		/// </summary>
		static Delegate GetGetMinorVersionHandler ()
		{
			if (cb_getMinorVersion == null)
				cb_getMinorVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinorVersion);
			return cb_getMinorVersion;
		}

		/// <summary>
		/// Java-to-managed bridge for MinorVersion. The peer lookup does not take ownership of
		/// native__this.
		/// </summary>
		static int n_GetMinorVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinorVersion;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getMinorVersion.
		/// </summary>
		static IntPtr id_getMinorVersion;
		public virtual int MinorVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getMinorVersion' and count(parameter)=0]"
			[Register ("getMinorVersion", "()I", "GetGetMinorVersionHandler")]
			get {
				if (id_getMinorVersion == IntPtr.Zero)
					id_getMinorVersion = JNIEnv.GetMethodID (class_ref, "getMinorVersion", "()I");
				try {
					// Chooses the dispatch path the same way as the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMinorVersion);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinorVersion", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getNumberOfChannels.
		/// </summary>
		static Delegate cb_getNumberOfChannels;
		#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Register attribute on NumberOfChannels and used only when a subclass
		/// overrides it.
		/// </summary>
		static Delegate GetGetNumberOfChannelsHandler ()
		{
			if (cb_getNumberOfChannels == null)
				cb_getNumberOfChannels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfChannels);
			return cb_getNumberOfChannels;
		}

		/// <summary>
		/// Returns the managed NumberOfChannels for the peer behind native__this.
		/// </summary>
		static int n_GetNumberOfChannels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfChannels;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getNumberOfChannels.
		/// </summary>
		static IntPtr id_getNumberOfChannels;
		public virtual int NumberOfChannels {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getNumberOfChannels' and count(parameter)=0]"
			[Register ("getNumberOfChannels", "()I", "GetGetNumberOfChannelsHandler")]
			get {
				if (id_getNumberOfChannels == IntPtr.Zero)
					id_getNumberOfChannels = JNIEnv.GetMethodID (class_ref, "getNumberOfChannels", "()I");
				try {
					// Virtual call for the exact type. For a subclass, a non-virtual call on
					// ThresholdClass so Java's body runs.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getNumberOfChannels);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumberOfChannels", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSampleHertz.
		/// </summary>
		static Delegate cb_getSampleHertz;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped getSampleHertz callback on first request.
		/// </summary>
		static Delegate GetGetSampleHertzHandler ()
		{
			if (cb_getSampleHertz == null)
				cb_getSampleHertz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSampleHertz);
			return cb_getSampleHertz;
		}

		/// <summary>
		/// Bridges a Java getSampleHertz call to the managed SampleHertz property.
		/// </summary>
		static int n_GetSampleHertz (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SampleHertz;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getSampleHertz.
		/// </summary>
		static IntPtr id_getSampleHertz;
		public virtual int SampleHertz {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getSampleHertz' and count(parameter)=0]"
			[Register ("getSampleHertz", "()I", "GetGetSampleHertzHandler")]
			get {
				if (id_getSampleHertz == IntPtr.Zero)
					id_getSampleHertz = JNIEnv.GetMethodID (class_ref, "getSampleHertz", "()I");
				try {
					// Same dispatch rule. The returned int is passed through unchanged.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSampleHertz);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleHertz", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID of a static Java method that takes no arguments and returns int.
		/// </summary>
		static IntPtr id_b04210421042104210421С;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='b04210421042104210421С' and count(parameter)=0]"
		[Register ("b04210421042104210421С", "()I", "")]
		public static int B04210421042104210421С ()
		{
			// A static call has no instance, so there is no ThresholdType check and the call
			// always targets class_ref.
			if (id_b04210421042104210421С == IntPtr.Zero)
				id_b04210421042104210421С = JNIEnv.GetStaticMethodID (class_ref, "b04210421042104210421С", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b04210421042104210421С);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of a second argument-less static Java method returning int.
		/// </summary>
		static IntPtr id_b0421СССС0421;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='b0421СССС0421' and count(parameter)=0]"
		[Register ("b0421СССС0421", "()I", "")]
		public static int B0421СССС0421 ()
		{
			// Resolved once through GetStaticMethodID, then called on class_ref.
			if (id_b0421СССС0421 == IntPtr.Zero)
				id_b0421СССС0421 = JNIEnv.GetStaticMethodID (class_ref, "b0421СССС0421", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b0421СССС0421);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of a third static int method of the outer class.
		/// </summary>
		static IntPtr id_bСС042104210421С;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='bСС042104210421С' and count(parameter)=0]"
		[Register ("bСС042104210421С", "()I", "")]
		public static int BСС042104210421С ()
		{
			// Same lazy lookup and static call as the other argument-less static methods.
			if (id_bСС042104210421С == IntPtr.Zero)
				id_bСС042104210421С = JNIEnv.GetStaticMethodID (class_ref, "bСС042104210421С", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_bСС042104210421С);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the fourth static int method of the outer class.
		/// </summary>
		static IntPtr id_bССССС0421;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='bССССС0421' and count(parameter)=0]"
		[Register ("bССССС0421", "()I", "")]
		public static int BССССС0421 ()
		{
			// The Java method name must match exactly for GetStaticMethodID to find it. After
			// that, the call is a plain static int call.
			if (id_bССССС0421 == IntPtr.Zero)
				id_bССССС0421 = JNIEnv.GetStaticMethodID (class_ref, "bССССС0421", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_bССССС0421);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for describeContents, part of the IParcelable contract.
		/// </summary>
		static Delegate cb_describeContents;
		#pragma warning disable 0169
		/// <summary>
		/// Handler for subclasses that override DescribeContents.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Returns the managed DescribeContents result to Java.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's describeContents.
		/// </summary>
		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// Dispatches the same way as the getters, returning Java's int.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_describeContents);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for getActuatorArray, which returns a Java int array reference.
		/// </summary>
		static Delegate cb_getActuatorArray;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the array-returning callback once.
		/// </summary>
		static Delegate GetGetActuatorArrayHandler ()
		{
			if (cb_getActuatorArray == null)
				cb_getActuatorArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActuatorArray);
			return cb_getActuatorArray;
		}

		/// <summary>
		/// Runs the managed GetActuatorArray, which a subclass may override, and copies its result
		/// into a new Java int array for the caller.
		/// </summary>
		static IntPtr n_GetActuatorArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetActuatorArray ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's getActuatorArray.
		/// </summary>
		static IntPtr id_getActuatorArray;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='getActuatorArray' and count(parameter)=0]"
		[Register ("getActuatorArray", "()[I", "GetGetActuatorArrayHandler")]
		public virtual int[] GetActuatorArray ()
		{
			if (id_getActuatorArray == IntPtr.Zero)
				id_getActuatorArray = JNIEnv.GetMethodID (class_ref, "getActuatorArray", "()[I");
			try {
				// GetArray copies the Java int[] into a new managed int[] and releases the local
				// reference. The cast is needed because GetArray returns an untyped Array, so
				// changing the result does not change the Java array.
				if (GetType () == ThresholdType)
					return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getActuatorArray), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActuatorArray", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for writeToParcel, which takes arguments and returns nothing, hence
		/// Action rather than Func.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		#pragma warning disable 0169
		/// <summary>
		/// Handler for subclasses that override WriteToParcel.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Rebuilds the managed arguments before calling the possibly overridden WriteToParcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel wrapper is obtained without ownership because Java still holds the
			// reference.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int flags from Java are cast back to ParcelableWriteFlags.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java's writeToParcel.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			try {
				// Two arguments in Java order: the Parcel handle, then the flags.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue ((int) p1);
				// Virtual call for the exact type, non-virtual call on ThresholdClass for a
				// subclass. Nothing is returned either way.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']"
		[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/models/HapticFileInformation$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Field ID of a static int field of the Java Builder class, kept separate from the
			/// outer class's fields.
			/// </summary>
			static IntPtr b04210421С0421СС_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/field[@name='b04210421С0421СС']"
			[Register ("b04210421С0421СС")]
			public static int B04210421С0421СС {
				// Resolved against the Builder's own class_ref, then read from Java on every
				// access.
				get {
					if (b04210421С0421СС_jfieldId == IntPtr.Zero)
						b04210421С0421СС_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421С0421СС", "I");
					return JNIEnv.GetStaticIntField (class_ref, b04210421С0421СС_jfieldId);
				}
				// Writes the Java static field of the Builder class directly.
				set {
					if (b04210421С0421СС_jfieldId == IntPtr.Zero)
						b04210421С0421СС_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421С0421СС", "I");
					JNIEnv.SetStaticField (class_ref, b04210421С0421СС_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID of a second Builder static int field.
			/// </summary>
			static IntPtr b0421С04210421СС_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/field[@name='b0421С04210421СС']"
			[Register ("b0421С04210421СС")]
			public static int B0421С04210421СС {
				// Same lazy lookup and fresh read as the other static ints.
				get {
					if (b0421С04210421СС_jfieldId == IntPtr.Zero)
						b0421С04210421СС_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421С04210421СС", "I");
					return JNIEnv.GetStaticIntField (class_ref, b0421С04210421СС_jfieldId);
				}
				// The setter may be the first accessor used, so it checks the ID as well.
				set {
					if (b0421С04210421СС_jfieldId == IntPtr.Zero)
						b0421С04210421СС_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421С04210421СС", "I");
					JNIEnv.SetStaticField (class_ref, b0421С04210421СС_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID of a third Builder static int field.
			/// </summary>
			static IntPtr bС0421С0421СС_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/field[@name='bС0421С0421СС']"
			[Register ("bС0421С0421СС")]
			public static int BС0421С0421СС {
				// Reads the current Java value after resolving the ID if needed.
				get {
					if (bС0421С0421СС_jfieldId == IntPtr.Zero)
						bС0421С0421СС_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421С0421СС", "I");
					return JNIEnv.GetStaticIntField (class_ref, bС0421С0421СС_jfieldId);
				}
				// Stores the value in the Builder class's Java static field.
				set {
					if (bС0421С0421СС_jfieldId == IntPtr.Zero)
						bС0421С0421СС_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bС0421С0421СС", "I");
					JNIEnv.SetStaticField (class_ref, bС0421С0421СС_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID of a fourth Builder static int field.
			/// </summary>
			static IntPtr bСС04210421СС_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/field[@name='bСС04210421СС']"
			[Register ("bСС04210421СС")]
			public static int BСС04210421СС {
				// Lazy ID lookup, then a Java read.
				get {
					if (bСС04210421СС_jfieldId == IntPtr.Zero)
						bСС04210421СС_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bСС04210421СС", "I");
					return JNIEnv.GetStaticIntField (class_ref, bСС04210421СС_jfieldId);
				}
				// Lazy ID lookup, then a Java write.
				set {
					if (bСС04210421СС_jfieldId == IntPtr.Zero)
						bСС04210421СС_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bСС04210421СС", "I");
					JNIEnv.SetStaticField (class_ref, bСС04210421СС_jfieldId, value);
				}
			}

			/// <summary>
			/// Class reference for the nested Java Builder class, cached separately from the outer
			/// class's handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every unqualified class_ref inside Builder resolves to this property, not the
			/// enclosing class's one, so all Builder lookups target the Builder Java class. The $
			/// in the path is JNI's separator for nested classes.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/models/HapticFileInformation$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual Builder calls from a managed subclass are made against this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in each Builder instance member to pick the dispatch path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (HapticFileInformation.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder, with transfer deciding ownership of the reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Builder's own constructor ID. It is not shared with the outer class's id_ctor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/constructor[@name='HapticFileInformation.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java Builder if a peer is already bound.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass of Builder gets the Java type registered for it.
					if (GetType () != typeof (HapticFileInformation.Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Exact type: resolve the no-argument constructor once and create the Java
					// Builder from class_ref.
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
			/// Method ID of a static Builder method returning int.
			/// </summary>
			static IntPtr id_b0421042104210421СС;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='b0421042104210421СС' and count(parameter)=0]"
			[Register ("b0421042104210421СС", "()I", "")]
			public static int B0421042104210421СС ()
			{
				// Static calls skip the ThresholdType check and always target the Builder's
				// class_ref.
				if (id_b0421042104210421СС == IntPtr.Zero)
					id_b0421042104210421СС = JNIEnv.GetStaticMethodID (class_ref, "b0421042104210421СС", "()I");
				try {
					return JNIEnv.CallStaticIntMethod  (class_ref, id_b0421042104210421СС);
				} finally {
				}
			}

			/// <summary>
			/// Method ID of a second static Builder method returning int.
			/// </summary>
			static IntPtr id_b0421С0421С0421С;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='b0421С0421С0421С' and count(parameter)=0]"
			[Register ("b0421С0421С0421С", "()I", "")]
			public static int B0421С0421С0421С ()
			{
				// Resolved lazily, then called statically.
				if (id_b0421С0421С0421С == IntPtr.Zero)
					id_b0421С0421С0421С = JNIEnv.GetStaticMethodID (class_ref, "b0421С0421С0421С", "()I");
				try {
					return JNIEnv.CallStaticIntMethod  (class_ref, id_b0421С0421С0421С);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for build, which returns an object reference.
			/// </summary>
			static Delegate cb_build;
			#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Returns a local JNI handle for the HapticFileInformation produced by the managed
			/// Build, so Java receives whatever an override builds.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of the Java Builder's build.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;", "GetBuildHandler")]
			public virtual global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;");
				try {
					// The Java result is wrapped as HapticFileInformation, and TransferLocalRef
					// gives the wrapper its local reference. A subclass uses the non-virtual path
					// like other instance members.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Method ID of a third static Builder method returning int.
			/// </summary>
			static IntPtr id_bС042104210421СС;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='bС042104210421СС' and count(parameter)=0]"
			[Register ("bС042104210421СС", "()I", "")]
			public static int BС042104210421СС ()
			{
				// Same lazy static lookup and call as the other static Builder methods.
				if (id_bС042104210421СС == IntPtr.Zero)
					id_bС042104210421СС = JNIEnv.GetStaticMethodID (class_ref, "bС042104210421СС", "()I");
				try {
					return JNIEnv.CallStaticIntMethod  (class_ref, id_bС042104210421СС);
				} finally {
				}
			}

			/// <summary>
			/// Method ID of a fourth static Builder method returning int.
			/// </summary>
			static IntPtr id_bСС0421С0421С;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='bСС0421С0421С' and count(parameter)=0]"
			[Register ("bСС0421С0421С", "()I", "")]
			public static int BСС0421С0421С ()
			{
				// Resolved on first use, then called on class_ref.
				if (id_bСС0421С0421С == IntPtr.Zero)
					id_bСС0421С0421С = JNIEnv.GetStaticMethodID (class_ref, "bСС0421С0421С", "()I");
				try {
					return JNIEnv.CallStaticIntMethod  (class_ref, id_bСС0421С0421С);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setActuatorArray, which takes an int array and returns a
			/// Builder reference.
			/// </summary>
			static Delegate cb_setActuatorArray_arrayI;
			#pragma warning disable 0169
			/// <summary>
			/// Handler for subclasses that override SetActuatorArray.
			/// </summary>
			static Delegate GetSetActuatorArray_arrayIHandler ()
			{
				if (cb_setActuatorArray_arrayI == null)
					cb_setActuatorArray_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetActuatorArray_arrayI);
				return cb_setActuatorArray_arrayI;
			}

			static IntPtr n_SetActuatorArray_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java array argument into a managed int[] without taking ownership of
				// native_p0.
				int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
				// The override runs before the copy-back, so whatever it did to p0 is what the
				// copy-back writes.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetActuatorArray (p0));
				// Writes any in-place changes the override made to p0 back into the Java caller's
				// array. Skipped when p0 is null.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of the Java Builder's setActuatorArray.
			/// </summary>
			static IntPtr id_setActuatorArray_arrayI;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setActuatorArray' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[Register ("setActuatorArray", "([I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetActuatorArray_arrayIHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetActuatorArray (int[] p0)
			{
				if (id_setActuatorArray_arrayI == IntPtr.Zero)
					id_setActuatorArray_arrayI = JNIEnv.GetMethodID (class_ref, "setActuatorArray", "([I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				// Copies p0 into a new Java int array before the call. Changes Java makes to that
				// array reach p0 only through the copy-back in finally.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __ret;
					// Either dispatch path wraps the returned Builder with TransferLocalRef. The
					// result is held in __ret so the finally block can run its copy-back before
					// the method returns.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setActuatorArray_arrayI, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActuatorArray", "([I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs even if the call throws: copies the Java array back into p0 so
					// Java-side edits reach the caller, then frees the local array reference.
					// Example: with p0 = {1, 2, 3}, if Java sets element 0 to 9, p0 reads {9, 2,
					// 3} afterwards. With a null p0, neither step runs.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Callback delegate for setBitsPerSample.
			/// </summary>
			static Delegate cb_setBitsPerSample_I;
			#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapped setter callback on first request.
			/// </summary>
			static Delegate GetSetBitsPerSample_IHandler ()
			{
				if (cb_setBitsPerSample_I == null)
					cb_setBitsPerSample_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBitsPerSample_I);
				return cb_setBitsPerSample_I;
			}

			/// <summary>
			/// Calls the managed, possibly overridden, SetBitsPerSample and returns a local JNI
			/// handle for the Builder it gives back.
			/// </summary>
			static IntPtr n_SetBitsPerSample_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBitsPerSample (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of the Java Builder's setBitsPerSample.
			/// </summary>
			static IntPtr id_setBitsPerSample_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setBitsPerSample' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBitsPerSample", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetBitsPerSample_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetBitsPerSample (int p0)
			{
				if (id_setBitsPerSample_I == IntPtr.Zero)
					id_setBitsPerSample_I = JNIEnv.GetMethodID (class_ref, "setBitsPerSample", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// An int argument needs no Java object, so nothing has to be freed afterwards.
					__args [0] = new JValue (p0);
					// Returns a wrapper for the Builder Java hands back, so calls can chain, e.g.
					// new Builder().SetBitsPerSample(16).SetNumberOfChannels(2).Build().
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBitsPerSample_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitsPerSample", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setCompressionScheme.
			/// </summary>
			static Delegate cb_setCompressionScheme_I;
			#pragma warning disable 0169
			/// <summary>
			/// Handler found through the Register attribute on SetCompressionScheme.
			/// </summary>
			static Delegate GetSetCompressionScheme_IHandler ()
			{
				if (cb_setCompressionScheme_I == null)
					cb_setCompressionScheme_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetCompressionScheme_I);
				return cb_setCompressionScheme_I;
			}

			/// <summary>
			/// Forwards Java's int to the managed setter and returns the resulting Builder's
			/// handle.
			/// </summary>
			static IntPtr n_SetCompressionScheme_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetCompressionScheme (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setCompressionScheme.
			/// </summary>
			static IntPtr id_setCompressionScheme_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setCompressionScheme' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCompressionScheme", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetCompressionScheme_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetCompressionScheme (int p0)
			{
				if (id_setCompressionScheme_I == IntPtr.Zero)
					id_setCompressionScheme_I = JNIEnv.GetMethodID (class_ref, "setCompressionScheme", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual call for the exact type, non-virtual call for a subclass. The
					// returned Builder is wrapped with TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCompressionScheme_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompressionScheme", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setEncoding.
			/// </summary>
			static Delegate cb_setEncoding_I;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the setEncoding callback once.
			/// </summary>
			static Delegate GetSetEncoding_IHandler ()
			{
				if (cb_setEncoding_I == null)
					cb_setEncoding_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetEncoding_I);
				return cb_setEncoding_I;
			}

			/// <summary>
			/// Java-to-managed bridge for SetEncoding.
			/// </summary>
			static IntPtr n_SetEncoding_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetEncoding (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setEncoding.
			/// </summary>
			static IntPtr id_setEncoding_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setEncoding' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setEncoding", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetEncoding_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetEncoding (int p0)
			{
				if (id_setEncoding_I == IntPtr.Zero)
					id_setEncoding_I = JNIEnv.GetMethodID (class_ref, "setEncoding", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch and wrapping as the other int setters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setEncoding_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEncoding", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setFilePath, whose argument arrives as a Java string
			/// reference.
			/// </summary>
			static Delegate cb_setFilePath_Ljava_lang_String_;
			#pragma warning disable 0169
			/// <summary>
			/// Handler for overrides of SetFilePath.
			/// </summary>
			static Delegate GetSetFilePath_Ljava_lang_String_Handler ()
			{
				if (cb_setFilePath_Ljava_lang_String_ == null)
					cb_setFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFilePath_Ljava_lang_String_);
				return cb_setFilePath_Ljava_lang_String_;
			}

			static IntPtr n_SetFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java string argument to a .NET string without releasing it, since
				// the Java caller still owns that reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Builder returned by the managed setter is turned into a local handle for
				// Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFilePath (p0));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setFilePath.
			/// </summary>
			static IntPtr id_setFilePath_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setFilePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFilePath", "(Ljava/lang/String;)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetFilePath_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetFilePath (string p0)
			{
				if (id_setFilePath_Ljava_lang_String_ == IntPtr.Zero)
					id_setFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFilePath", "(Ljava/lang/String;)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				// Creates a Java string from p0 to pass to Java. The local reference is deleted in
				// finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __ret;
					// The returned Builder is held in __ret so the string reference can be freed
					// before returning.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setFilePath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFilePath", "(Ljava/lang/String;)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the Java string even when the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback delegate for setHapticDataLength.
			/// </summary>
			static Delegate cb_setHapticDataLength_I;
			#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapped callback for SetHapticDataLength once.
			/// </summary>
			static Delegate GetSetHapticDataLength_IHandler ()
			{
				if (cb_setHapticDataLength_I == null)
					cb_setHapticDataLength_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetHapticDataLength_I);
				return cb_setHapticDataLength_I;
			}

			/// <summary>
			/// Passes Java's int to the managed setter and returns the Builder handle.
			/// </summary>
			static IntPtr n_SetHapticDataLength_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetHapticDataLength (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setHapticDataLength.
			/// </summary>
			static IntPtr id_setHapticDataLength_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setHapticDataLength' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHapticDataLength", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetHapticDataLength_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetHapticDataLength (int p0)
			{
				if (id_setHapticDataLength_I == IntPtr.Zero)
					id_setHapticDataLength_I = JNIEnv.GetMethodID (class_ref, "setHapticDataLength", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch as the other setters, with the int passed as a single JValue.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setHapticDataLength_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHapticDataLength", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setHapticDataStartByteOffset.
			/// </summary>
			static Delegate cb_setHapticDataStartByteOffset_I;
			#pragma warning disable 0169
			/// <summary>
			/// Handler for overrides of SetHapticDataStartByteOffset.
			/// </summary>
			static Delegate GetSetHapticDataStartByteOffset_IHandler ()
			{
				if (cb_setHapticDataStartByteOffset_I == null)
					cb_setHapticDataStartByteOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetHapticDataStartByteOffset_I);
				return cb_setHapticDataStartByteOffset_I;
			}

			/// <summary>
			/// Java-to-managed bridge for SetHapticDataStartByteOffset.
			/// </summary>
			static IntPtr n_SetHapticDataStartByteOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetHapticDataStartByteOffset (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setHapticDataStartByteOffset.
			/// </summary>
			static IntPtr id_setHapticDataStartByteOffset_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setHapticDataStartByteOffset' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHapticDataStartByteOffset", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetHapticDataStartByteOffset_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetHapticDataStartByteOffset (int p0)
			{
				if (id_setHapticDataStartByteOffset_I == IntPtr.Zero)
					id_setHapticDataStartByteOffset_I = JNIEnv.GetMethodID (class_ref, "setHapticDataStartByteOffset", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The Builder result is wrapped on either dispatch branch.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setHapticDataStartByteOffset_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHapticDataStartByteOffset", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setMajorVersion.
			/// </summary>
			static Delegate cb_setMajorVersion_I;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the setMajorVersion callback once.
			/// </summary>
			static Delegate GetSetMajorVersion_IHandler ()
			{
				if (cb_setMajorVersion_I == null)
					cb_setMajorVersion_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetMajorVersion_I);
				return cb_setMajorVersion_I;
			}

			/// <summary>
			/// Forwards the int to the managed SetMajorVersion and returns the Builder handle.
			/// </summary>
			static IntPtr n_SetMajorVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMajorVersion (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setMajorVersion.
			/// </summary>
			static IntPtr id_setMajorVersion_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setMajorVersion' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMajorVersion", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetMajorVersion_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetMajorVersion (int p0)
			{
				if (id_setMajorVersion_I == IntPtr.Zero)
					id_setMajorVersion_I = JNIEnv.GetMethodID (class_ref, "setMajorVersion", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual call for the exact Builder type, non-virtual call for a subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setMajorVersion_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMajorVersion", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setMinorVersion.
			/// </summary>
			static Delegate cb_setMinorVersion_I;
			#pragma warning disable 0169
			/// <summary>
			/// Handler for overrides of SetMinorVersion.
			/// </summary>
			static Delegate GetSetMinorVersion_IHandler ()
			{
				if (cb_setMinorVersion_I == null)
					cb_setMinorVersion_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetMinorVersion_I);
				return cb_setMinorVersion_I;
			}

			/// <summary>
			/// Java-to-managed bridge for SetMinorVersion.
			/// </summary>
			static IntPtr n_SetMinorVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMinorVersion (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setMinorVersion.
			/// </summary>
			static IntPtr id_setMinorVersion_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setMinorVersion' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinorVersion", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetMinorVersion_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetMinorVersion (int p0)
			{
				if (id_setMinorVersion_I == IntPtr.Zero)
					id_setMinorVersion_I = JNIEnv.GetMethodID (class_ref, "setMinorVersion", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch and Builder wrapping as the other int setters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setMinorVersion_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinorVersion", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setNumberOfChannels.
			/// </summary>
			static Delegate cb_setNumberOfChannels_I;
			#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapped callback for SetNumberOfChannels on first request.
			/// </summary>
			static Delegate GetSetNumberOfChannels_IHandler ()
			{
				if (cb_setNumberOfChannels_I == null)
					cb_setNumberOfChannels_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetNumberOfChannels_I);
				return cb_setNumberOfChannels_I;
			}

			/// <summary>
			/// Passes the channel count from Java to the managed setter.
			/// </summary>
			static IntPtr n_SetNumberOfChannels_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNumberOfChannels (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setNumberOfChannels.
			/// </summary>
			static IntPtr id_setNumberOfChannels_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setNumberOfChannels' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setNumberOfChannels", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetNumberOfChannels_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetNumberOfChannels (int p0)
			{
				if (id_setNumberOfChannels_I == IntPtr.Zero)
					id_setNumberOfChannels_I = JNIEnv.GetMethodID (class_ref, "setNumberOfChannels", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Dispatch and wrapping follow the other setters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setNumberOfChannels_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNumberOfChannels", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setSampleHertz.
			/// </summary>
			static Delegate cb_setSampleHertz_I;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the setSampleHertz callback once.
			/// </summary>
			static Delegate GetSetSampleHertz_IHandler ()
			{
				if (cb_setSampleHertz_I == null)
					cb_setSampleHertz_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSampleHertz_I);
				return cb_setSampleHertz_I;
			}

			/// <summary>
			/// Java-to-managed bridge for SetSampleHertz.
			/// </summary>
			static IntPtr n_SetSampleHertz_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSampleHertz (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setSampleHertz.
			/// </summary>
			static IntPtr id_setSampleHertz_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setSampleHertz' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSampleHertz", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetSampleHertz_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetSampleHertz (int p0)
			{
				if (id_setSampleHertz_I == IntPtr.Zero)
					id_setSampleHertz_I = JNIEnv.GetMethodID (class_ref, "setSampleHertz", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual call for the exact type, non-virtual call on ThresholdClass for a
					// subclass. Either way the returned Builder is wrapped.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setSampleHertz_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleHertz", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setTotalFileLength.
			/// </summary>
			static Delegate cb_setTotalFileLength_I;
			#pragma warning disable 0169
			/// <summary>
			/// Handler for overrides of SetTotalFileLength.
			/// </summary>
			static Delegate GetSetTotalFileLength_IHandler ()
			{
				if (cb_setTotalFileLength_I == null)
					cb_setTotalFileLength_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTotalFileLength_I);
				return cb_setTotalFileLength_I;
			}

			/// <summary>
			/// Forwards Java's int to the managed SetTotalFileLength and returns the Builder
			/// handle.
			/// </summary>
			static IntPtr n_SetTotalFileLength_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTotalFileLength (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of setTotalFileLength.
			/// </summary>
			static IntPtr id_setTotalFileLength_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.models']/class[@name='HapticFileInformation.Builder']/method[@name='setTotalFileLength' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTotalFileLength", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;", "GetSetTotalFileLength_IHandler")]
			public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder SetTotalFileLength (int p0)
			{
				if (id_setTotalFileLength_I == IntPtr.Zero)
					id_setTotalFileLength_I = JNIEnv.GetMethodID (class_ref, "setTotalFileLength", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch and wrapping as every other Builder setter.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallObjectMethod (Handle, id_setTotalFileLength_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTotalFileLength", "(I)Lcom/cydarix/hapticmediasdk/models/HapticFileInformation$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

	}
}
