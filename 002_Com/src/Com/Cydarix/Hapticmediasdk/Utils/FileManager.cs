/*
 * Exposes a Java class that handles haptic storage files and output streams to .NET code through
 * JNI, with static int fields, static int methods, a Context constructor and instance methods.
 * Every member finds its JNI field or method ID on first use, looking it up against class_ref, and
 * keeps it in a static IntPtr for later calls. Managed-to-Java calls pick virtual or nonvirtual
 * dispatch depending on whether the runtime type is exactly FileManager. The n_ methods and their
 * Get…Handler factories carry calls the other way, from Java into managed overrides. The
 * constructor must give the object a Handle before any instance member is used.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/utils/FileManager", DoNotGenerateAcw=true)]
	public class FileManager : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/field[@name='HAPTIC_STORAGE_FILENAME']"
		[Register ("HAPTIC_STORAGE_FILENAME")]
		public const string HapticStorageFilename = (string) "dat.hapt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "FileManager";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/field[@name='b0427042704270427Ч0427']"
		[Register ("b0427042704270427Ч0427")]
		public static int StaticField1 {
			// The JNI signature "I" says the Java field is an int. Only the field ID is cached, so
			// each get reads the current value from the Java class and sees changes made on the
			// Java side.
			get {
				// A zero ID means the field has not been looked up yet, so the first access does
				// the lookup and later accesses reuse the stored ID.
				if (staticField1_jfieldId == IntPtr.Zero)
					staticField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427042704270427Ч0427", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField1_jfieldId);
			}
			// The setter writes straight into the Java static field, so Java code reading that
			// field sees the new value at once.
			set {
				if (staticField1_jfieldId == IntPtr.Zero)
					staticField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427042704270427Ч0427", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField1_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Shared by the getter and setter above, so whichever runs first does the lookup for both.
		/// </summary>
		static IntPtr staticField1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/field[@name='b0427Ч04270427Ч0427']"
		[Register ("b0427Ч04270427Ч0427")]
		public static int StaticField2 {
			// Follows the same lookup, read and write steps as StaticField1, but on a different
			// registered Java field name, so its value is independent of the others.
			get {
				if (staticField2_jfieldId == IntPtr.Zero)
					staticField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427Ч04270427Ч0427", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField2_jfieldId);
			}
			set {
				if (staticField2_jfieldId == IntPtr.Zero)
					staticField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427Ч04270427Ч0427", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField2_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr staticField2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/field[@name='bЧ042704270427Ч0427']"
		[Register ("bЧ042704270427Ч0427")]
		public static int StaticField3 {
			// Follows the same cached-ID pattern. Its value lives only in the Java class, never in
			// a managed field.
			get {
				if (staticField3_jfieldId == IntPtr.Zero)
					staticField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧ042704270427Ч0427", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField3_jfieldId);
			}
			set {
				if (staticField3_jfieldId == IntPtr.Zero)
					staticField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧ042704270427Ч0427", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField3_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr staticField3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/field[@name='bЧЧЧЧ04270427']"
		[Register ("bЧЧЧЧ04270427")]
		public static int StaticField4 {
			// Follows the same cached-ID pattern as the other static int properties, with its own
			// ID cache below.
			get {
				if (staticField4_jfieldId == IntPtr.Zero)
					staticField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧЧЧ04270427", "I");
				return JNIEnv.GetStaticIntField (class_ref, staticField4_jfieldId);
			}
			set {
				if (staticField4_jfieldId == IntPtr.Zero)
					staticField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧЧЧ04270427", "I");
				try {
					JNIEnv.SetStaticField (class_ref, staticField4_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr staticField4_jfieldId;

		/// <summary>
		/// Every static and instance call here resolves its IDs against this class. Passing
		/// java_class_handle by ref keeps the lookup result there, so later calls can reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/utils/FileManager", ref java_class_handle);
			}
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Compared with the runtime type in each instance method to choose virtual or nonvirtual
		/// dispatch. It also names the Java class whose implementation a nonvirtual call reaches.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this, the object is a plain FileManager and virtual Java calls are
		/// used. Any managed subclass fails the check and takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FileManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base class whether this
		/// wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected FileManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/constructor[@name='FileManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FileManager (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound, for example when Java
			// created the object and the runtime built this managed peer. Creating a second Java
			// object would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JValue slot holds the single Context argument, matching the
				// "(Landroid/content/Context;)V" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the instance is created from the managed type so its own
				// Java counterpart is built. It therefore goes by signature and skips the cached
				// constructor ID, which belongs to FileManager's class.
				if (GetType () != typeof (FileManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object that
					// StartCreateInstance allocated. Returning here stops the base-class path
					// below from creating a second instance.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Caches the constructor ID only for the exact-type path. Subclasses never use it.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// TransferLocalRef hands the new local reference to this object, which then
				// manages it as its Handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate the runtime binds when Java calls getInternalHapticPath on an object
		/// whose managed type overrides InternalHapticPath.
		/// </summary>
		static Delegate cb_getInternalHapticPath;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on InternalHapticPath. The
		/// delegate is built once and returned on every later request.
		/// </summary>
		static Delegate GetGetInternalHapticPathHandler ()
		{
			if (cb_getInternalHapticPath == null)
				cb_getInternalHapticPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInternalHapticPath);
			return cb_getInternalHapticPath;
		}

		/// <summary>
		/// Entry point from Java. The this-pointer is wrapped with DoNotTransfer because the JNI
		/// reference belongs to the calling frame. The managed result is turned back into a new
		/// Java string for the caller.
		/// </summary>
		static IntPtr n_GetInternalHapticPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Utils.FileManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Utils.FileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InternalHapticPath);
		}
		#pragma warning restore 0169

		static IntPtr id_getInternalHapticPath;
		/// <summary>
		/// Virtual so a managed subclass can override it. Java callers then reach that override
		/// through n_GetInternalHapticPath.
		/// </summary>
		public virtual string InternalHapticPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='getInternalHapticPath' and count(parameter)=0]"
			[Register ("getInternalHapticPath", "()Ljava/lang/String;", "GetGetInternalHapticPathHandler")]
			get {
				if (id_getInternalHapticPath == IntPtr.Zero)
					id_getInternalHapticPath = JNIEnv.GetMethodID (class_ref, "getInternalHapticPath", "()Ljava/lang/String;");
				try {

					// A nonvirtual call to ThresholdClass reaches the Java implementation
					// directly. Without it, a subclass's base call would go through the Java
					// vtable back into the managed override and loop. The method ID is looked up
					// fresh on this path instead of using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInternalHapticPath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternalHapticPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The static methods below need no instance or Handle. They call Java statics on class_ref
		/// and return the int they produce.
		/// </summary>
		static IntPtr id_staticMethod1;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='b0427ЧЧЧ04270427' and count(parameter)=0]"
		[Register ("b0427ЧЧЧ04270427", "()I", "")]
		public static int StaticMethod1 ()
		{
			// The "()I" signature means no arguments and an int result. The ID is cached after the
			// first call.
			if (id_staticMethod1 == IntPtr.Zero)
				id_staticMethod1 = JNIEnv.GetStaticMethodID (class_ref, "b0427ЧЧЧ04270427", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod1);
			} finally {
			}
		}

		static IntPtr id_staticMethod2;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='bЧ0427ЧЧ04270427' and count(parameter)=0]"
		[Register ("bЧ0427ЧЧ04270427", "()I", "")]
		public static int StaticMethod2 ()
		{
			// Same call pattern as StaticMethod1, but against a different registered Java method
			// name.
			if (id_staticMethod2 == IntPtr.Zero)
				id_staticMethod2 = JNIEnv.GetStaticMethodID (class_ref, "bЧ0427ЧЧ04270427", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod2);
			} finally {
			}
		}

		static IntPtr id_staticMethod3;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='bЧЧ04270427Ч0427' and count(parameter)=0]"
		[Register ("bЧЧ04270427Ч0427", "()I", "")]
		public static int StaticMethod3 ()
		{
			// Same call pattern again, with its own cached ID in id_staticMethod3.
			if (id_staticMethod3 == IntPtr.Zero)
				id_staticMethod3 = JNIEnv.GetStaticMethodID (class_ref, "bЧЧ04270427Ч0427", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod3);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to closeCloseable that should land in a managed
		/// override.
		/// </summary>
		static Delegate cb_closeCloseable_Ljava_io_Closeable_;
		#pragma warning disable 0169
		static Delegate GetCloseCloseable_Ljava_io_Closeable_Handler ()
		{
			if (cb_closeCloseable_Ljava_io_Closeable_ == null)
				cb_closeCloseable_Ljava_io_Closeable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseCloseable_Ljava_io_Closeable_);
			return cb_closeCloseable_Ljava_io_Closeable_;
		}

		/// <summary>
		/// Both the object and the closeable argument are wrapped with DoNotTransfer, since the JNI
		/// references stay owned by the Java caller for the length of this call.
		/// </summary>
		static void n_CloseCloseable_Ljava_io_Closeable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Utils.FileManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Utils.FileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.ICloseable p0 = global::Java.Lang.Object.GetObject<global::Java.IO.ICloseable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CloseCloseable (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_closeCloseable_Ljava_io_Closeable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='closeCloseable' and count(parameter)=1 and parameter[1][@type='java.io.Closeable']]"
		[Register ("closeCloseable", "(Ljava/io/Closeable;)V", "GetCloseCloseable_Ljava_io_Closeable_Handler")]
		public virtual unsafe void CloseCloseable (global::Java.IO.ICloseable p0)
		{
			if (id_closeCloseable_Ljava_io_Closeable_ == IntPtr.Zero)
				id_closeCloseable_Ljava_io_Closeable_ = JNIEnv.GetMethodID (class_ref, "closeCloseable", "(Ljava/io/Closeable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch rule as InternalHapticPath. Exact FileManager instances call
				// virtually, and subclasses call the Java base implementation nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closeCloseable_Ljava_io_Closeable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeCloseable", "(Ljava/io/Closeable;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteHapticStorage, made by GetDeleteHapticStorageHandler.
		/// </summary>
		static Delegate cb_deleteHapticStorage;
		#pragma warning disable 0169
		static Delegate GetDeleteHapticStorageHandler ()
		{
			if (cb_deleteHapticStorage == null)
				cb_deleteHapticStorage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteHapticStorage);
			return cb_deleteHapticStorage;
		}

		/// <summary>
		/// Lets a Java call to deleteHapticStorage reach a managed override of DeleteHapticStorage
		/// on this object's peer.
		/// </summary>
		static void n_DeleteHapticStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Utils.FileManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Utils.FileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteHapticStorage ();
		}
		#pragma warning restore 0169

		static IntPtr id_deleteHapticStorage;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='deleteHapticStorage' and count(parameter)=0]"
		[Register ("deleteHapticStorage", "()V", "GetDeleteHapticStorageHandler")]
		public virtual void DeleteHapticStorage ()
		{
			if (id_deleteHapticStorage == IntPtr.Zero)
				id_deleteHapticStorage = JNIEnv.GetMethodID (class_ref, "deleteHapticStorage", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteHapticStorage);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteHapticStorage", "()V"));
			} finally {
			}
		}

		static Delegate cb_getHapticStorageFile_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetHapticStorageFile_Ljava_lang_String_Handler ()
		{
			if (cb_getHapticStorageFile_Ljava_lang_String_ == null)
				cb_getHapticStorageFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHapticStorageFile_Ljava_lang_String_);
			return cb_getHapticStorageFile_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument is copied into a managed string without taking ownership. The
		/// returned File is given back as a fresh local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetHapticStorageFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Utils.FileManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Utils.FileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetHapticStorageFile (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_getHapticStorageFile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='getHapticStorageFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getHapticStorageFile", "(Ljava/lang/String;)Ljava/io/File;", "GetGetHapticStorageFile_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.File GetHapticStorageFile (string p0)
		{
			if (id_getHapticStorageFile_Ljava_lang_String_ == IntPtr.Zero)
				id_getHapticStorageFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHapticStorageFile", "(Ljava/lang/String;)Ljava/io/File;");
			// A Java string is made for p0 before the try block, so the finally block can always
			// free it after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// TransferLocalRef lets the returned File wrapper take over the local reference
				// produced by the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getHapticStorageFile_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHapticStorageFile", "(Ljava/lang/String;)Ljava/io/File;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string even when the Java call throws, so repeated
				// calls do not build up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getUniqueFileName_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetUniqueFileName_Ljava_lang_String_Handler ()
		{
			if (cb_getUniqueFileName_Ljava_lang_String_ == null)
				cb_getUniqueFileName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUniqueFileName_Ljava_lang_String_);
			return cb_getUniqueFileName_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed override's string result is copied into a new Java string, and that
		/// reference goes back to Java.
		/// </summary>
		static IntPtr n_GetUniqueFileName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Utils.FileManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Utils.FileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetUniqueFileName (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_getUniqueFileName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='getUniqueFileName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUniqueFileName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetUniqueFileName_Ljava_lang_String_Handler")]
		public virtual unsafe string GetUniqueFileName (string p0)
		{
			if (id_getUniqueFileName_Ljava_lang_String_ == IntPtr.Zero)
				id_getUniqueFileName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUniqueFileName", "(Ljava/lang/String;)Ljava/lang/String;");
			// The temporary Java copy of p0 is freed in the finally block below, whichever branch
			// runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// Same exact-type check as the other instance methods. The result reference is
				// handed to GetString to convert and release.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUniqueFileName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUniqueFileName", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_makeOutputStream_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetMakeOutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_makeOutputStream_Ljava_lang_String_ == null)
				cb_makeOutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MakeOutputStream_Ljava_lang_String_);
			return cb_makeOutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java calls to makeOutputStream into a managed override and hands the stream back
		/// as a local reference.
		/// </summary>
		static IntPtr n_MakeOutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Utils.FileManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Utils.FileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MakeOutputStream (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_makeOutputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='makeOutputStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("makeOutputStream", "(Ljava/lang/String;)Ljava/io/BufferedOutputStream;", "GetMakeOutputStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.BufferedOutputStream MakeOutputStream (string p0)
		{
			if (id_makeOutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_makeOutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "makeOutputStream", "(Ljava/lang/String;)Ljava/io/BufferedOutputStream;");
			// The argument string is allocated before the try block and freed in its finally
			// block, as in the other string-taking methods.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedOutputStream> (JNIEnv.CallObjectMethod  (Handle, id_makeOutputStream_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedOutputStream> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeOutputStream", "(Ljava/lang/String;)Ljava/io/BufferedOutputStream;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_makeOutputStreamForStreaming_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetMakeOutputStreamForStreaming_Ljava_lang_String_Handler ()
		{
			if (cb_makeOutputStreamForStreaming_Ljava_lang_String_ == null)
				cb_makeOutputStreamForStreaming_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MakeOutputStreamForStreaming_Ljava_lang_String_);
			return cb_makeOutputStreamForStreaming_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback shape as n_MakeOutputStream_Ljava_lang_String_, but it calls
		/// MakeOutputStreamForStreaming.
		/// </summary>
		static IntPtr n_MakeOutputStreamForStreaming_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cydarix.Hapticmediasdk.Utils.FileManager __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Utils.FileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MakeOutputStreamForStreaming (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_makeOutputStreamForStreaming_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.utils']/class[@name='FileManager']/method[@name='makeOutputStreamForStreaming' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("makeOutputStreamForStreaming", "(Ljava/lang/String;)Ljava/io/BufferedOutputStream;", "GetMakeOutputStreamForStreaming_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.BufferedOutputStream MakeOutputStreamForStreaming (string p0)
		{
			if (id_makeOutputStreamForStreaming_Ljava_lang_String_ == IntPtr.Zero)
				id_makeOutputStreamForStreaming_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "makeOutputStreamForStreaming", "(Ljava/lang/String;)Ljava/io/BufferedOutputStream;");
			// Local Java string for p0, freed in the finally block so each call leaves no
			// reference behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// Exact FileManager instances dispatch virtually, and subclasses reach the Java
				// base method nonvirtually, as in the other instance methods.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedOutputStream> (JNIEnv.CallObjectMethod  (Handle, id_makeOutputStreamForStreaming_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedOutputStream> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeOutputStreamForStreaming", "(Ljava/lang/String;)Ljava/io/BufferedOutputStream;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
