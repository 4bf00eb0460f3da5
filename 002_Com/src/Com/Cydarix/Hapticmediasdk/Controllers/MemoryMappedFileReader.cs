/*
 * Exposes a Java class to .NET by forwarding every member through JNI to the Java object or class
 * it wraps. Each member looks up its JNI field or method ID on first use, keeps it in a static
 * field, and reads, writes or calls the Java side through class_ref. Virtual members compare the
 * runtime type with ThresholdType and call Java virtually for this exact type, or nonvirtually
 * when a managed subclass is running. The n_ callbacks, reached through handler delegates named in
 * Register attributes, let Java calls land on managed overrides. Static int fields and static
 * methods touch only the Java class.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk.Controllers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/controllers/MemoryMappedFileReader", DoNotGenerateAcw=true)]
	public class MemoryMappedFileReader : global::Java.Lang.Object, IHapticFileReader {
		/// <summary>
		/// Cached JNI field ID for the first static int field; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr staticField1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/field[@name='b044A044Aъъъъ']"
		[Register ("b044A044Aъъъъ")]
		public static int StaticField1 {
			get {
				// The lookup runs once per process; "I" is the JNI descriptor for a Java int and
				// must match the Java field's type exactly, or the lookup fails.
				if (staticField1_jfieldId == IntPtr.Zero)
					staticField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044A044Aъъъъ", "I");
				// Reads the live Java value on every access, so a change made from Java code is
				// seen here at once.
				return JNIEnv.GetStaticIntField (class_ref, staticField1_jfieldId);
			}
			set {
				// The setter may run before the getter ever has, so it also has to perform the
				// lazy lookup.
				if (staticField1_jfieldId == IntPtr.Zero)
					staticField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044A044Aъъъъ", "I");
				try {
					// Writes straight into the Java static field; no managed copy of the value is
					// kept.
					JNIEnv.SetStaticField (class_ref, staticField1_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy-ID pattern as StaticField1; the registered names differ only in the order of
		/// their characters, so each lookup string must be kept exactly as written.
		/// </summary>
		static IntPtr staticField2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/field[@name='bъ044A044Aъъъ']"
		[Register ("bъ044A044Aъъъ")]
		public static int StaticField2 {
			get {
				if (staticField2_jfieldId == IntPtr.Zero)
					staticField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044A044Aъъъ", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField2_jfieldId);
			}
			set {
				if (staticField2_jfieldId == IntPtr.Zero)
					staticField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044A044Aъъъ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField2_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for the third static int field, filled on first get or set.
		/// </summary>
		static IntPtr staticField3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/field[@name='bъ044Aъъъъ']"
		[Register ("bъ044Aъъъъ")]
		public static int StaticField3 {
			get {
				if (staticField3_jfieldId == IntPtr.Zero)
					staticField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044Aъъъъ", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField3_jfieldId);
			}
			set {
				if (staticField3_jfieldId == IntPtr.Zero)
					staticField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044Aъъъъ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField3_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for the fourth static int field, filled on first get or set.
		/// </summary>
		static IntPtr staticField4_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/field[@name='bъъ044Aъъъ']"
		[Register ("bъъ044Aъъъ")]
		public static int StaticField4 {
			get {
				if (staticField4_jfieldId == IntPtr.Zero)
					staticField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъъ044Aъъъ", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField4_jfieldId);
			}
			set {
				if (staticField4_jfieldId == IntPtr.Zero)
					staticField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъъ044Aъъъ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField4_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// FindClass stores the class handle in java_class_handle through the ref argument, so the
		/// class is resolved once and the stored handle is reused by every static member and by
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/controllers/MemoryMappedFileReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the exact bound class; the virtual members compare
		/// against them to tell this class apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return MemoryMappedFileReader.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MemoryMappedFileReader); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the passed reference.
		/// </summary>
		protected MemoryMappedFileReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java (String, FileManager) constructor, used only on the exact-type
		/// path.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/constructor[@name='MemoryMappedFileReader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.cydarix.hapticmediasdk.utils.FileManager']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/cydarix/hapticmediasdk/utils/FileManager;)V", "")]
		public unsafe MemoryMappedFileReader (string p0, global::Com.Cydarix.Hapticmediasdk.Utils.FileManager p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example when Java
			// created the object first, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a JNI local reference to a Java string; it is deleted in the finally block
			// however construction ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments go into a stack buffer in the order of the constructor signature: the
				// string first, then the FileManager.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs its own Java wrapper class instantiated, so it cannot
				// use the cached constructor ID of this class.
				if (GetType () != typeof (MemoryMappedFileReader)) {
					// Passing GetType() makes the runtime create the Java class that stands for
					// the subclass; TransferLocalRef lets SetHandle take over the returned local
					// reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/cydarix/hapticmediasdk/utils/FileManager;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the newly allocated instance with the same
					// arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/cydarix/hapticmediasdk/utils/FileManager;)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up once and reused for later
				// instances.
				if (id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/cydarix/hapticmediasdk/utils/FileManager;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by invoking the cached constructor on the new handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_, __args);
			} finally {
				// Frees only the local reference to the string; any reference the Java object kept
				// to that string stays valid.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Cached delegate Java uses to call into the managed getter; created on first request.
		/// </summary>
		static Delegate cb_getBlockSizeMS;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute, not by a direct call, which is why the unused-member warning is silenced
		/// around it.
		/// </summary>
		static Delegate GetGetBlockSizeMSHandler ()
		{
			if (cb_getBlockSizeMS == null)
				cb_getBlockSizeMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockSizeMS);
			return cb_getBlockSizeMS;
		}

		/// <summary>
		/// Entry point when Java calls getBlockSizeMS; DoNotTransfer is used because the incoming
		/// reference belongs to the JNI call frame, not to this wrapper.
		/// </summary>
		static int n_GetBlockSizeMS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property lets a managed override supply the value.
			return __this.BlockSizeMS;
		}
#pragma warning restore 0169

		static IntPtr id_getBlockSizeMS;
		/// <summary>
		/// Cached delegate for the setter callback, built the same way as the getter's.
		/// </summary>
		static Delegate cb_setBlockSizeMS_I;
#pragma warning disable 0169
		static Delegate GetSetBlockSizeMS_IHandler ()
		{
			if (cb_setBlockSizeMS_I == null)
				cb_setBlockSizeMS_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBlockSizeMS_I);
			return cb_setBlockSizeMS_I;
		}

		static void n_SetBlockSizeMS_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter so a managed override receives the value sent
			// from Java.
			__this.BlockSizeMS = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setBlockSizeMS_I;
		/// <summary>
		/// Maps the Java getBlockSizeMS/setBlockSizeMS pair onto one int property.
		/// </summary>
		public virtual unsafe int BlockSizeMS {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='getBlockSizeMS' and count(parameter) = 0]"
			[Register ("getBlockSizeMS", "()I", "GetGetBlockSizeMSHandler")]
			get {
				if (id_getBlockSizeMS == IntPtr.Zero)
					id_getBlockSizeMS = JNIEnv.GetMethodID (class_ref, "getBlockSizeMS", "()I");
				try {
					// For the exact type a normal virtual call is fine; for a subclass a virtual
					// call would be routed back to the managed override, so a base call from that
					// override would recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBlockSizeMS);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockSizeMS", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='setBlockSizeMS' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBlockSizeMS", "(I)V", "GetSetBlockSizeMS_IHandler")]
			set {
				if (id_setBlockSizeMS_I == IntPtr.Zero)
					id_setBlockSizeMS_I = JNIEnv.GetMethodID (class_ref, "setBlockSizeMS", "(I)V");
				try {
					// The new value is passed as the single JNI int argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBlockSizeMS_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockSizeMS", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate through which Java can reach a managed override of the
		/// HapticFileInformation getter.
		/// </summary>
		static Delegate cb_getHapticFileInformation;
#pragma warning disable 0169
		static Delegate GetGetHapticFileInformationHandler ()
		{
			if (cb_getHapticFileInformation == null)
				cb_getHapticFileInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHapticFileInformation);
			return cb_getHapticFileInformation;
		}

		static IntPtr n_GetHapticFileInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local JNI reference that is handed
			// back to Java as the return value.
			return JNIEnv.ToLocalJniHandle (__this.HapticFileInformation);
		}
#pragma warning restore 0169

		static IntPtr id_getHapticFileInformation;
		/// <summary>
		/// Read-only property over Java getHapticFileInformation; no setter is bound.
		/// </summary>
		public virtual global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation HapticFileInformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='getHapticFileInformation' and count(parameter) = 0]"
			[Register ("getHapticFileInformation", "()Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;", "GetGetHapticFileInformationHandler")]
			get {
				if (id_getHapticFileInformation == IntPtr.Zero)
					id_getHapticFileInformation = JNIEnv.GetMethodID (class_ref, "getHapticFileInformation", "()Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (JNIEnv.CallObjectMethod  (Handle, id_getHapticFileInformation), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHapticFileInformation", "()Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily filled JNI IDs for the four parameterless static int methods.
		/// </summary>
		static IntPtr id_staticMethod1;
		static IntPtr id_staticMethod2;
		static IntPtr id_staticMethod3;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='b044Aъ044A044Aъъ']"
		[Register ("b044Aъ044A044Aъъ", "()I", "")]
		public static unsafe int StaticMethod1 ()
		{
			if (id_staticMethod1 == IntPtr.Zero)
				id_staticMethod1 = JNIEnv.GetStaticMethodID (class_ref, "b044Aъ044A044Aъъ", "()I");
			try {
				// Needs only class_ref, so it works with no instance in existence.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod1);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='b044Aъ044Aъъъ']"
		[Register ("b044Aъ044Aъъъ", "()I", "")]
		public static unsafe int StaticMethod2 ()
		{
			// Same pattern as StaticMethod1 with its own registered name and cached ID.
			if (id_staticMethod2 == IntPtr.Zero)
				id_staticMethod2 = JNIEnv.GetStaticMethodID (class_ref, "b044Aъ044Aъъъ", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod2);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='b044Aъъъъъ']"
		[Register ("b044Aъъъъъ", "()I", "")]
		public static unsafe int StaticMethod3 ()
		{
			// Same pattern again; the cached ID is kept separately from the others because each
			// method name resolves to a different ID.
			if (id_staticMethod3 == IntPtr.Zero)
				id_staticMethod3 = JNIEnv.GetStaticMethodID (class_ref, "b044Aъъъъъ", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod3);
			} finally {
			}
		}

		static Delegate cb_bufferAtPlaybackPosition_I;
#pragma warning disable 0169
		static Delegate GetBufferAtPlaybackPosition_IHandler ()
		{
			if (cb_bufferAtPlaybackPosition_I == null)
				cb_bufferAtPlaybackPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_BufferAtPlaybackPosition_I);
			return cb_bufferAtPlaybackPosition_I;
		}

		/// <summary>
		/// Entry point for Java bufferAtPlaybackPosition; the int argument is forwarded unchanged
		/// and the bool result goes back as a JNI boolean.
		/// </summary>
		static bool n_BufferAtPlaybackPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferAtPlaybackPosition (p0);
		}
#pragma warning restore 0169

		static IntPtr id_bufferAtPlaybackPosition_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='bufferAtPlaybackPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bufferAtPlaybackPosition", "(I)Z", "GetBufferAtPlaybackPosition_IHandler")]
		public virtual unsafe bool BufferAtPlaybackPosition (int p0)
		{
			// "(I)Z" declares one int parameter and a boolean result.
			if (id_bufferAtPlaybackPosition_I == IntPtr.Zero)
				id_bufferAtPlaybackPosition_I = JNIEnv.GetMethodID (class_ref, "bufferAtPlaybackPosition", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same exact-type versus subclass dispatch as BlockSizeMS.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_bufferAtPlaybackPosition_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bufferAtPlaybackPosition", "(I)Z"), __args);
			} finally {
			}
		}

		static IntPtr id_staticMethod4;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='bъ044A044A044Aъъ']"
		[Register ("bъ044A044A044Aъъ", "()I", "")]
		public static unsafe int StaticMethod4 ()
		{
			// Fourth static int method, resolved and called like the other three.
			if (id_staticMethod4 == IntPtr.Zero)
				id_staticMethod4 = JNIEnv.GetStaticMethodID (class_ref, "bъ044A044A044Aъъ", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod4);
			} finally {
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Close so a managed override runs when Java invokes close.
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				// Forwards close to the Java object; this wrapper holds no other state of its own
				// to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		static Delegate cb_getBlockOffset_J;
#pragma warning disable 0169
		static Delegate GetGetBlockOffset_JHandler ()
		{
			if (cb_getBlockOffset_J == null)
				cb_getBlockOffset_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_GetBlockOffset_J);
			return cb_getBlockOffset_J;
		}

		/// <summary>
		/// Java long arguments and results map directly to C# long, so no conversion is needed in
		/// either direction.
		/// </summary>
		static long n_GetBlockOffset_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBlockOffset (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getBlockOffset_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='getBlockOffset' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getBlockOffset", "(J)J", "GetGetBlockOffset_JHandler")]
		public virtual unsafe long GetBlockOffset (long p0)
		{
			// "(J)J" is the descriptor for one long parameter returning a long.
			if (id_getBlockOffset_J == IntPtr.Zero)
				id_getBlockOffset_J = JNIEnv.GetMethodID (class_ref, "getBlockOffset", "(J)J");
			try {
				JValue* __args = stackalloc JValue [1];
				// The long argument is wrapped in a single JValue for the call.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getBlockOffset_J, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockOffset", "(J)J"), __args);
			} finally {
			}
		}

		static Delegate cb_getBufferForPlaybackPosition_I;
#pragma warning disable 0169
		static Delegate GetGetBufferForPlaybackPosition_IHandler ()
		{
			if (cb_getBufferForPlaybackPosition_I == null)
				cb_getBufferForPlaybackPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBufferForPlaybackPosition_I);
			return cb_getBufferForPlaybackPosition_I;
		}

		static IntPtr n_GetBufferForPlaybackPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray turns the managed byte array from the override into a Java byte
			// array handle returned to Java.
			return JNIEnv.NewArray (__this.GetBufferForPlaybackPosition (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getBufferForPlaybackPosition_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='getBufferForPlaybackPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBufferForPlaybackPosition", "(I)[B", "GetGetBufferForPlaybackPosition_IHandler")]
		public virtual unsafe byte[] GetBufferForPlaybackPosition (int p0)
		{
			if (id_getBufferForPlaybackPosition_I == IntPtr.Zero)
				id_getBufferForPlaybackPosition_I = JNIEnv.GetMethodID (class_ref, "getBufferForPlaybackPosition", "(I)[B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getBufferForPlaybackPosition_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferForPlaybackPosition", "(I)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getEncryptedHapticHeader;
#pragma warning disable 0169
		static Delegate GetGetEncryptedHapticHeaderHandler ()
		{
			if (cb_getEncryptedHapticHeader == null)
				cb_getEncryptedHapticHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedHapticHeader);
			return cb_getEncryptedHapticHeader;
		}

		static IntPtr n_GetEncryptedHapticHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same array conversion as the playback-buffer callback, for the header bytes.
			return JNIEnv.NewArray (__this.GetEncryptedHapticHeader ());
		}
#pragma warning restore 0169

		static IntPtr id_getEncryptedHapticHeader;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='getEncryptedHapticHeader' and count(parameter)=0]"
		[Register ("getEncryptedHapticHeader", "()[B", "GetGetEncryptedHapticHeaderHandler")]
		public virtual unsafe byte[] GetEncryptedHapticHeader ()
		{
			if (id_getEncryptedHapticHeader == IntPtr.Zero)
				id_getEncryptedHapticHeader = JNIEnv.GetMethodID (class_ref, "getEncryptedHapticHeader", "()[B");
			try {
				// Parameterless call whose Java byte array result is converted to a managed array
				// like GetBufferForPlaybackPosition's.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getEncryptedHapticHeader), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncryptedHapticHeader", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getHapticBlockIndex_J;
#pragma warning disable 0169
		static Delegate GetGetHapticBlockIndex_JHandler ()
		{
			if (cb_getHapticBlockIndex_J == null)
				cb_getHapticBlockIndex_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetHapticBlockIndex_J);
			return cb_getHapticBlockIndex_J;
		}

		/// <summary>
		/// Java callback taking a long and returning an int, forwarded to the virtual
		/// GetHapticBlockIndex.
		/// </summary>
		static int n_GetHapticBlockIndex_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHapticBlockIndex (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getHapticBlockIndex_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='getHapticBlockIndex' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getHapticBlockIndex", "(J)I", "GetGetHapticBlockIndex_JHandler")]
		public virtual unsafe int GetHapticBlockIndex (long p0)
		{
			if (id_getHapticBlockIndex_J == IntPtr.Zero)
				id_getHapticBlockIndex_J = JNIEnv.GetMethodID (class_ref, "getHapticBlockIndex", "(J)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// "(J)I": the long argument goes in and an int comes back, with the same dispatch
				// rule as the other virtual members.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHapticBlockIndex_J, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHapticBlockIndex", "(J)I"), __args);
			} finally {
			}
		}

		static Delegate cb_setBytesAvailable_I;
#pragma warning disable 0169
		static Delegate GetSetBytesAvailable_IHandler ()
		{
			if (cb_setBytesAvailable_I == null)
				cb_setBytesAvailable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBytesAvailable_I);
			return cb_setBytesAvailable_I;
		}

		static void n_SetBytesAvailable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryMappedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int from Java to the virtual SetBytesAvailable so an override can
			// observe it.
			__this.SetBytesAvailable (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBytesAvailable_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryMappedFileReader']/method[@name='setBytesAvailable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBytesAvailable", "(I)V", "GetSetBytesAvailable_IHandler")]
		public virtual unsafe void SetBytesAvailable (int p0)
		{
			if (id_setBytesAvailable_I == IntPtr.Zero)
				id_setBytesAvailable_I = JNIEnv.GetMethodID (class_ref, "setBytesAvailable", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Void call with one int argument, dispatched virtually or nonvirtually by the
				// same ThresholdType check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBytesAvailable_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBytesAvailable", "(I)V"), __args);
			} finally {
			}
		}

	}
}
