/*
 * Exposes a Java class's static placement counters, limits and lookup methods to C# through JNI,
 * along with a parameterless constructor. Every member finds the class through class_ref, which
 * looks it up once and keeps the handle in java_class_handle. Each member also fetches its own
 * method ID into a private static field the first time it runs, so later calls skip that lookup.
 * Arguments are packed into JValue buffers. Java strings made for string parameters are released
 * in finally blocks, and object results are wrapped as managed objects that take over the returned
 * local reference.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Binds the Java class com/beldarex/TJPlacementManager. DoNotGenerateAcw means no Java callable
	/// wrapper is generated, so the Java class must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJPlacementManager", DoNotGenerateAcw=true)]
	public class TJPlacementManager : global::Java.Lang.Object {

		/// <summary>
		/// Cached Java class handle. It stays IntPtr.Zero until class_ref is read for the first
		/// time.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref field returns the cached handle when one is set; otherwise
				// it looks the class up and stores it, so every static member below shares one
				// lookup.
				return JNIEnv.FindClass ("com/beldarex/TJPlacementManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class and managed type reported here let the runtime tell a plain instance of
		/// this class from a managed subclass, whose Java class differs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJPlacementManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java; transfer says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected TJPlacementManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID. It is looked up the first time the parameterless constructor runs
		/// for this exact type and is reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/constructor[@name='TJPlacementManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TJPlacementManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so
			// creating another one here would leave it orphaned.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the object is created by runtime
				// type rather than with this class's cached constructor ID.
				if (GetType () != typeof (TJPlacementManager)) {
					// StartCreateInstance allocates the Java object and FinishCreateInstance runs
					// its constructor. Setting the handle between the two steps lets callbacks
					// made during the Java constructor reach this managed instance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				// Only the exact base type reaches this point, and it uses the constructor ID
				// fetched once into id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[0]);
			} finally {
			}
		}

		/// <summary>
		/// Method IDs like this one start as IntPtr.Zero, are filled in on the first call of their
		/// member, and are reused by every later call.
		/// </summary>
		static IntPtr id_getCachedPlacementCount;
		public static int CachedPlacementCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='getCachedPlacementCount' and count(parameter)=0]"
			[Register ("getCachedPlacementCount", "()I", "GetGetCachedPlacementCountHandler")]
			get {
				if (id_getCachedPlacementCount == IntPtr.Zero)
					id_getCachedPlacementCount = JNIEnv.GetStaticMethodID (class_ref, "getCachedPlacementCount", "()I");
				try {

			// The count is read from the Java side on every access; nothing is cached in C#.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getCachedPlacementCount);
				} finally {
				}
			}
		}

		static IntPtr id_getCachedPlacementLimit;
		static IntPtr id_setCachedPlacementLimit_I;
		/// <summary>
		/// The getter and setter each call a separate static Java method with its own cached ID.
		/// The property is unsafe only because the setter uses a stackalloc argument buffer.
		/// </summary>
		public static unsafe int CachedPlacementLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='getCachedPlacementLimit' and count(parameter)=0]"
			[Register ("getCachedPlacementLimit", "()I", "GetGetCachedPlacementLimitHandler")]
			get {
				if (id_getCachedPlacementLimit == IntPtr.Zero)
					id_getCachedPlacementLimit = JNIEnv.GetStaticMethodID (class_ref, "getCachedPlacementLimit", "()I");
				try {

			return JNIEnv.CallStaticIntMethod  (class_ref, id_getCachedPlacementLimit);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='setCachedPlacementLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCachedPlacementLimit", "(I)V", "GetSetCachedPlacementLimit_IHandler")]
			set {
				if (id_setCachedPlacementLimit_I == IntPtr.Zero)
					id_setCachedPlacementLimit_I = JNIEnv.GetStaticMethodID (class_ref, "setCachedPlacementLimit", "(I)V");
				try {
					// A one-slot stack buffer holds the int argument, so no heap array is
					// allocated on each set.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setCachedPlacementLimit_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read live from Java on every access, in the same way as CachedPlacementCount.
		/// </summary>
		static IntPtr id_getPreRenderedPlacementCount;
		public static int PreRenderedPlacementCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='getPreRenderedPlacementCount' and count(parameter)=0]"
			[Register ("getPreRenderedPlacementCount", "()I", "GetGetPreRenderedPlacementCountHandler")]
			get {
				if (id_getPreRenderedPlacementCount == IntPtr.Zero)
					id_getPreRenderedPlacementCount = JNIEnv.GetStaticMethodID (class_ref, "getPreRenderedPlacementCount", "()I");
				try {

			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPreRenderedPlacementCount);
				} finally {
				}
			}
		}

		static IntPtr id_getPreRenderedPlacementLimit;
		static IntPtr id_setPreRenderedPlacementLimit_I;
		/// <summary>
		/// Follows the same get/set pattern as CachedPlacementLimit, but against the pre-render
		/// limit methods.
		/// </summary>
		public static unsafe int PreRenderedPlacementLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='getPreRenderedPlacementLimit' and count(parameter)=0]"
			[Register ("getPreRenderedPlacementLimit", "()I", "GetGetPreRenderedPlacementLimitHandler")]
			get {
				if (id_getPreRenderedPlacementLimit == IntPtr.Zero)
					id_getPreRenderedPlacementLimit = JNIEnv.GetStaticMethodID (class_ref, "getPreRenderedPlacementLimit", "()I");
				try {

			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPreRenderedPlacementLimit);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='setPreRenderedPlacementLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPreRenderedPlacementLimit", "(I)V", "GetSetPreRenderedPlacementLimit_IHandler")]
			set {
				if (id_setPreRenderedPlacementLimit_I == IntPtr.Zero)
					id_setPreRenderedPlacementLimit_I = JNIEnv.GetStaticMethodID (class_ref, "setPreRenderedPlacementLimit", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setPreRenderedPlacementLimit_I, __args);
				} finally {
				}
			}
		}

		static IntPtr id_canCachePlacement;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='canCachePlacement' and count(parameter)=0]"
		[Register ("canCachePlacement", "()Z", "")]
		public static bool CanCachePlacement ()
		{
			// The "()Z" signature must match the Java method exactly, or the method ID lookup
			// fails before any call is made.
			if (id_canCachePlacement == IntPtr.Zero)
				id_canCachePlacement = JNIEnv.GetStaticMethodID (class_ref, "canCachePlacement", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_canCachePlacement);
			} finally {
			}
		}

		static IntPtr id_canPreRenderPlacement;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='canPreRenderPlacement' and count(parameter)=0]"
		[Register ("canPreRenderPlacement", "()Z", "")]
		public static bool CanPreRenderPlacement ()
		{
			if (id_canPreRenderPlacement == IntPtr.Zero)
				id_canPreRenderPlacement = JNIEnv.GetStaticMethodID (class_ref, "canPreRenderPlacement", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_canPreRenderPlacement);
			} finally {
			}
		}

		/// <summary>
		/// The method takes no arguments and returns nothing, so no JValue buffer is built; any
		/// counter change happens entirely on the Java side.
		/// </summary>
		static IntPtr id_decrementPlacementCacheCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='decrementPlacementCacheCount' and count(parameter)=0]"
		[Register ("decrementPlacementCacheCount", "()V", "")]
		public static void DecrementPlacementCacheCount ()
		{
			if (id_decrementPlacementCacheCount == IntPtr.Zero)
				id_decrementPlacementCacheCount = JNIEnv.GetStaticMethodID (class_ref, "decrementPlacementCacheCount", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_decrementPlacementCacheCount);
			} finally {
			}
		}

		static IntPtr id_decrementPlacementPreRenderCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='decrementPlacementPreRenderCount' and count(parameter)=0]"
		[Register ("decrementPlacementPreRenderCount", "()V", "")]
		public static void DecrementPlacementPreRenderCount ()
		{
			if (id_decrementPlacementPreRenderCount == IntPtr.Zero)
				id_decrementPlacementPreRenderCount = JNIEnv.GetStaticMethodID (class_ref, "decrementPlacementPreRenderCount", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_decrementPlacementPreRenderCount);
			} finally {
			}
		}

		static IntPtr id_get_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Lcom/beldarex/TJPlacement;", "")]
		public static unsafe global::Com.Beldarex.TJPlacement Get (string p0)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/String;)Lcom/beldarex/TJPlacement;");
			// The C# string is copied into a new Java string whose local reference must be freed.
			// The finally block below frees it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the returned local reference to the managed wrapper, so
				// this method does not delete it.
				global::Com.Beldarex.TJPlacement __ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJPlacement> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// This runs after __ret has been built, so only the argument string is released
				// here, not the result.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_incrementPlacementCacheCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='incrementPlacementCacheCount' and count(parameter)=0]"
		[Register ("incrementPlacementCacheCount", "()V", "")]
		public static void IncrementPlacementCacheCount ()
		{
			if (id_incrementPlacementCacheCount == IntPtr.Zero)
				id_incrementPlacementCacheCount = JNIEnv.GetStaticMethodID (class_ref, "incrementPlacementCacheCount", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_incrementPlacementCacheCount);
			} finally {
			}
		}

		static IntPtr id_incrementPlacementPreRenderCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='incrementPlacementPreRenderCount' and count(parameter)=0]"
		[Register ("incrementPlacementPreRenderCount", "()V", "")]
		public static void IncrementPlacementPreRenderCount ()
		{
			if (id_incrementPlacementPreRenderCount == IntPtr.Zero)
				id_incrementPlacementPreRenderCount = JNIEnv.GetStaticMethodID (class_ref, "incrementPlacementPreRenderCount", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_incrementPlacementPreRenderCount);
			} finally {
			}
		}

		static IntPtr id_printPlacementCacheInformation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='printPlacementCacheInformation' and count(parameter)=0]"
		[Register ("printPlacementCacheInformation", "()V", "")]
		public static void PrintPlacementCacheInformation ()
		{
			if (id_printPlacementCacheInformation == IntPtr.Zero)
				id_printPlacementCacheInformation = JNIEnv.GetStaticMethodID (class_ref, "printPlacementCacheInformation", "()V");
			try {
				// Nothing comes back to C#; any output is produced by the Java method itself.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_printPlacementCacheInformation);
			} finally {
			}
		}

		static IntPtr id_printPlacementPreRenderInformation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='printPlacementPreRenderInformation' and count(parameter)=0]"
		[Register ("printPlacementPreRenderInformation", "()V", "")]
		public static void PrintPlacementPreRenderInformation ()
		{
			if (id_printPlacementPreRenderInformation == IntPtr.Zero)
				id_printPlacementPreRenderInformation = JNIEnv.GetStaticMethodID (class_ref, "printPlacementPreRenderInformation", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_printPlacementPreRenderInformation);
			} finally {
			}
		}

		static IntPtr id_put_Ljava_lang_String_Lcom_beldarex_TJPlacement_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJPlacementManager']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.beldarex.TJPlacement']]"
		[Register ("put", "(Ljava/lang/String;Lcom/beldarex/TJPlacement;)V", "")]
		public static unsafe void Put (string p0, global::Com.Beldarex.TJPlacement p1)
		{
			if (id_put_Ljava_lang_String_Lcom_beldarex_TJPlacement_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Lcom_beldarex_TJPlacement_ = JNIEnv.GetStaticMethodID (class_ref, "put", "(Ljava/lang/String;Lcom/beldarex/TJPlacement;)V");
			// Only the key needs a new Java string. p1 already wraps a Java object, so its handle
			// goes into the buffer as it is, and nothing extra has to be freed for it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_put_Ljava_lang_String_Lcom_beldarex_TJPlacement_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
