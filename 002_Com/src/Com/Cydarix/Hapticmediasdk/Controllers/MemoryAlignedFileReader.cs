/*
 * Maps a Java haptic file reader object and its static members into .NET over JNI. Each member
 * looks up its Java field or method ID on first use, caches it in a static IntPtr, and then reads,
 * writes or invokes the Java member through class_ref or the object's Handle. Constructors create
 * the Java instance and attach its handle, which every instance call needs. The n_ methods carry
 * calls the other way, reached through the handler factories named in Register attributes. Java
 * passes a raw object pointer, the managed peer is found, and the virtual member runs, so managed
 * overrides answer Java callers.
 */
using Android.Runtime;
using System;


namespace Com.Cydarix.Hapticmediasdk.Controllers
{
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/controllers/MemoryAlignedFileReader", DoNotGenerateAcw=true)]
	public partial class MemoryAlignedFileReader : global::Java.Lang.Object, global::Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReader
	{
		/// <summary>
		/// Cached JNI ID of the static Java int field behind StaticField1. IntPtr.Zero means it has
		/// not been looked up yet, and whichever accessor runs first fills it. A field ID stays
		/// valid while the class is loaded, so one lookup serves every later access.
		/// </summary>
		static IntPtr staticField1_jfieldId;

		/// <summary>
		/// No managed copy is kept. Each get reads the current Java value and each set writes
		/// straight into the Java class, so a change made by Java code shows on the next get, and a
		/// set here is visible to Java at once.
		/// </summary>
		[Register ("b0415ЕЕ0415ЕЕ")]
		public static int StaticField1 {
			get {
				if (staticField1_jfieldId == IntPtr.Zero)
					staticField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415ЕЕ0415ЕЕ", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField1_jfieldId);
			}
			set {
				// The setter repeats the lookup because a set may be the first access to this
				// field.
				if (staticField1_jfieldId == IntPtr.Zero)
					staticField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0415ЕЕ0415ЕЕ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField1_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy cache as staticField1_jfieldId, for the Java field behind StaticField2. Each
		/// static property keeps its own ID because every Java field has its own JNI ID.
		/// </summary>
		static IntPtr staticField2_jfieldId;

		/// <summary>
		/// Reads and writes its Java static int field in the same way as StaticField1, differing
		/// only in the registered Java field name.
		/// </summary>
		[Register ("bЕ041504150415ЕЕ")]
		public static int StaticField2 {
			get {
				if (staticField2_jfieldId == IntPtr.Zero)
					staticField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ041504150415ЕЕ", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField2_jfieldId);
			}
			set {
				if (staticField2_jfieldId == IntPtr.Zero)
					staticField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ041504150415ЕЕ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField2_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy cache for the field ID behind StaticField3, filled by whichever of its accessors
		/// runs first.
		/// </summary>
		static IntPtr staticField3_jfieldId;

		/// <summary>
		/// Same direct read and write of a static Java int field as StaticField1, with no managed
		/// storage.
		/// </summary>
		[Register ("bЕ0415Е0415ЕЕ")]
		public static int StaticField3 {
			get {
				if (staticField3_jfieldId == IntPtr.Zero)
					staticField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ0415Е0415ЕЕ", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField3_jfieldId);
			}
			set {
				if (staticField3_jfieldId == IntPtr.Zero)
					staticField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕ0415Е0415ЕЕ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField3_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy cache for the field ID behind StaticField4, filled by whichever of its accessors
		/// runs first.
		/// </summary>
		static IntPtr staticField4_jfieldId;

		/// <summary>
		/// Same direct read and write of a static Java int field as StaticField1, with no managed
		/// storage.
		/// </summary>
		[Register ("bЕЕ04150415ЕЕ")]
		public static int StaticField4 {
			get {
				if (staticField4_jfieldId == IntPtr.Zero)
					staticField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ04150415ЕЕ", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField4_jfieldId);
			}
			set {
				if (staticField4_jfieldId == IntPtr.Zero)
					staticField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЕЕ04150415ЕЕ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField4_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Global reference to the Java class. It is filled on the first class_ref read, because
		/// FindClass takes it by ref and returns the stored value on later reads, so the class is
		/// looked up by name only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every cached field and method ID in this type is resolved against this class
				// reference, and every static call is made on it directly.
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/controllers/MemoryAlignedFileReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base binding type which Java class this binding stops at. Together with
		/// ThresholdType, it drives the choice between virtual and nonvirtual calls in each
		/// instance member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member. Equal means the object is exactly this
		/// binding; anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MemoryAlignedFileReader); }
		}

		/// <summary>
		/// Wraps a Java object that already exists rather than creating one. transfer states
		/// whether this peer takes over the passed reference or leaves it with the caller.
		/// GetObject in the n_ methods needs this path to build a peer for a Java object that has
		/// none yet.
		/// </summary>
		protected MemoryAlignedFileReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java constructor taking a string, a FileManager and an int. It is used
		/// only when the object being built is exactly this class.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/constructor[@name='MemoryAlignedFileReader' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.cydarix.hapticmediasdk.utils.FileManager'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/cydarix/hapticmediasdk/utils/FileManager;I)V", "")]
		public unsafe MemoryAlignedFileReader (string p0, global::Com.Cydarix.Hapticmediasdk.Utils.FileManager p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, as when Java created the
			// object and .NET is only building its peer. Creating another Java instance is then
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// p0 becomes a JNI local string reference, which the finally block deletes whether
			// construction succeeds or throws. Left in place, it would hold a slot in the thread's
			// local reference table until the native frame returns.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// The JValue slots must follow the descriptor order exactly: slot 0 the string
				// handle, slot 1 the FileManager's handle, slot 2 the int. Swapping them would
				// hand Java values of the wrong types.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass has its own Java wrapper class, so the instance is created
				// from GetType() and the descriptor string rather than from this class's cached
				// constructor ID. Otherwise the Java object would be a plain
				// MemoryAlignedFileReader and could not call back into the subclass's overrides.
				if (GetType () != typeof (MemoryAlignedFileReader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/cydarix/hapticmediasdk/utils/FileManager;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two so the handle can be attached to this peer between
					// the steps; FinishCreateInstance then completes the Java constructor call
					// with the same arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/cydarix/hapticmediasdk/utils/FileManager;I)V", __args);
					// Returning here keeps the exact-type path below from creating a second Java
					// object.
					return;
				}

				// On the exact-type path, the constructor ID is looked up once and reused by every
				// later construction.
				if (id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/cydarix/hapticmediasdk/utils/FileManager;I)V");
				// TransferLocalRef hands the new local reference to this peer, which takes
				// ownership of it; the caller must not delete it afterwards.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_cydarix_hapticmediasdk_utils_FileManager_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor taking a string and a HeaderUtils, a second way to
		/// build the same Java class with a different argument set.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_cydarix_content_HeaderUtils_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/constructor[@name='MemoryAlignedFileReader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.cydarix.content.HeaderUtils']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/cydarix/content/HeaderUtils;)V", "")]
		public unsafe MemoryAlignedFileReader (string p0, global::Com.Cydarix.Content.HeaderUtils p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the three-argument constructor: an attached handle means no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Only two slots are used, the string handle then the HeaderUtils handle, in
				// descriptor order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Subclass path, for the same reason as in the other constructor.
				if (GetType () != typeof (MemoryAlignedFileReader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/cydarix/content/HeaderUtils;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/cydarix/content/HeaderUtils;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Lcom_cydarix_content_HeaderUtils_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_cydarix_content_HeaderUtils_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/cydarix/content/HeaderUtils;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_cydarix_content_HeaderUtils_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_cydarix_content_HeaderUtils_, __args);
			} finally {
				// The string reference is deleted on every path, including the early return of the
				// subclass branch, because the finally block surrounds both branches.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate is built once and stays reachable. Java calls it
		/// after registration, and a collected delegate could not be called.
		/// </summary>
		static Delegate cb_getBlockSizeMS;
		/// <summary>
		/// Named by the Register attribute on the BlockSizeMS getter. The runtime asks for it when
		/// a managed subclass overrides the property, to wire the Java getter to n_GetBlockSizeMS.
		/// </summary>
		static Delegate GetGetBlockSizeMSHandler ()
		{
			if (cb_getBlockSizeMS == null)
				cb_getBlockSizeMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockSizeMS);
			return cb_getBlockSizeMS;
		}

		/// <summary>
		/// This is the Java-to-.NET path for the getter. DoNotTransfer leaves the incoming
		/// reference with JNI, which owns argument references. The call goes to the virtual
		/// BlockSizeMS, so an override supplies the value Java receives.
		/// </summary>
		static int n_GetBlockSizeMS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BlockSizeMS;
		}

		static Delegate cb_setBlockSizeMS_I;
		static Delegate GetSetBlockSizeMS_IHandler ()
		{
			if (cb_setBlockSizeMS_I == null)
				cb_setBlockSizeMS_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBlockSizeMS_I);
			return cb_setBlockSizeMS_I;
		}

		/// <summary>
		/// Setter counterpart: Java's int argument p0 is forwarded unchanged to the virtual
		/// BlockSizeMS setter.
		/// </summary>
		static void n_SetBlockSizeMS_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlockSizeMS = p0;
		}

		/// <summary>
		/// The Java getter and setter get separate cached IDs because they are distinct Java
		/// methods with different descriptors.
		/// </summary>
		static IntPtr id_getBlockSizeMS;
		static IntPtr id_setBlockSizeMS_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/method[@name='getBlockSizeMS' and count(parameter)=0]"
		public virtual unsafe int BlockSizeMS {
			// When the object is exactly this class, the call is virtual; otherwise it is a
			// nonvirtual call on ThresholdClass. For example, a subclass override calling
			// base.BlockSizeMS has a GetType() different from ThresholdType, so Java's own
			// getBlockSizeMS runs. A virtual call would go back through n_GetBlockSizeMS into the
			// override and repeat without end. The nonvirtual branch looks up its method ID on
			// every call instead of using the cache.
			[Register ("getBlockSizeMS", "()I", "GetGetBlockSizeMSHandler")]
			get {
				if (id_getBlockSizeMS == IntPtr.Zero)
					id_getBlockSizeMS = JNIEnv.GetMethodID (class_ref, "getBlockSizeMS", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBlockSizeMS);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockSizeMS", "()I"));
				} finally {
				}
			}
			// Same dispatch choice as the getter, passing value as the single int argument.
			[Register ("setBlockSizeMS", "(I)V", "GetSetBlockSizeMS_IHandler")]
			set {
				if (id_setBlockSizeMS_I == IntPtr.Zero)
					id_setBlockSizeMS_I = JNIEnv.GetMethodID (class_ref, "setBlockSizeMS", "(I)V");
				try {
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
		/// Cached callback delegate for getHapticFileInformation, kept reachable for the same
		/// reason as the other delegates.
		/// </summary>
		static Delegate cb_getHapticFileInformation;
		static Delegate GetGetHapticFileInformationHandler ()
		{
			if (cb_getHapticFileInformation == null)
				cb_getHapticFileInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHapticFileInformation);
			return cb_getHapticFileInformation;
		}

		static IntPtr n_GetHapticFileInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI reference and handed to the Java
			// caller as the return value.
			return JNIEnv.ToLocalJniHandle (__this.HapticFileInformation);
		}

		static IntPtr id_getHapticFileInformation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/method[@name='getHapticFileInformation' and count(parameter)=0]"
		public virtual unsafe global::Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation HapticFileInformation {
			// The returned local reference goes to GetObject with TransferLocalRef, so the managed
			// wrapper takes it over and no separate delete is needed here.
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
		/// Static no-argument Java method returning int, called on class_ref. A static call has no
		/// instance, so neither Handle nor the virtual-or-nonvirtual choice is involved.
		/// </summary>
		static IntPtr id_staticMethod1;
		[Register ("b04150415Е0415ЕЕ", "()I", "")]
		public static unsafe int StaticMethod1 ()
		{
			if (id_staticMethod1 == IntPtr.Zero)
				id_staticMethod1 = JNIEnv.GetStaticMethodID (class_ref, "b04150415Е0415ЕЕ", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod1);
			} finally {
			}
		}

		/// <summary>
		/// Same static-call pattern as StaticMethod1, with its own cached method ID.
		/// </summary>
		static IntPtr id_staticMethod2;
		[Register ("b0415Е04150415ЕЕ", "()I", "")]
		public static unsafe int StaticMethod2 ()
		{
			if (id_staticMethod2 == IntPtr.Zero)
				id_staticMethod2 = JNIEnv.GetStaticMethodID (class_ref, "b0415Е04150415ЕЕ", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod2);
			} finally {
			}
		}

		/// <summary>
		/// Same static-call pattern as StaticMethod1, with its own cached method ID.
		/// </summary>
		static IntPtr id_staticMethod3;
		[Register ("b0415Е0415Е0415Е", "()I", "")]
		public static unsafe int StaticMethod3 ()
		{
			if (id_staticMethod3 == IntPtr.Zero)
				id_staticMethod3 = JNIEnv.GetStaticMethodID (class_ref, "b0415Е0415Е0415Е", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod3);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate backing Java calls to bufferAtPlaybackPosition when a subclass overrides
		/// BufferAtPlaybackPosition.
		/// </summary>
		static Delegate cb_bufferAtPlaybackPosition_I;
		static Delegate GetBufferAtPlaybackPosition_IHandler ()
		{
			if (cb_bufferAtPlaybackPosition_I == null)
				cb_bufferAtPlaybackPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_BufferAtPlaybackPosition_I);
			return cb_bufferAtPlaybackPosition_I;
		}

		/// <summary>
		/// Forwards Java's int argument to the virtual method and returns its bool as the JNI
		/// boolean result.
		/// </summary>
		static bool n_BufferAtPlaybackPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferAtPlaybackPosition (p0);
		}

		static IntPtr id_bufferAtPlaybackPosition_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/method[@name='bufferAtPlaybackPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bufferAtPlaybackPosition", "(I)Z", "GetBufferAtPlaybackPosition_IHandler")]
		public virtual unsafe bool BufferAtPlaybackPosition (int p0)
		{
			// Passes p0 as the single int argument and returns the Java boolean; dispatch follows
			// the same exact-type rule as BlockSizeMS.
			if (id_bufferAtPlaybackPosition_I == IntPtr.Zero)
				id_bufferAtPlaybackPosition_I = JNIEnv.GetMethodID (class_ref, "bufferAtPlaybackPosition", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_bufferAtPlaybackPosition_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bufferAtPlaybackPosition", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Same static-call pattern as StaticMethod1, with its own cached method ID.
		/// </summary>
		static IntPtr id_staticMethod4;
		[Register ("bЕ04150415Е0415Е", "()I", "")]
		public static unsafe int StaticMethod4 ()
		{
			if (id_staticMethod4 == IntPtr.Zero)
				id_staticMethod4 = JNIEnv.GetStaticMethodID (class_ref, "bЕ04150415Е0415Е", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod4);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java's close reaches a managed override.
		/// </summary>
		static Delegate cb_close;
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Lets Java's close call land in a managed override of Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Close takes no arguments, so no JValue buffer is built. An override that does not
			// call base.Close() leaves Java's own close unrun, because Java calls on this object
			// reach the override instead.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getBlockOffset calls from Java into a managed override.
		/// </summary>
		static Delegate cb_getBlockOffset_J;
		static Delegate GetGetBlockOffset_JHandler ()
		{
			if (cb_getBlockOffset_J == null)
				cb_getBlockOffset_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_GetBlockOffset_J);
			return cb_getBlockOffset_J;
		}

		/// <summary>
		/// Java long in, long out: p0 and the result cross JNI as 64-bit values with no conversion.
		/// </summary>
		static long n_GetBlockOffset_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBlockOffset (p0);
		}

		static IntPtr id_getBlockOffset_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/method[@name='getBlockOffset' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getBlockOffset", "(J)J", "GetGetBlockOffset_JHandler")]
		public virtual unsafe long GetBlockOffset (long p0)
		{
			// p0 is packed as a long JValue to match the "(J)J" descriptor, which is what Java
			// reads for its parameter.
			if (id_getBlockOffset_J == IntPtr.Zero)
				id_getBlockOffset_J = JNIEnv.GetMethodID (class_ref, "getBlockOffset", "(J)J");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getBlockOffset_J, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockOffset", "(J)J"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getBufferForPlaybackPosition calls from Java into a managed
		/// override.
		/// </summary>
		static Delegate cb_getBufferForPlaybackPosition_I;
		static Delegate GetGetBufferForPlaybackPosition_IHandler ()
		{
			if (cb_getBufferForPlaybackPosition_I == null)
				cb_getBufferForPlaybackPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBufferForPlaybackPosition_I);
			return cb_getBufferForPlaybackPosition_I;
		}

		static IntPtr n_GetBufferForPlaybackPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed override returns a byte[], and NewArray builds a Java byte array from it
			// so the Java caller receives a Java array reference.
			return JNIEnv.NewArray (__this.GetBufferForPlaybackPosition (p0));
		}

		static IntPtr id_getBufferForPlaybackPosition_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/method[@name='getBufferForPlaybackPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBufferForPlaybackPosition", "(I)[B", "GetGetBufferForPlaybackPosition_IHandler")]
		public virtual unsafe byte[] GetBufferForPlaybackPosition (int p0)
		{
			// The Java byte array is converted to a managed byte[] by GetArray, and
			// TransferLocalRef lets GetArray release the returned local reference after the
			// conversion.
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

		/// <summary>
		/// Cached delegate for getEncryptedHapticHeader calls from Java into a managed override.
		/// </summary>
		static Delegate cb_getEncryptedHapticHeader;
		static Delegate GetGetEncryptedHapticHeaderHandler ()
		{
			if (cb_getEncryptedHapticHeader == null)
				cb_getEncryptedHapticHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptedHapticHeader);
			return cb_getEncryptedHapticHeader;
		}

		static IntPtr n_GetEncryptedHapticHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same array conversion as n_GetBufferForPlaybackPosition_I, for a method with no
			// arguments.
			return JNIEnv.NewArray (__this.GetEncryptedHapticHeader ());
		}

		static IntPtr id_getEncryptedHapticHeader;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/method[@name='getEncryptedHapticHeader' and count(parameter)=0]"
		[Register ("getEncryptedHapticHeader", "()[B", "GetGetEncryptedHapticHeaderHandler")]
		public virtual unsafe byte[] GetEncryptedHapticHeader ()
		{
			// Same array conversion as GetBufferForPlaybackPosition, for a Java method with no
			// parameters.
			if (id_getEncryptedHapticHeader == IntPtr.Zero)
				id_getEncryptedHapticHeader = JNIEnv.GetMethodID (class_ref, "getEncryptedHapticHeader", "()[B");
			try {
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getEncryptedHapticHeader), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncryptedHapticHeader", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getHapticBlockIndex calls from Java into a managed override.
		/// </summary>
		static Delegate cb_getHapticBlockIndex_J;
		static Delegate GetGetHapticBlockIndex_JHandler ()
		{
			if (cb_getHapticBlockIndex_J == null)
				cb_getHapticBlockIndex_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetHapticBlockIndex_J);
			return cb_getHapticBlockIndex_J;
		}

		/// <summary>
		/// Java's long p0 comes in and the managed int result goes back unchanged.
		/// </summary>
		static int n_GetHapticBlockIndex_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHapticBlockIndex (p0);
		}

		static IntPtr id_getHapticBlockIndex_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/method[@name='getHapticBlockIndex' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getHapticBlockIndex", "(J)I", "GetGetHapticBlockIndex_JHandler")]
		public virtual unsafe int GetHapticBlockIndex (long p0)
		{
			if (id_getHapticBlockIndex_J == IntPtr.Zero)
				id_getHapticBlockIndex_J = JNIEnv.GetMethodID (class_ref, "getHapticBlockIndex", "(J)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHapticBlockIndex_J, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHapticBlockIndex", "(J)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setBytesAvailable calls from Java into a managed override.
		/// </summary>
		static Delegate cb_setBytesAvailable_I;
		static Delegate GetSetBytesAvailable_IHandler ()
		{
			if (cb_setBytesAvailable_I == null)
				cb_setBytesAvailable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBytesAvailable_I);
			return cb_setBytesAvailable_I;
		}

		/// <summary>
		/// Forwards Java's int to the virtual SetBytesAvailable, so an override sees each update.
		/// </summary>
		static void n_SetBytesAvailable_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.MemoryAlignedFileReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBytesAvailable (p0);
		}

		static IntPtr id_setBytesAvailable_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='MemoryAlignedFileReader']/method[@name='setBytesAvailable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBytesAvailable", "(I)V", "GetSetBytesAvailable_IHandler")]
		public virtual unsafe void SetBytesAvailable (int p0)
		{
			// Void call with one int argument. The dispatch rule is the same as for the other
			// instance members, and nothing comes back to check.
			if (id_setBytesAvailable_I == IntPtr.Zero)
				id_setBytesAvailable_I = JNIEnv.GetMethodID (class_ref, "setBytesAvailable", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBytesAvailable_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBytesAvailable", "(I)V"), __args);
			} finally {
			}
		}

	}
}
