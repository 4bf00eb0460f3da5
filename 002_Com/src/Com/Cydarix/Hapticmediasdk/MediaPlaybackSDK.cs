/*
 * Binds a Java subclass of HapticContentSDK. It has four static int fields, three static int
 * methods and a constructor that takes a Context. OpenHaptics is bound in both directions. Managed
 * callers reach Java through the override, and Java reaches a managed override through
 * n_OpenHaptics, registered by the handler named in the Register attribute. As in the other
 * classes, class_ref and lazily cached JNI IDs are shared by every member, and the int properties
 * read and write the Java fields directly.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/MediaPlaybackSDK", DoNotGenerateAcw=true)]
	public class MediaPlaybackSDK : global::Com.Cydarix.Hapticmediasdk.HapticContentSDK {
		/// <summary>
		/// Cached field ID, filled on first get or set.
		/// </summary>
		static IntPtr b044A044Aъъ044Aъ_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']/field[@name='b044A044Aъъ044Aъ']"
		[global::Android.Runtime.Register ("b044A044Aъъ044Aъ")]
		public static  int B044A044Aъъ044Aъ {
			// Each read returns the current Java value.
			get {
				if (b044A044Aъъ044Aъ_jfieldId == IntPtr.Zero)
					b044A044Aъъ044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044A044Aъъ044Aъ", "I");
				return JNIEnv.GetStaticIntField (class_ref, b044A044Aъъ044Aъ_jfieldId);
			}
			
			// Writes through to Java.
			set {
				if (b044A044Aъъ044Aъ_jfieldId == IntPtr.Zero)
					b044A044Aъъ044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044A044Aъъ044Aъ", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, b044A044Aъъ044Aъ_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Second static int field, with the same lazy ID lookup.
		/// </summary>
		static IntPtr b044Aъъъ044Aъ_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']/field[@name='b044Aъъъ044Aъ']"
		[global::Android.Runtime.Register ("b044Aъъъ044Aъ")]
		public static  int B044Aъъъ044Aъ {
			get {
				if (b044Aъъъ044Aъ_jfieldId == IntPtr.Zero)
					b044Aъъъ044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъъъ044Aъ", "I");
				return JNIEnv.GetStaticIntField (class_ref, b044Aъъъ044Aъ_jfieldId);
			}
			
			set {
				if (b044Aъъъ044Aъ_jfieldId == IntPtr.Zero)
					b044Aъъъ044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b044Aъъъ044Aъ", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, b044Aъъъ044Aъ_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Third field, same pattern.
		/// </summary>
		static IntPtr bъ044Aъъ044Aъ_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']/field[@name='bъ044Aъъ044Aъ']"
		[global::Android.Runtime.Register ("bъ044Aъъ044Aъ")]
		public static  int Bъ044Aъъ044Aъ {
			get {
				if (bъ044Aъъ044Aъ_jfieldId == IntPtr.Zero)
					bъ044Aъъ044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044Aъъ044Aъ", "I");
				return JNIEnv.GetStaticIntField (class_ref, bъ044Aъъ044Aъ_jfieldId);
			}
			
			set {
				if (bъ044Aъъ044Aъ_jfieldId == IntPtr.Zero)
					bъ044Aъъ044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъ044Aъъ044Aъ", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, bъ044Aъъ044Aъ_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Fourth field, same pattern.
		/// </summary>
		static IntPtr bъъ044Aъ044Aъ_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']/field[@name='bъъ044Aъ044Aъ']"
		[global::Android.Runtime.Register ("bъъ044Aъ044Aъ")]
		public static  int Bъъ044Aъ044Aъ {
			get {
				if (bъъ044Aъ044Aъ_jfieldId == IntPtr.Zero)
					bъъ044Aъ044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъъ044Aъ044Aъ", "I");
				return JNIEnv.GetStaticIntField (class_ref, bъъ044Aъ044Aъ_jfieldId);
			}
			
			set {
				if (bъъ044Aъ044Aъ_jfieldId == IntPtr.Zero)
					bъъ044Aъ044Aъ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bъъ044Aъ044Aъ", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, bъъ044Aъ044Aъ_jfieldId, value);
				} finally {
				}
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Caches the class reference in java_class_handle on first use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/MediaPlaybackSDK", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaPlaybackSDK); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance.
		/// </summary>
		protected MediaPlaybackSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']/constructor[@name='MediaPlaybackSDK' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MediaPlaybackSDK (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means Java already created the object, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Context argument is packed before the branch because both creation paths
				// pass the same args.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass is created by type and signature, so its Java object can call
				// back into managed overrides. The exact type uses the cached constructor ID.
				if (GetType () != typeof (MediaPlaybackSDK)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static IntPtr id_b044A044A044Aъ044Aъ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']/method[@name='b044A044A044Aъ044Aъ' and count(parameter)=0]"
		[Register ("b044A044A044Aъ044Aъ", "()I", "")]
		public unsafe static int B044A044A044Aъ044Aъ ()
		{
			// Static int method with a lazily cached ID.
			if (id_b044A044A044Aъ044Aъ == IntPtr.Zero)
				id_b044A044A044Aъ044Aъ = JNIEnv.GetStaticMethodID (class_ref, "b044A044A044Aъ044Aъ", "()I");
			try {
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_b044A044A044Aъ044Aъ);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_b044Aъ044Aъ044Aъ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']/method[@name='b044Aъ044Aъ044Aъ' and count(parameter)=0]"
		[Register ("b044Aъ044Aъ044Aъ", "()I", "")]
		public unsafe static int B044Aъ044Aъ044Aъ ()
		{
			// Same call pattern, its own cached ID.
			if (id_b044Aъ044Aъ044Aъ == IntPtr.Zero)
				id_b044Aъ044Aъ044Aъ = JNIEnv.GetStaticMethodID (class_ref, "b044Aъ044Aъ044Aъ", "()I");
			try {
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_b044Aъ044Aъ044Aъ);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_bъ044A044Aъ044Aъ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']/method[@name='bъ044A044Aъ044Aъ' and count(parameter)=0]"
		[Register ("bъ044A044Aъ044Aъ", "()I", "")]
		public unsafe static int Bъ044A044Aъ044Aъ ()
		{
			// Same call pattern, its own cached ID.
			if (id_bъ044A044Aъ044Aъ == IntPtr.Zero)
				id_bъ044A044Aъ044Aъ = JNIEnv.GetStaticMethodID (class_ref, "bъ044A044Aъ044Aъ", "()I");
			try {
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_bъ044A044Aъ044Aъ);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate once it is created. Keeping it in a static field makes it
		/// once and keeps it reachable while native code may still call it.
		/// </summary>
		static Delegate cb_openHaptics_Ljava_lang_String_;
		static IntPtr id_openHaptics_Ljava_lang_String_;
		/// <summary>
		/// Java calls this when openHaptics runs on an object with a managed peer. The this-handle
		/// and string are borrowed JNI arguments, so both are read with DoNotTransfer and not freed
		/// here. The call then dispatches virtually to the managed OpenHaptics.
		/// </summary>
		static int n_OpenHaptics_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cydarix.Hapticmediasdk.MediaPlaybackSDK __this = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.MediaPlaybackSDK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OpenHaptics (p0);
			return __ret;
		}

		/// <summary>
		/// Named in the Register attribute as the connector for openHaptics. It wraps n_OpenHaptics
		/// with JNINativeWrapper.CreateDelegate the first time and returns the cached delegate
		/// after that.
		/// </summary>
		private static Delegate GetOpenHaptics_Ljava_lang_String_Handler ()
		{
			if (cb_openHaptics_Ljava_lang_String_ == null)
				cb_openHaptics_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_OpenHaptics_Ljava_lang_String_);
			return cb_openHaptics_Ljava_lang_String_;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='MediaPlaybackSDK']/method[@name='openHaptics' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("openHaptics", "(Ljava/lang/String;)I", "GetOpenHaptics_Ljava_lang_String_Handler")]
		public override unsafe int OpenHaptics (string p0)
		{
			// The method ID is cached for the virtual path only.
			if (id_openHaptics_Ljava_lang_String_ == IntPtr.Zero)
				id_openHaptics_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openHaptics", "(Ljava/lang/String;)I");
			// The Java string local reference is deleted in finally, so it is released even if the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret;
				// On the exact type, a virtual call is enough. A managed subclass instead gets a
				// nonvirtual call to the Java method on ThresholdClass. A virtual call there would
				// go back into the managed override through n_OpenHaptics and recurse without end
				// when an override calls base.OpenHaptics. On that path, the method ID is looked
				// up on every call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_openHaptics_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openHaptics", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
	}
}
