/*
 * Exposes the Java class com/cydarix/content/HapticHeaderUtils to managed code through JNI, as a
 * subclass of HeaderUtils. Each member looks up its Java field or method ID on first use and
 * caches it in a static IntPtr, where IntPtr.Zero means it has not been looked up yet. After that,
 * the member calls JNIEnv either on class_ref or on this object's Handle. Each instance member
 * also has a static n_ connector and a Get…Handler factory, so that Java code can call back into
 * managed overrides. A Java handle must be attached by a constructor before any instance member is
 * used, because every instance call goes through Handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Cydarix.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']"
	[global::Android.Runtime.Register ("com/cydarix/content/HapticHeaderUtils", DoNotGenerateAcw=true)]
	public class HapticHeaderUtils : global::Com.Cydarix.Content.HeaderUtils {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/field[@name='b042104210421С04210421']"
		[Register ("b042104210421С04210421")]
		public static int StaticIntField1 {
			// On first use the getter resolves the field ID with JNI type signature "I" (a Java
			// int). After that it reads the value from the Java class on every access, so the
			// managed side keeps no copy that could go stale.
			get {
				if (staticIntField1_jfieldId == IntPtr.Zero)
					staticIntField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b042104210421С04210421", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticIntField1_jfieldId);
			}
			// The setter writes straight into the Java static field, so Java code reading that
			// field afterwards sees the new value.
			set {
				if (staticIntField1_jfieldId == IntPtr.Zero)
					staticIntField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b042104210421С04210421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticIntField1_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Holds the JNI field ID for StaticIntField1. The getter and setter share it, so the
		/// lookup happens once for both.
		/// </summary>
		static IntPtr staticIntField1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/field[@name='b04210421С042104210421']"
		[Register ("b04210421С042104210421")]
		public static int StaticIntField2 {
			// Same read-on-every-access pattern as StaticIntField1, against the Java field named
			// in its Register attribute.
			get {
				if (staticIntField2_jfieldId == IntPtr.Zero)
					staticIntField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421С042104210421", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticIntField2_jfieldId);
			}
			set {
				if (staticIntField2_jfieldId == IntPtr.Zero)
					staticIntField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04210421С042104210421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticIntField2_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Shared field ID cache for the StaticIntField2 getter and setter.
		/// </summary>
		static IntPtr staticIntField2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/field[@name='b0421СС042104210421']"
		[Register ("b0421СС042104210421")]
		public static int StaticIntField3 {
			// Same pattern as StaticIntField1, against its own registered Java field.
			get {
				if (staticIntField3_jfieldId == IntPtr.Zero)
					staticIntField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421СС042104210421", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticIntField3_jfieldId);
			}
			set {
				if (staticIntField3_jfieldId == IntPtr.Zero)
					staticIntField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0421СС042104210421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticIntField3_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Shared field ID cache for StaticIntField3.
		/// </summary>
		static IntPtr staticIntField3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/field[@name='bССС042104210421']"
		[Register ("bССС042104210421")]
		public static int StaticIntField4 {
			// Same pattern as StaticIntField1, against its own registered Java field.
			get {
				if (staticIntField4_jfieldId == IntPtr.Zero)
					staticIntField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bССС042104210421", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticIntField4_jfieldId);
			}
			set {
				if (staticIntField4_jfieldId == IntPtr.Zero)
					staticIntField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bССС042104210421", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticIntField4_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Shared field ID cache for StaticIntField4.
		/// </summary>
		static IntPtr staticIntField4_jfieldId;

		/// <summary>
		/// JNIEnv.FindClass fills this on the first access of class_ref. It is passed by ref so
		/// that later accesses reuse the stored class reference instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// This hides the base class_ref, so every ID in this class is looked up on
		/// com/cydarix/content/HapticHeaderUtils rather than on HeaderUtils.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/content/HapticHeaderUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that holds the bound implementation. The nonvirtual branch of each
		/// instance member calls into this class directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every instance member compares this with GetType(). When they are equal, the object is
		/// exactly HapticHeaderUtils and a normal virtual call is right. A managed subclass takes
		/// the nonvirtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HapticHeaderUtils); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected HapticHeaderUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is used only when the object being
		/// built is exactly HapticHeaderUtils.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/constructor[@name='HapticHeaderUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HapticHeaderUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type,
				// so that Java calls reach that subclass's overrides. The "()V" signature selects
				// its no-argument constructor.
				if (GetType () != typeof (HapticHeaderUtils)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps so that SetHandle binds the handle before
					// the Java constructor runs. A callback made from inside that constructor can
					// then find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: the constructor ID is looked up once on class_ref and reused
				// for every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getContentUUID;
		static IntPtr id_getContentUUID;
		/// <summary>
		/// Java calls this when Java code invokes getContentUUID on the Java object of a managed
		/// subclass. It finds the managed wrapper for native__this without taking ownership of that
		/// reference, then returns the managed property's value as a new Java string.
		/// </summary>
		static IntPtr n_GetContentUUID (IntPtr jnienv, IntPtr native__this)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ContentUUID);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetContentUUID once and reuses it. The getter's Register
		/// attribute names this method, so the runtime can bind the Java method to it.
		/// </summary>
		static Delegate GetGetContentUUIDHandler ()
		{
			if (cb_getContentUUID == null)
				cb_getContentUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentUUID);
			return cb_getContentUUID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='getContentUUID' and count(parameter)=0]"
		public override string ContentUUID {
			[Register ("getContentUUID", "()Ljava/lang/String;", "GetGetContentUUIDHandler")]
			get {
				if (id_getContentUUID == IntPtr.Zero)
					id_getContentUUID = JNIEnv.GetMethodID (class_ref, "getContentUUID", "()Ljava/lang/String;");
				try {
					// For an exact HapticHeaderUtils a virtual call is made. For a managed
					// subclass, for example one whose override reads base.ContentUUID, a virtual
					// call would be sent by Java back to that override and loop forever. So the
					// Java implementation on ThresholdClass is called nonvirtually instead, and
					// GetString takes over the local reference that is returned.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContentUUID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentUUID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getEncryption;
		static IntPtr id_getEncryption;
		/// <summary>
		/// Java calls this for getEncryption on a managed subclass's Java object. It returns the
		/// managed override's int directly, with no reference to convert or release.
		/// </summary>
		static int n_GetEncryption (IntPtr jnienv, IntPtr native__this)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Encryption;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the connector delegate named in Encryption's Register attribute.
		/// </summary>
		static Delegate GetGetEncryptionHandler ()
		{
			if (cb_getEncryption == null)
				cb_getEncryption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEncryption);
			return cb_getEncryption;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='getEncryption' and count(parameter)=0]"
		public override int Encryption {
			[Register ("getEncryption", "()I", "GetGetEncryptionHandler")]
			get {
				if (id_getEncryption == IntPtr.Zero)
					id_getEncryption = JNIEnv.GetMethodID (class_ref, "getEncryption", "()I");
				try {
					// Same virtual/nonvirtual split as ContentUUID. The nonvirtual branch looks up
					// the method ID on ThresholdClass on every call, instead of using the ID
					// cached from class_ref.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getEncryption);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncryption", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getMajorVersionNumber;
		static IntPtr id_getMajorVersionNumber;
		/// <summary>
		/// Java calls this to reach a managed override of MajorVersionNumber.
		/// </summary>
		static int n_GetMajorVersionNumber (IntPtr jnienv, IntPtr native__this)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MajorVersionNumber;
		}

#pragma warning disable 0169
		static Delegate GetGetMajorVersionNumberHandler ()
		{
			if (cb_getMajorVersionNumber == null)
				cb_getMajorVersionNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMajorVersionNumber);
			return cb_getMajorVersionNumber;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='getMajorVersionNumber' and count(parameter)=0]"
		public override int MajorVersionNumber {
			[Register ("getMajorVersionNumber", "()I", "GetGetMajorVersionNumberHandler")]
			get {
				if (id_getMajorVersionNumber == IntPtr.Zero)
					id_getMajorVersionNumber = JNIEnv.GetMethodID (class_ref, "getMajorVersionNumber", "()I");
				try {
					// Same dispatch rule as Encryption: a virtual call for the exact type, and a
					// nonvirtual call to the Java code for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMajorVersionNumber);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMajorVersionNumber", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getMinorVersionNumber;
		static IntPtr id_getMinorVersionNumber;
		/// <summary>
		/// Java calls this to reach a managed override of MinorVersionNumber.
		/// </summary>
		static int n_GetMinorVersionNumber (IntPtr jnienv, IntPtr native__this)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinorVersionNumber;
		}

#pragma warning disable 0169
		static Delegate GetGetMinorVersionNumberHandler ()
		{
			if (cb_getMinorVersionNumber == null)
				cb_getMinorVersionNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinorVersionNumber);
			return cb_getMinorVersionNumber;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='getMinorVersionNumber' and count(parameter)=0]"
		public override int MinorVersionNumber {
			[Register ("getMinorVersionNumber", "()I", "GetGetMinorVersionNumberHandler")]
			get {
				if (id_getMinorVersionNumber == IntPtr.Zero)
					id_getMinorVersionNumber = JNIEnv.GetMethodID (class_ref, "getMinorVersionNumber", "()I");
				try {
					// Same dispatch rule as Encryption.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMinorVersionNumber);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinorVersionNumber", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getNumChannels;
		static IntPtr id_getNumChannels;
		/// <summary>
		/// Java calls this to reach a managed override of NumChannels.
		/// </summary>
		static int n_GetNumChannels (IntPtr jnienv, IntPtr native__this)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumChannels;
		}

#pragma warning disable 0169
		static Delegate GetGetNumChannelsHandler ()
		{
			if (cb_getNumChannels == null)
				cb_getNumChannels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumChannels);
			return cb_getNumChannels;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='getNumChannels' and count(parameter)=0]"
		public override int NumChannels {
			[Register ("getNumChannels", "()I", "GetGetNumChannelsHandler")]
			get {
				if (id_getNumChannels == IntPtr.Zero)
					id_getNumChannels = JNIEnv.GetMethodID (class_ref, "getNumChannels", "()I");
				try {
					// Same dispatch rule as Encryption.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getNumChannels);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumChannels", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID for StaticIntMethod1, looked up with signature "()I" (no
		/// arguments, returns a Java int).
		/// </summary>
		static IntPtr id_staticIntMethod1;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='b0421С0421042104210421' and count(parameter)=0]"
		[Register ("b0421С0421042104210421", "()I", "")]
		public static unsafe int StaticIntMethod1 ()
		{
			if (id_staticIntMethod1 == IntPtr.Zero)
				id_staticIntMethod1 = JNIEnv.GetStaticMethodID (class_ref, "b0421С0421042104210421", "()I");
			try {
				// A static method has no instance and no override to choose between, so the call
				// goes straight to class_ref with no dispatch check.
				return JNIEnv.CallStaticIntMethod (class_ref, id_staticIntMethod1);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for StaticIntMethod2.
		/// </summary>
		static IntPtr id_staticIntMethod2;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='bС0421С042104210421' and count(parameter)=0]"
		[Register ("bС0421С042104210421", "()I", "")]
		public static unsafe int StaticIntMethod2 ()
		{
			if (id_staticIntMethod2 == IntPtr.Zero)
				id_staticIntMethod2 = JNIEnv.GetStaticMethodID (class_ref, "bС0421С042104210421", "()I");
			try {
				// Same direct static call as StaticIntMethod1.
				return JNIEnv.CallStaticIntMethod (class_ref, id_staticIntMethod2);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for StaticIntMethod3.
		/// </summary>
		static IntPtr id_staticIntMethod3;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='bСС0421042104210421' and count(parameter)=0]"
		[Register ("bСС0421042104210421", "()I", "")]
		public static unsafe int StaticIntMethod3 ()
		{
			if (id_staticIntMethod3 == IntPtr.Zero)
				id_staticIntMethod3 = JNIEnv.GetStaticMethodID (class_ref, "bСС0421042104210421", "()I");
			try {
				// Same direct static call as StaticIntMethod1.
				return JNIEnv.CallStaticIntMethod (class_ref, id_staticIntMethod3);
			} finally {
			}
		}

		static Delegate cb_calculateBlockRate;
		static IntPtr id_calculateBlockRate;
		/// <summary>
		/// Java calls this to reach a managed override of CalculateBlockRate.
		/// </summary>
		static int n_CalculateBlockRate (IntPtr jnienv, IntPtr native__this)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateBlockRate ();
		}

#pragma warning disable 0169
		static Delegate GetCalculateBlockRateHandler ()
		{
			if (cb_calculateBlockRate == null)
				cb_calculateBlockRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CalculateBlockRate);
			return cb_calculateBlockRate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='calculateBlockRate' and count(parameter)=0]"
		[Register ("calculateBlockRate", "()I", "GetCalculateBlockRateHandler")]
		public override int CalculateBlockRate ()
		{
			if (id_calculateBlockRate == IntPtr.Zero)
				id_calculateBlockRate = JNIEnv.GetMethodID (class_ref, "calculateBlockRate", "()I");
			try {
				// Same dispatch rule as Encryption. For a subclass, the Java calculateBlockRate
				// runs nonvirtually, so base calls do not loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_calculateBlockRate);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateBlockRate", "()I"));
			} finally {
			}
		}

		static Delegate cb_calculateBlockSize;
		static IntPtr id_calculateBlockSize;
		/// <summary>
		/// Java calls this to reach a managed override of CalculateBlockSize.
		/// </summary>
		static int n_CalculateBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateBlockSize ();
		}

#pragma warning disable 0169
		static Delegate GetCalculateBlockSizeHandler ()
		{
			if (cb_calculateBlockSize == null)
				cb_calculateBlockSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CalculateBlockSize);
			return cb_calculateBlockSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='calculateBlockSize' and count(parameter)=0]"
		[Register ("calculateBlockSize", "()I", "GetCalculateBlockSizeHandler")]
		public override int CalculateBlockSize ()
		{
			if (id_calculateBlockSize == IntPtr.Zero)
				id_calculateBlockSize = JNIEnv.GetMethodID (class_ref, "calculateBlockSize", "()I");
			try {
				// Same dispatch rule as Encryption.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_calculateBlockSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateBlockSize", "()I"));
			} finally {
			}
		}

		static Delegate cb_calculateByteOffsetIntoHapticData_I;
		static IntPtr id_calculateByteOffsetIntoHapticData_I;
		/// <summary>
		/// Java calls this with the int argument p0, which is passed unchanged to the managed
		/// override.
		/// </summary>
		static int n_CalculateByteOffsetIntoHapticData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateByteOffsetIntoHapticData (p0);
		}

#pragma warning disable 0169
		static Delegate GetCalculateByteOffsetIntoHapticData_IHandler ()
		{
			if (cb_calculateByteOffsetIntoHapticData_I == null)
				cb_calculateByteOffsetIntoHapticData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CalculateByteOffsetIntoHapticData_I);
			return cb_calculateByteOffsetIntoHapticData_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='calculateByteOffsetIntoHapticData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("calculateByteOffsetIntoHapticData", "(I)I", "GetCalculateByteOffsetIntoHapticData_IHandler")]
		public override unsafe int CalculateByteOffsetIntoHapticData (int p0)
		{
			if (id_calculateByteOffsetIntoHapticData_I == IntPtr.Zero)
				id_calculateByteOffsetIntoHapticData_I = JNIEnv.GetMethodID (class_ref, "calculateByteOffsetIntoHapticData", "(I)I");
			try {
				// The array holds one JValue for each Java parameter, in signature order. It lives
				// on the stack, so nothing is left to free after the call returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_calculateByteOffsetIntoHapticData_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateByteOffsetIntoHapticData", "(I)I"), __args);
			} finally {
			}
		}

		static Delegate cb_dispose;
		static IntPtr id_dispose;
		/// <summary>
		/// Java calls this to run a managed override of Dispose on a subclass's Java object.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}

#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public override void Dispose ()
		{
			// This member only calls the Java dispose() method. Nothing here releases Handle or
			// the managed wrapper.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dispose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
			} finally {
			}
		}

		static Delegate cb_setEncryptedHSI_Ljava_nio_ByteBuffer_I;
		static IntPtr id_setEncryptedHSI_Ljava_nio_ByteBuffer_I;
		/// <summary>
		/// Wraps native_p0 as a managed ByteBuffer without taking ownership of the reference, then
		/// passes it to the managed override together with p1.
		/// </summary>
		static void n_SetEncryptedHSI_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			HapticHeaderUtils __this = global::Java.Lang.Object.GetObject<HapticHeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEncryptedHSI (p0, p1);
		}

#pragma warning disable 0169
		static Delegate GetSetEncryptedHSI_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_setEncryptedHSI_Ljava_nio_ByteBuffer_I == null)
				cb_setEncryptedHSI_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetEncryptedHSI_Ljava_nio_ByteBuffer_I);
			return cb_setEncryptedHSI_Ljava_nio_ByteBuffer_I;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HapticHeaderUtils']/method[@name='setEncryptedHSI' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int']]"
		[Register ("setEncryptedHSI", "(Ljava/nio/ByteBuffer;I)V", "GetSetEncryptedHSI_Ljava_nio_ByteBuffer_IHandler")]
		public override unsafe void SetEncryptedHSI (global::Java.Nio.ByteBuffer p0, int p1)
		{
			if (id_setEncryptedHSI_Ljava_nio_ByteBuffer_I == IntPtr.Zero)
				id_setEncryptedHSI_Ljava_nio_ByteBuffer_I = JNIEnv.GetMethodID (class_ref, "setEncryptedHSI", "(Ljava/nio/ByteBuffer;I)V");
			try {
				// The buffer goes first and the int second, matching "(Ljava/nio/ByteBuffer;I)V".
				// The buffer is passed to Java as its JNI handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEncryptedHSI_Ljava_nio_ByteBuffer_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEncryptedHSI", "(Ljava/nio/ByteBuffer;I)V"), __args);
			} finally {
			}
		}

	}
}
