/*
 * Wraps a Java class that extends java.lang.Thread so .NET code can construct it, read and write
 * its fields, and call its playback methods through JNI. Every member resolves the Java class
 * through class_ref and caches its JNI field or method ID in a static IntPtr the first time it is
 * needed. It then hands either the instance Handle or, for static members, class_ref to the
 * matching JNIEnv call. Overridable members are paired with a cached delegate and an n_
 * trampoline, named in their Register attribute, so Java can call back into a managed subclass
 * override. Calls on this exact type use virtual dispatch, while calls from a subclass go
 * non-virtually to the Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk.Controllers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/controllers/HapticPlaybackThread", DoNotGenerateAcw=true)]
	public class HapticPlaybackThread : global::Java.Lang.Thread {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='HAPTIC_BYTES_AVAILABLE_TO_DOWNLOAD']"
		[Register ("HAPTIC_BYTES_AVAILABLE_TO_DOWNLOAD")]
		public const int HapticBytesAvailableToDownload = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='HAPTIC_DOWNLOAD_ERROR']"
		[Register ("HAPTIC_DOWNLOAD_ERROR")]
		public const int HapticDownloadError = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='HAPTIC_DOWNLOAD_EXCEPTION_KEY']"
		[Register ("HAPTIC_DOWNLOAD_EXCEPTION_KEY")]
		public const string HapticDownloadExceptionKey = (string) "haptic_download_exception";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='HAPTIC_PAUSE_PLAYBACK']"
		[Register ("HAPTIC_PAUSE_PLAYBACK")]
		public const int HapticPausePlayback = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='HAPTIC_PLAYBACK_FOR_TIME_CODE']"
		[Register ("HAPTIC_PLAYBACK_FOR_TIME_CODE")]
		public const int HapticPlaybackForTimeCode = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='HAPTIC_PLAYBACK_IS_READY']"
		[Register ("HAPTIC_PLAYBACK_IS_READY")]
		public const int HapticPlaybackIsReady = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='HAPTIC_QUIT_PLAYBACK']"
		[Register ("HAPTIC_QUIT_PLAYBACK")]
		public const int HapticQuitPlayback = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='HAPTIC_SET_BUFFERING_POSITION']"
		[Register ("HAPTIC_SET_BUFFERING_POSITION")]
		public const int HapticSetBufferingPosition = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='HAPTIC_STOP_PLAYBACK']"
		[Register ("HAPTIC_STOP_PLAYBACK")]
		public const int HapticStopPlayback = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='PAUSE_AV_FOR_HAPTIC_BUFFERING']"
		[Register ("PAUSE_AV_FOR_HAPTIC_BUFFERING")]
		public const int PauseAvForHapticBuffering = (int) 7;
		/// <summary>
		/// Cached JNI field ID for the static int property below. IntPtr.Zero means the ID has not
		/// been looked up yet, and the getter and setter share this one cache.
		/// </summary>
		static IntPtr b0427042704270427ЧЧ_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='b0427042704270427ЧЧ']"
		[Register ("b0427042704270427ЧЧ")]
		public static int B0427042704270427ЧЧ {
			get {
				// The ID is resolved on whichever accessor runs first. "I" is the JNI type
				// signature for int, and it must match the Java field's declared type or the
				// lookup fails.
				if (b0427042704270427ЧЧ_jfieldId == IntPtr.Zero)
					b0427042704270427ЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427042704270427ЧЧ", "I");
				// Reads the Java static field on every access. Nothing is cached on the managed
				// side, so a value written from Java is seen on the next read.
				return JNIEnv.GetStaticIntField (class_ref, b0427042704270427ЧЧ_jfieldId);
			}
			// Writes straight into the Java static field. Being static, the new value is shared by
			// every instance and is visible to Java code at once.
			set {
				if (b0427042704270427ЧЧ_jfieldId == IntPtr.Zero)
					b0427042704270427ЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427042704270427ЧЧ", "I");
				try {
					// A primitive int needs no local reference, so unlike the Context setter there
					// is nothing to release afterwards.
					JNIEnv.SetStaticField (class_ref, b0427042704270427ЧЧ_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// ID cache for a second static int field. It uses the same lazy lookup as above but its
		/// own cache, because a field ID is tied to one field name.
		/// </summary>
		static IntPtr b0427Ч0427Ч0427Ч_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='b0427Ч0427Ч0427Ч']"
		[Register ("b0427Ч0427Ч0427Ч")]
		public static int B0427Ч0427Ч0427Ч {
			get {
				// Resolved against class_ref with GetStaticFieldID. An instance lookup would not
				// find a static field.
				if (b0427Ч0427Ч0427Ч_jfieldId == IntPtr.Zero)
					b0427Ч0427Ч0427Ч_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427Ч0427Ч0427Ч", "I");
				return JNIEnv.GetStaticIntField (class_ref, b0427Ч0427Ч0427Ч_jfieldId);
			}
			set {
				if (b0427Ч0427Ч0427Ч_jfieldId == IntPtr.Zero)
					b0427Ч0427Ч0427Ч_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427Ч0427Ч0427Ч", "I");
				try {
					JNIEnv.SetStaticField (class_ref, b0427Ч0427Ч0427Ч_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// ID cache for an instance boolean field. The ID belongs to the class, so one static cache
		/// serves every instance, while the value itself is stored per Java object.
		/// </summary>
		static IntPtr b044404440444фф0444_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='b044404440444фф0444']"
		[Register ("b044404440444фф0444")]
		public bool B044404440444фф0444 {
			get {
				if (b044404440444фф0444_jfieldId == IntPtr.Zero)
					b044404440444фф0444_jfieldId = JNIEnv.GetFieldID (class_ref, "b044404440444фф0444", "Z");
				// Passes Handle rather than class_ref because the field is per object. "Z" is the
				// JNI signature for boolean.
				return JNIEnv.GetBooleanField (Handle, b044404440444фф0444_jfieldId);
			}
			set {
				if (b044404440444фф0444_jfieldId == IntPtr.Zero)
					b044404440444фф0444_jfieldId = JNIEnv.GetFieldID (class_ref, "b044404440444фф0444", "Z");
				try {
					// Writes this object's field only. Other HapticPlaybackThread instances keep
					// their own values.
					JNIEnv.SetField (Handle, b044404440444фф0444_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// ID cache for another static int field, read and written exactly like the ones above.
		/// </summary>
		static IntPtr bЧ042704270427ЧЧ_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='bЧ042704270427ЧЧ']"
		[Register ("bЧ042704270427ЧЧ")]
		public static int BЧ042704270427ЧЧ {
			get {
				if (bЧ042704270427ЧЧ_jfieldId == IntPtr.Zero)
					bЧ042704270427ЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧ042704270427ЧЧ", "I");
				// Returns the live Java value. Two reads can differ if Java code changes the field
				// between them.
				return JNIEnv.GetStaticIntField (class_ref, bЧ042704270427ЧЧ_jfieldId);
			}
			set {
				if (bЧ042704270427ЧЧ_jfieldId == IntPtr.Zero)
					bЧ042704270427ЧЧ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧ042704270427ЧЧ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bЧ042704270427ЧЧ_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// ID cache for a further static int field, with the same lazy lookup and shared
		/// getter/setter cache.
		/// </summary>
		static IntPtr bЧЧЧЧ0427Ч_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='bЧЧЧЧ0427Ч']"
		[Register ("bЧЧЧЧ0427Ч")]
		public static int BЧЧЧЧ0427Ч {
			get {
				if (bЧЧЧЧ0427Ч_jfieldId == IntPtr.Zero)
					bЧЧЧЧ0427Ч_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧЧЧ0427Ч", "I");
				// Static read through class_ref, so no instance is needed to call this property.
				return JNIEnv.GetStaticIntField (class_ref, bЧЧЧЧ0427Ч_jfieldId);
			}
			set {
				if (bЧЧЧЧ0427Ч_jfieldId == IntPtr.Zero)
					bЧЧЧЧ0427Ч_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧЧЧ0427Ч", "I");
				try {
					JNIEnv.SetStaticField (class_ref, bЧЧЧЧ0427Ч_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// ID cache for an instance field holding an android.content.Context. Its signature below
		/// is the object form "Landroid/content/Context;".
		/// </summary>
		static IntPtr bф04440444фф0444_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='bф04440444фф0444']"
		[Register ("bф04440444фф0444")]
		public global::Android.Content.Context Bф04440444фф0444 {
			get {
				if (bф04440444фф0444_jfieldId == IntPtr.Zero)
					bф04440444фф0444_jfieldId = JNIEnv.GetFieldID (class_ref, "bф04440444фф0444", "Landroid/content/Context;");
				// GetObjectField returns a JNI local reference that the next line takes over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, bф04440444фф0444_jfieldId);
				// TransferLocalRef hands the local reference to the returned wrapper, so the
				// getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bф04440444фф0444_jfieldId == IntPtr.Zero)
					bф04440444фф0444_jfieldId = JNIEnv.GetFieldID (class_ref, "bф04440444фф0444", "Landroid/content/Context;");
				// Makes a temporary local reference for the value. JNI stores the object in the
				// field, so the field keeps pointing to it after this reference is gone.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bф04440444фф0444_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so repeated sets do not pile up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ID cache for a second instance boolean field, handled like the one above.
		/// </summary>
		static IntPtr bффф0444ф0444_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/field[@name='bффф0444ф0444']"
		[Register ("bффф0444ф0444")]
		public bool Bффф0444ф0444 {
			get {
				if (bффф0444ф0444_jfieldId == IntPtr.Zero)
					bффф0444ф0444_jfieldId = JNIEnv.GetFieldID (class_ref, "bффф0444ф0444", "Z");
				// Per-object read through Handle with the "Z" signature.
				return JNIEnv.GetBooleanField (Handle, bффф0444ф0444_jfieldId);
			}
			set {
				if (bффф0444ф0444_jfieldId == IntPtr.Zero)
					bффф0444ф0444_jfieldId = JNIEnv.GetFieldID (class_ref, "bффф0444ф0444", "Z");
				try {
					JNIEnv.SetField (Handle, bффф0444ф0444_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills in on first use. Every other member
		/// reaches the class through class_ref rather than reading this directly.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass look the class up once, store it, and
				// return the stored handle on later calls. Every ID lookup and static call in this
				// type depends on it.
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/controllers/HapticPlaybackThread", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation is called non-virtually when a managed subclass
		/// invokes a base member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each overridable member. Only an exact match uses plain
		/// virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HapticPlaybackThread); }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object. transfer says whether the
		/// new wrapper takes ownership of javaReference.
		/// </summary>
		protected HapticPlaybackThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID. It is used only when this exact type is constructed, not for
		/// subclasses.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_RuntimeInfo_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/constructor[@name='HapticPlaybackThread' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Handler'] and parameter[4][@type='boolean'] and parameter[5][@type='com.cydarix.hapticmediasdk.utils.RuntimeInfo']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Handler;ZLcom/cydarix/hapticmediasdk/utils/RuntimeInfo;)V", "")]
		public unsafe HapticPlaybackThread (global::Android.Content.Context p0, string p1, global::Android.OS.Handler p2, bool p3, global::Com.Cydarix.Hapticmediasdk.Utils.RuntimeInfo p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already set, no second Java object is created. This happens when
			// the Java side made the object and the managed peer is being activated for it.
			if (Handle != IntPtr.Zero)
				return;

			// Turns p1 into a Java string local reference. The outer finally deletes it after the
			// constructor call, whether that call succeeds or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				const string __id = "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Handler;ZLcom/cydarix/hapticmediasdk/utils/RuntimeInfo;)V";

				try {
					// Five arguments in the order of the descriptor: Context, String, Handler,
					// boolean, RuntimeInfo. Reordering them would pass values into the wrong Java
					// parameters.
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (p0);
					// Passes the converted string handle, not the managed string, since JNI needs
					// a Java object reference here.
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					__args [4] = new JValue (p4);
					// For a managed subclass, the object is created from GetType() so it has the
					// subclass's Java type. That way, Java calls to overridden methods reach the
					// managed overrides, and the descriptor string is used instead of the cached
					// ID.
					if (GetType () != typeof (HapticPlaybackThread)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), __id, __args),
								JniHandleOwnership.TransferLocalRef);
						// Completes creation by running the matching constructor on the new
						// object. The return skips the exact-type path below.
						JNIEnv.FinishCreateInstance (Handle, __id, __args);
						return;
					}

					// Exact-type path: the constructor ID is resolved once by the name "<init>"
					// and then reused.
					if (id_ctor_Landroid_content_Context_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_RuntimeInfo_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_RuntimeInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Handler;ZLcom/cydarix/hapticmediasdk/utils/RuntimeInfo;)V");
					// TransferLocalRef lets this wrapper own the new object's reference from here
					// on.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_RuntimeInfo_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same argument array. It must follow
					// StartCreateInstance, because Handle is only set after that call.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Landroid_os_Handler_ZLcom_cydarix_hapticmediasdk_utils_RuntimeInfo_, __args);
				} finally {
				}
			} finally {
				// The constructor has already received the string by now, so releasing this local
				// reference does not affect the Java object.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the getHandler callback. It stays null until the runtime first asks
		/// for it.
		/// </summary>
		static Delegate cb_getHandler;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of getHandler's Register attribute. The delegate
		/// is built on the first request and reused after that.
		/// </summary>
		static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandler);
			return cb_getHandler;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides Handler: it maps the native this
		/// pointer to its managed wrapper.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller. Taking ownership here
			// would release a reference the caller still uses.
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so a subclass override supplies the value. The result is
			// returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache used only on the exact-type, virtual path.
		/// </summary>
		static IntPtr id_getHandler;
		public virtual unsafe global::Android.OS.Handler Handler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='getHandler' and count(parameter)=0]"
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				// Resolved on the first read and reused for later reads.
				if (id_getHandler == IntPtr.Zero)
					id_getHandler = JNIEnv.GetMethodID (class_ref, "getHandler", "()Landroid/os/Handler;");
				try {

					// For an exact match, a virtual Java call is made. Otherwise the Java
					// implementation is called non-virtually, so a subclass override that calls
					// base.Handler does not bounce back into itself through Java dispatch. That
					// branch resolves its method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallObjectMethod  (Handle, id_getHandler), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHandler", "()Landroid/os/Handler;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isStarted callback, created on first request.
		/// </summary>
		static Delegate cb_isStarted;
#pragma warning disable 0169
		static Delegate GetIsStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarted);
			return cb_isStarted;
		}

		/// <summary>
		/// Trampoline that returns the managed IsStarted value to Java, which includes any subclass
		/// override.
		/// </summary>
		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStarted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for isStarted, used on the exact-type path.
		/// </summary>
		static IntPtr id_isStarted;
		public virtual unsafe bool IsStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='isStarted' and count(parameter)=0]"
			[Register ("isStarted", "()Z", "GetIsStartedHandler")]
			get {
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				try {

					// The result comes fresh from Java on each read. The "()Z" descriptor means no
					// arguments and a boolean result.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isStarted);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStarted", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isStopped callback, built once by GetIsStoppedHandler.
		/// </summary>
		static Delegate cb_isStopped;
#pragma warning disable 0169
		static Delegate GetIsStoppedHandler ()
		{
			if (cb_isStopped == null)
				cb_isStopped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStopped);
			return cb_isStopped;
		}

		/// <summary>
		/// Maps the Java object to its wrapper without taking ownership of the reference and
		/// returns IsStopped.
		/// </summary>
		static bool n_IsStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStopped;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for isStopped.
		/// </summary>
		static IntPtr id_isStopped;
		public virtual unsafe bool IsStopped {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='isStopped' and count(parameter)=0]"
			[Register ("isStopped", "()Z", "GetIsStoppedHandler")]
			get {
				if (id_isStopped == IntPtr.Zero)
					id_isStopped = JNIEnv.GetMethodID (class_ref, "isStopped", "()Z");
				try {

					// Uses the same dispatch choice as Handler: virtual for this exact type,
					// non-virtual to ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isStopped);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStopped", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID cache for a static int method. Static methods have no connector, so they
		/// cannot be overridden from managed code.
		/// </summary>
		static IntPtr id_b04270427Ч04270427Ч;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='b04270427Ч04270427Ч' and count(parameter)=0]"
		[Register ("b04270427Ч04270427Ч", "()I", "")]
		public static unsafe int B04270427Ч04270427Ч ()
		{
			// Resolved with GetStaticMethodID against class_ref. The "()I" descriptor means no
			// arguments and an int result.
			if (id_b04270427Ч04270427Ч == IntPtr.Zero)
				id_b04270427Ч04270427Ч = JNIEnv.GetStaticMethodID (class_ref, "b04270427Ч04270427Ч", "()I");
			try {
				// Called on the class, not on an instance, and returns the Java result unchanged.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b04270427Ч04270427Ч);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy lookup and static call pattern, for another parameterless int method.
		/// </summary>
		static IntPtr id_b0427ЧЧЧ0427Ч;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='b0427ЧЧЧ0427Ч' and count(parameter)=0]"
		[Register ("b0427ЧЧЧ0427Ч", "()I", "")]
		public static unsafe int B0427ЧЧЧ0427Ч ()
		{
			if (id_b0427ЧЧЧ0427Ч == IntPtr.Zero)
				id_b0427ЧЧЧ0427Ч = JNIEnv.GetStaticMethodID (class_ref, "b0427ЧЧЧ0427Ч", "()I");
			try {
				// No instance or Handle is involved, so this can run before any
				// HapticPlaybackThread exists.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_b0427ЧЧЧ0427Ч);
			} finally {
			}
		}

		/// <summary>
		/// Cache for a third static int method, called through class_ref.
		/// </summary>
		static IntPtr id_bЧ0427Ч04270427Ч;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='bЧ0427Ч04270427Ч' and count(parameter)=0]"
		[Register ("bЧ0427Ч04270427Ч", "()I", "")]
		public static unsafe int BЧ0427Ч04270427Ч ()
		{
			if (id_bЧ0427Ч04270427Ч == IntPtr.Zero)
				id_bЧ0427Ч04270427Ч = JNIEnv.GetStaticMethodID (class_ref, "bЧ0427Ч04270427Ч", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_bЧ0427Ч04270427Ч);
			} finally {
			}
		}

		/// <summary>
		/// Cache for a fourth static int method. Each method has its own ID cache because the IDs
		/// differ by name.
		/// </summary>
		static IntPtr id_bЧЧ0427Ч0427Ч;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='bЧЧ0427Ч0427Ч' and count(parameter)=0]"
		[Register ("bЧЧ0427Ч0427Ч", "()I", "")]
		public static unsafe int BЧЧ0427Ч0427Ч ()
		{
			if (id_bЧЧ0427Ч0427Ч == IntPtr.Zero)
				id_bЧЧ0427Ч0427Ч = JNIEnv.GetStaticMethodID (class_ref, "bЧЧ0427Ч0427Ч", "()I");
			try {
				// Returns whatever the Java method returns, with no managed caching of the value.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_bЧЧ0427Ч0427Ч);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the pauseHapticPlayback callback.
		/// </summary>
		static Delegate cb_pauseHapticPlayback;
#pragma warning disable 0169
		static Delegate GetPauseHapticPlaybackHandler ()
		{
			if (cb_pauseHapticPlayback == null)
				cb_pauseHapticPlayback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseHapticPlayback);
			return cb_pauseHapticPlayback;
		}

		/// <summary>
		/// Trampoline for Java calls to pauseHapticPlayback on a managed subclass. It forwards to
		/// the virtual method.
		/// </summary>
		static void n_PauseHapticPlayback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseHapticPlayback ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for pauseHapticPlayback, "()V" being no arguments and no result.
		/// </summary>
		static IntPtr id_pauseHapticPlayback;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='pauseHapticPlayback' and count(parameter)=0]"
		[Register ("pauseHapticPlayback", "()V", "GetPauseHapticPlaybackHandler")]
		public virtual unsafe void PauseHapticPlayback ()
		{
			if (id_pauseHapticPlayback == IntPtr.Zero)
				id_pauseHapticPlayback = JNIEnv.GetMethodID (class_ref, "pauseHapticPlayback", "()V");
			try {

				// For this exact type, a virtual Java call is made. A subclass goes non-virtually
				// to the Java implementation so that base calls terminate.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_pauseHapticPlayback);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pauseHapticPlayback", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for playHapticForPlaybackPosition, typed to the int and long arguments.
		/// </summary>
		static Delegate cb_playHapticForPlaybackPosition_IJ;
#pragma warning disable 0169
		static Delegate GetPlayHapticForPlaybackPosition_IJHandler ()
		{
			if (cb_playHapticForPlaybackPosition_IJ == null)
				cb_playHapticForPlaybackPosition_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_PlayHapticForPlaybackPosition_IJ);
			return cb_playHapticForPlaybackPosition_IJ;
		}

		/// <summary>
		/// Java passes the int and long arguments straight through to the managed virtual method.
		/// </summary>
		static void n_PlayHapticForPlaybackPosition_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayHapticForPlaybackPosition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for playHapticForPlaybackPosition with descriptor "(IJ)V".
		/// </summary>
		static IntPtr id_playHapticForPlaybackPosition_IJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='playHapticForPlaybackPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("playHapticForPlaybackPosition", "(IJ)V", "GetPlayHapticForPlaybackPosition_IJHandler")]
		public virtual unsafe void PlayHapticForPlaybackPosition (int p0, long p1)
		{
			if (id_playHapticForPlaybackPosition_IJ == IntPtr.Zero)
				id_playHapticForPlaybackPosition_IJ = JNIEnv.GetMethodID (class_ref, "playHapticForPlaybackPosition", "(IJ)V");
			try {
				// Two JValues, an int followed by a long, to match "(IJ)V". The long keeps all 64
				// bits of p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Same dispatch rule as the other overridable members. The argument array is
				// passed on both paths.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_playHapticForPlaybackPosition_IJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playHapticForPlaybackPosition", "(IJ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for prepareHapticPlayback, which takes two int arguments.
		/// </summary>
		static Delegate cb_prepareHapticPlayback_II;
#pragma warning disable 0169
		static Delegate GetPrepareHapticPlayback_IIHandler ()
		{
			if (cb_prepareHapticPlayback_II == null)
				cb_prepareHapticPlayback_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_PrepareHapticPlayback_II);
			return cb_prepareHapticPlayback_II;
		}

		/// <summary>
		/// Forwards both ints from Java to the managed virtual method unchanged.
		/// </summary>
		static void n_PrepareHapticPlayback_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrepareHapticPlayback (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for prepareHapticPlayback with descriptor "(II)V".
		/// </summary>
		static IntPtr id_prepareHapticPlayback_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='prepareHapticPlayback' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("prepareHapticPlayback", "(II)V", "GetPrepareHapticPlayback_IIHandler")]
		public virtual unsafe void PrepareHapticPlayback (int p0, int p1)
		{
			if (id_prepareHapticPlayback_II == IntPtr.Zero)
				id_prepareHapticPlayback_II = JNIEnv.GetMethodID (class_ref, "prepareHapticPlayback", "(II)V");
			try {
				// Two int JValues in parameter order. Swapping p0 and p1 would silently swap their
				// meaning on the Java side.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_prepareHapticPlayback_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareHapticPlayback", "(II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the quitHapticPlayback callback.
		/// </summary>
		static Delegate cb_quitHapticPlayback;
#pragma warning disable 0169
		static Delegate GetQuitHapticPlaybackHandler ()
		{
			if (cb_quitHapticPlayback == null)
				cb_quitHapticPlayback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_QuitHapticPlayback);
			return cb_quitHapticPlayback;
		}

		/// <summary>
		/// Trampoline that lets Java reach a managed override of QuitHapticPlayback.
		/// </summary>
		static void n_QuitHapticPlayback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QuitHapticPlayback ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for quitHapticPlayback.
		/// </summary>
		static IntPtr id_quitHapticPlayback;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='quitHapticPlayback' and count(parameter)=0]"
		[Register ("quitHapticPlayback", "()V", "GetQuitHapticPlaybackHandler")]
		public virtual unsafe void QuitHapticPlayback ()
		{
			if (id_quitHapticPlayback == IntPtr.Zero)
				id_quitHapticPlayback = JNIEnv.GetMethodID (class_ref, "quitHapticPlayback", "()V");
			try {

				// Virtual call for this exact type, or a non-virtual call to ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_quitHapticPlayback);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "quitHapticPlayback", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the removePlaybackCallbacks callback.
		/// </summary>
		static Delegate cb_removePlaybackCallbacks;
#pragma warning disable 0169
		static Delegate GetRemovePlaybackCallbacksHandler ()
		{
			if (cb_removePlaybackCallbacks == null)
				cb_removePlaybackCallbacks = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemovePlaybackCallbacks);
			return cb_removePlaybackCallbacks;
		}

		/// <summary>
		/// Forwards a Java call to the managed virtual RemovePlaybackCallbacks.
		/// </summary>
		static void n_RemovePlaybackCallbacks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemovePlaybackCallbacks ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for removePlaybackCallbacks.
		/// </summary>
		static IntPtr id_removePlaybackCallbacks;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='removePlaybackCallbacks' and count(parameter)=0]"
		[Register ("removePlaybackCallbacks", "()V", "GetRemovePlaybackCallbacksHandler")]
		public virtual unsafe void RemovePlaybackCallbacks ()
		{
			if (id_removePlaybackCallbacks == IntPtr.Zero)
				id_removePlaybackCallbacks = JNIEnv.GetMethodID (class_ref, "removePlaybackCallbacks", "()V");
			try {

				// Same dispatch choice. The non-virtual branch looks up its method ID on each
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removePlaybackCallbacks);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removePlaybackCallbacks", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the stopHapticPlayback callback.
		/// </summary>
		static Delegate cb_stopHapticPlayback;
#pragma warning disable 0169
		static Delegate GetStopHapticPlaybackHandler ()
		{
			if (cb_stopHapticPlayback == null)
				cb_stopHapticPlayback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopHapticPlayback);
			return cb_stopHapticPlayback;
		}

		/// <summary>
		/// Maps the Java object to its wrapper without taking ownership and calls
		/// StopHapticPlayback.
		/// </summary>
		static void n_StopHapticPlayback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopHapticPlayback ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for stopHapticPlayback.
		/// </summary>
		static IntPtr id_stopHapticPlayback;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='stopHapticPlayback' and count(parameter)=0]"
		[Register ("stopHapticPlayback", "()V", "GetStopHapticPlaybackHandler")]
		public virtual unsafe void StopHapticPlayback ()
		{
			if (id_stopHapticPlayback == IntPtr.Zero)
				id_stopHapticPlayback = JNIEnv.GetMethodID (class_ref, "stopHapticPlayback", "()V");
			try {

				// Virtual call for this exact type, or a non-virtual call to the Java
				// implementation for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopHapticPlayback);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopHapticPlayback", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for syncUpdate, which takes the same int and long arguments as
		/// playHapticForPlaybackPosition.
		/// </summary>
		static Delegate cb_syncUpdate_IJ;
#pragma warning disable 0169
		static Delegate GetSyncUpdate_IJHandler ()
		{
			if (cb_syncUpdate_IJ == null)
				cb_syncUpdate_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SyncUpdate_IJ);
			return cb_syncUpdate_IJ;
		}

		/// <summary>
		/// Java passes p0 and p1 unchanged to the managed virtual SyncUpdate.
		/// </summary>
		static void n_SyncUpdate_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.Controllers.HapticPlaybackThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SyncUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for syncUpdate with descriptor "(IJ)V".
		/// </summary>
		static IntPtr id_syncUpdate_IJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/class[@name='HapticPlaybackThread']/method[@name='syncUpdate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("syncUpdate", "(IJ)V", "GetSyncUpdate_IJHandler")]
		public virtual unsafe void SyncUpdate (int p0, long p1)
		{
			if (id_syncUpdate_IJ == IntPtr.Zero)
				id_syncUpdate_IJ = JNIEnv.GetMethodID (class_ref, "syncUpdate", "(IJ)V");
			try {
				// An int, then a long, matching the descriptor order. The long carries the full
				// 64-bit value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Exact type dispatches virtually, while a subclass calls the Java implementation
				// non-virtually with the same arguments.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_syncUpdate_IJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "syncUpdate", "(IJ)V"), __args);
			} finally {
			}
		}

	}
}
