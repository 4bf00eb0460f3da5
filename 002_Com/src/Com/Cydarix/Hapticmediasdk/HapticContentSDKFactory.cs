/*
 * Exposes a Java class to managed code through JNI. Three static int properties read and write
 * Java static fields directly. GetNewSDKInstance builds a HapticContentSDK wrapper from an int and
 * a Context, and one static int method is also bound. Every member resolves against class_ref and
 * caches its field or method ID in its own static slot. The first access to a member does the JNI
 * lookup and later accesses reuse it; apart from these handles, no managed state is kept.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDKFactory']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/HapticContentSDKFactory", DoNotGenerateAcw=true)]
	public class HapticContentSDKFactory : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID. IntPtr.Zero means it has not been looked up yet; whichever of the
		/// getter or setter runs first fills it, and both reuse it after that.
		/// </summary>
		static IntPtr b04460446044604460446ц_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDKFactory']/field[@name='b04460446044604460446ц']"
		[global::Android.Runtime.Register ("b04460446044604460446ц")]
		public static  int B04460446044604460446ц {
			// Reads the Java static field on every access and keeps no managed copy, so a change
			// made on the Java side shows up on the next read.
			get {
				if (b04460446044604460446ц_jfieldId == IntPtr.Zero)
					b04460446044604460446ц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04460446044604460446ц", "I");
				return JNIEnv.GetStaticIntField (class_ref, b04460446044604460446ц_jfieldId);
			}
			
			// Writes straight through to the Java field, so Java code and this getter both see the
			// new value at once.
			set {
				if (b04460446044604460446ц_jfieldId == IntPtr.Zero)
					b04460446044604460446ц_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04460446044604460446ц", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, b04460446044604460446ц_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Same lazy ID caching as above, kept in its own slot so the three fields never share an
		/// ID.
		/// </summary>
		static IntPtr b0446цццц0446_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDKFactory']/field[@name='b0446цццц0446']"
		[global::Android.Runtime.Register ("b0446цццц0446")]
		public static  int B0446цццц0446 {
			// The "I" signature makes the lookup fail unless the Java field is an int.
			get {
				if (b0446цццц0446_jfieldId == IntPtr.Zero)
					b0446цццц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0446цццц0446", "I");
				return JNIEnv.GetStaticIntField (class_ref, b0446цццц0446_jfieldId);
			}
			
			set {
				if (b0446цццц0446_jfieldId == IntPtr.Zero)
					b0446цццц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0446цццц0446", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, b0446цццц0446_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Same pattern again, for the third static int field.
		/// </summary>
		static IntPtr bццццц0446_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDKFactory']/field[@name='bццццц0446']"
		[global::Android.Runtime.Register ("bццццц0446")]
		public static  int Bццццц0446 {
			get {
				if (bццццц0446_jfieldId == IntPtr.Zero)
					bццццц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bццццц0446", "I");
				return JNIEnv.GetStaticIntField (class_ref, bццццц0446_jfieldId);
			}
			
			set {
				if (bццццц0446_jfieldId == IntPtr.Zero)
					bццццц0446_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bццццц0446", "I");
				try {
					
				JNIEnv.SetStaticField (class_ref, bццццц0446_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Holds the class reference that FindClass fills on the first use of class_ref. Every
		/// field and method ID in this class is resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/HapticContentSDKFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses these two overrides to tell whether an instance is
		/// exactly this binding type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HapticContentSDKFactory); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// decides whether the wrapper takes over ownership of javaReference.
		/// </summary>
		protected HapticContentSDKFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDKFactory']/constructor[@name='HapticContentSDKFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HapticContentSDKFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and is only activating this
			// managed peer. Creating another Java object here would leave two objects for one
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass type and a
				// signature string. The Java object then has the Java type registered for that
				// subclass, so Java calls can reach managed overrides.
				if (GetType () != typeof (HapticContentSDKFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the no-argument <init> ID is resolved once, and the object
				// is then allocated and its constructor run in two steps.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_GetNewSDKInstance_ILandroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDKFactory']/method[@name='GetNewSDKInstance' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context']]"
		[Register ("GetNewSDKInstance", "(ILandroid/content/Context;)Lcom/cydarix/hapticmediasdk/HapticContentSDK;", "")]
		public unsafe static global::Com.Cydarix.Hapticmediasdk.HapticContentSDK GetNewSDKInstance (int p0, global::Android.Content.Context p1)
		{
			// The static method ID is looked up once from the full JNI signature: an int plus a
			// Context, returning HapticContentSDK.
			if (id_GetNewSDKInstance_ILandroid_content_Context_ == IntPtr.Zero)
				id_GetNewSDKInstance_ILandroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "GetNewSDKInstance", "(ILandroid/content/Context;)Lcom/cydarix/hapticmediasdk/HapticContentSDK;");
			try {
				// The JValues are packed in Java parameter order: p0 is the int and p1 the
				// Context.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef hands the returned local reference to the managed wrapper, so
				// the caller must not delete it.
				global::Com.Cydarix.Hapticmediasdk.HapticContentSDK __ret = global::Java.Lang.Object.GetObject<global::Com.Cydarix.Hapticmediasdk.HapticContentSDK>(JNIEnv.CallStaticObjectMethod  (class_ref, id_GetNewSDKInstance_ILandroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_bц0446ццц0446;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk']/class[@name='HapticContentSDKFactory']/method[@name='bц0446ццц0446' and count(parameter)=0]"
		[Register ("bц0446ццц0446", "()I", "")]
		public unsafe static int Bц0446ццц0446 ()
		{
			// A plain static int call whose result is returned unchanged.
			if (id_bц0446ццц0446 == IntPtr.Zero)
				id_bц0446ццц0446 = JNIEnv.GetStaticMethodID (class_ref, "bц0446ццц0446", "()I");
			try {
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_bц0446ццц0446);
				return __ret;
			} finally {
			}
		}

	}
}
