/*
 * Lets .NET code subclass a Java abstract class and be called from Java through JNI. Java calls to
 * the instance getters and methods reach the matching static n_ callback. That callback finds the
 * managed peer object and forwards to the abstract member a subclass overrides. Three static int
 * fields and one static int method are reached the other way, from .NET into Java. They use field
 * and method IDs looked up once and cached in static fields. Every JNI lookup goes through
 * class_ref, which resolves the Java class on first use and reuses the handle.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Cydarix.Content {
	[global::Android.Runtime.RegisterAttribute ("com/cydarix/content/HeaderUtils", DoNotGenerateAcw=true)]
	public abstract class HeaderUtils : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for StaticFieldA, zero until that property is first read or written; the
		/// getter and setter share it, so whichever runs first fills it.
		/// </summary>
		static IntPtr staticFieldA_jfieldId;

		static IntPtr staticFieldB_jfieldId;

		static IntPtr staticFieldC_jfieldId;

		/// <summary>
		/// Filled by FindClass through the ref argument on the first class_ref access; later
		/// accesses reuse it instead of searching for the class again.
		/// </summary>
		internal new  static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/cydarix/content/HeaderUtils", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base class which Java class this binding stands for, using
		/// the same cached handle as every static lookup here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HeaderUtils); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected HeaderUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		/// <summary>
		/// Creates the Java object behind a new managed instance by calling the Java no-argument
		/// constructor ()V.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public HeaderUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object first, so no
			// second Java instance is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the Java type registered
				// for GetType(), so Java calls to overridden members come back to it; otherwise
				// the bound class is built with a cached constructor ID.
				if (GetType () != typeof (HeaderUtils)) {
					// TransferLocalRef hands the local reference returned by StartCreateInstance
					// over to this object.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor method ID is looked up only once and then kept for later
				// instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate handed to Java when getContentUUID is bound to native code; the handler getter
		/// below builds it on first request and returns the same delegate after that.
		/// </summary>
		static Delegate cb_getContentUUID;
#pragma warning disable 0169
		static Delegate GetGetContentUUIDHandler ()
		{
			if (cb_getContentUUID == null)
				cb_getContentUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentUUID);
			return cb_getContentUUID;
		}

		/// <summary>
		/// DoNotTransfer leaves the incoming JNI reference owned by the Java caller. The managed
		/// string from ContentUUID is turned into a new Java string, and that handle goes back to
		/// Java as the result.
		/// </summary>
		static IntPtr n_GetContentUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ContentUUID);
		}
#pragma warning restore 0169

		static Delegate cb_getEncryption;
#pragma warning disable 0169
		static Delegate GetGetEncryptionHandler ()
		{
			if (cb_getEncryption == null)
				cb_getEncryption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEncryption);
			return cb_getEncryption;
		}

		/// <summary>
		/// Int results need no conversion and pass straight back to Java, as in the other int
		/// callbacks below.
		/// </summary>
		static int n_GetEncryption (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Encryption;
		}
#pragma warning restore 0169

		static Delegate cb_getMajorVersionNumber;
#pragma warning disable 0169
		static Delegate GetGetMajorVersionNumberHandler ()
		{
			if (cb_getMajorVersionNumber == null)
				cb_getMajorVersionNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMajorVersionNumber);
			return cb_getMajorVersionNumber;
		}

		static int n_GetMajorVersionNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MajorVersionNumber;
		}
#pragma warning restore 0169

		static Delegate cb_getMinorVersionNumber;
#pragma warning disable 0169
		static Delegate GetGetMinorVersionNumberHandler ()
		{
			if (cb_getMinorVersionNumber == null)
				cb_getMinorVersionNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinorVersionNumber);
			return cb_getMinorVersionNumber;
		}

		static int n_GetMinorVersionNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinorVersionNumber;
		}
#pragma warning restore 0169

		static Delegate cb_getNumChannels;
#pragma warning disable 0169
		static Delegate GetGetNumChannelsHandler ()
		{
			if (cb_getNumChannels == null)
				cb_getNumChannels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumChannels);
			return cb_getNumChannels;
		}

		static int n_GetNumChannels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumChannels;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each abstract getter below is implemented by a subclass. Its Register attribute pairs
		/// the Java method name and signature with the handler getter that supplies the callback.
		/// </summary>
		public abstract string ContentUUID {
			[Register ("getContentUUID", "()Ljava/lang/String;", "GetGetContentUUIDHandler")]
			get;
		}

		public abstract int Encryption {
			[Register ("getEncryption", "()I", "GetGetEncryptionHandler")]
			get;
		}

		public abstract int MajorVersionNumber {
			[Register ("getMajorVersionNumber", "()I", "GetGetMajorVersionNumberHandler")]
			get;
		}

		public abstract int MinorVersionNumber {
			[Register ("getMinorVersionNumber", "()I", "GetGetMinorVersionNumberHandler")]
			get;
		}

		public abstract int NumChannels {
			[Register ("getNumChannels", "()I", "GetGetNumChannelsHandler")]
			get;
		}

		/// <summary>
		/// The Java field name is kept exactly as written, because GetStaticFieldID looks it up by
		/// that name with type signature I (int).
		/// </summary>
		[Register ("b044Aъъ044A044Aъ")]
		public static int StaticFieldA {
			get {
				// Looks up the field ID on first access only; it is the same cache the setter
				// uses.
				if (staticFieldA_jfieldId == IntPtr.Zero)
					staticFieldA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъъ044A044Aъ", "I");
				// Reads the current value from the Java class each time; no copy is kept on the
				// .NET side.
				return JNIEnv.GetStaticIntField (class_ref, staticFieldA_jfieldId);
			}
			set {
				if (staticFieldA_jfieldId == IntPtr.Zero)
					staticFieldA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъъ044A044Aъ", "I");
				try {
					// Writes straight into the Java static field, so the next get, from either
					// side, sees the new value.
					JNIEnv.SetStaticField (class_ref, staticFieldA_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("bъ044Aъ044A044Aъ")]
		public static int StaticFieldB {
			get {
				if (staticFieldB_jfieldId == IntPtr.Zero)
					staticFieldB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044Aъ044A044Aъ", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticFieldB_jfieldId);
			}
			set {
				if (staticFieldB_jfieldId == IntPtr.Zero)
					staticFieldB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044Aъ044A044Aъ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticFieldB_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("bъъъ044A044Aъ")]
		public static int StaticFieldC {
			get {
				if (staticFieldC_jfieldId == IntPtr.Zero)
					staticFieldC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъъъ044A044Aъ", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticFieldC_jfieldId);
			}
			set {
				if (staticFieldC_jfieldId == IntPtr.Zero)
					staticFieldC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъъъ044A044Aъ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticFieldC_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached JNI method ID for StaticMethodA, zero until the first call.
		/// </summary>
		static IntPtr id_staticMethodA;
		[Register ("b044A044Aъ044A044Aъ", "()I", "")]
		public static int StaticMethodA ()
		{
			if (id_staticMethodA == IntPtr.Zero)
				id_staticMethodA = JNIEnv.GetStaticMethodID (class_ref, "b044A044Aъ044A044Aъ", "()I");
			try {
				// Calls the Java static method with no arguments and returns its int result
				// unchanged.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethodA);
			} finally {
			}
		}

		static Delegate cb_calculateBlockRate;
#pragma warning disable 0169
		static Delegate GetCalculateBlockRateHandler ()
		{
			if (cb_calculateBlockRate == null)
				cb_calculateBlockRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CalculateBlockRate);
			return cb_calculateBlockRate;
		}

		/// <summary>
		/// Called by Java for calculateBlockRate; resolves the managed peer and returns the
		/// subclass's result.
		/// </summary>
		static int n_CalculateBlockRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateBlockRate ();
		}
#pragma warning restore 0169

		[Register ("calculateBlockRate", "()I", "GetCalculateBlockRateHandler")]
		public abstract int CalculateBlockRate ();

		static Delegate cb_calculateBlockSize;
#pragma warning disable 0169
		static Delegate GetCalculateBlockSizeHandler ()
		{
			if (cb_calculateBlockSize == null)
				cb_calculateBlockSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CalculateBlockSize);
			return cb_calculateBlockSize;
		}

		/// <summary>
		/// Same forwarding as n_CalculateBlockRate, for calculateBlockSize.
		/// </summary>
		static int n_CalculateBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateBlockSize ();
		}
#pragma warning restore 0169

		[Register ("calculateBlockSize", "()I", "GetCalculateBlockSizeHandler")]
		public abstract int CalculateBlockSize ();

		static Delegate cb_calculateByteOffsetIntoHapticData_I;
#pragma warning disable 0169
		static Delegate GetCalculateByteOffsetIntoHapticData_IHandler ()
		{
			if (cb_calculateByteOffsetIntoHapticData_I == null)
				cb_calculateByteOffsetIntoHapticData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CalculateByteOffsetIntoHapticData_I);
			return cb_calculateByteOffsetIntoHapticData_I;
		}

		/// <summary>
		/// The int argument p0 arrives from Java as a plain int and is passed through unchanged to
		/// the override.
		/// </summary>
		static int n_CalculateByteOffsetIntoHapticData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateByteOffsetIntoHapticData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)I: one int in, one int out, both given to and taken from the subclass as
		/// they are.
		/// </summary>
		[Register ("calculateByteOffsetIntoHapticData", "(I)I", "GetCalculateByteOffsetIntoHapticData_IHandler")]
		public abstract int CalculateByteOffsetIntoHapticData (int p0);

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// A Java call to dispose reaches the subclass's Dispose implementation through this
		/// callback; nothing here releases the peer or its handle.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		[Register ("dispose", "()V", "GetDisposeHandler")]
		public abstract void Dispose ();

		static Delegate cb_setEncryptedHSI_Ljava_nio_ByteBuffer_I;
#pragma warning disable 0169
		static Delegate GetSetEncryptedHSI_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_setEncryptedHSI_Ljava_nio_ByteBuffer_I == null)
				cb_setEncryptedHSI_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetEncryptedHSI_Ljava_nio_ByteBuffer_I);
			return cb_setEncryptedHSI_Ljava_nio_ByteBuffer_I;
		}

		/// <summary>
		/// Both the peer and the buffer argument are resolved with DoNotTransfer, since the
		/// references belong to the Java caller. p0 is a managed wrapper for the Java ByteBuffer
		/// object, and p1 is passed along as is.
		/// </summary>
		static void n_SetEncryptedHSI_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Cydarix.Content.HeaderUtils __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Content.HeaderUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEncryptedHSI (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (Ljava/nio/ByteBuffer;I)V: takes a Java ByteBuffer and an int and returns
		/// nothing; a subclass supplies the body.
		/// </summary>
		[Register ("setEncryptedHSI", "(Ljava/nio/ByteBuffer;I)V", "GetSetEncryptedHSI_Ljava_nio_ByteBuffer_IHandler")]
		public abstract void SetEncryptedHSI (global::Java.Nio.ByteBuffer p0, int p1);

	}
}
