/*
 * Exposes a Java class of connect option settings to .NET through JNI. The string option keys are
 * compile-time constants. The defaults table and the two string arrays are read from the Java
 * class's static fields on every access. Each static field ID and the constructor method ID is
 * looked up once, cached in a static IntPtr, and resolved against the class reference that
 * class_ref finds and caches. The constructors either wrap an existing Java handle or create a new
 * Java instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Beldarex
{
	/// <summary>
	/// <para>Beldarex Connect Option Flags object.</para>
	/// </summary>
	/// <java-name>
	/// com/beldarex/BeldarexConnectFlag
	/// </java-name>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexConnectFlag", DoNotGenerateAcw=true)]
	public class BeldarexConnectFlag : global::Java.Lang.Object {
		[Register ("CONNECT_FLAG_DEFAULTS")]
		public static global::Java.Util.Hashtable ConnectFlagDefaults {
			get {
				// The field ID is resolved only on first access; zero means it has not been looked
				// up yet, and later calls reuse the cached ID.
				if (CONNECT_FLAG_DEFAULTS_jfieldId == IntPtr.Zero)
					CONNECT_FLAG_DEFAULTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_FLAG_DEFAULTS", "Ljava/util/Hashtable;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECT_FLAG_DEFAULTS_jfieldId);
				// The local reference is handed over with TransferLocalRef, so the wrapper takes
				// ownership of it. Each call fetches the field's current value instead of keeping
				// an earlier object.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLAG_ARRAY")]
		public static IList<string> FlagArray {
			get {
				if (FLAG_ARRAY_jfieldId == IntPtr.Zero)
					FLAG_ARRAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAG_ARRAY", "[Ljava/lang/String;");
				// This uses the same lazy field-ID lookup as above, and the Java String[] local
				// reference is transferred to the conversion into a managed list.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FLAG_ARRAY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("STORE_ARRAY")]
		public static IList<string> StoreArray {
			get {
				if (STORE_ARRAY_jfieldId == IntPtr.Zero)
					STORE_ARRAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORE_ARRAY", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, STORE_ARRAY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DEBUG_DEVICE_ID")]
		public const string DebugDeviceId = (string)"TJC_OPTION_DEBUG_DEVICE_ID";
		static IntPtr CONNECT_FLAG_DEFAULTS_jfieldId;

		[Register ("DISABLE_ADVERTISING_ID_CHECK")]
		public const string DisableAdvertisingIdCheck = (string)"TJC_OPTION_DISABLE_ADVERTISING_ID_CHECK";
		static IntPtr FLAG_ARRAY_jfieldId;

		[Register ("DISABLE_PERSISTENT_IDS")]
		public const string DisablePersistentIds = (string)"TJC_OPTION_DISABLE_PERSISTENT_IDS";

		[Register ("ENABLE_LOGGING")]
		public const string EnableLogging = (string)"TJC_OPTION_ENABLE_LOGGING";

		[Register ("PLACEMENT_URL")]
		public const string PlacementUrl = (string)"TJC_OPTION_PLACEMENT_SERVICE_URL";

		[Register ("SERVICE_URL")]
		public const string ServiceUrl = (string)"TJC_OPTION_SERVICE_URL";

		[Register ("STORE_GFAN")]
		public const string StoreGfan = (string)"gfan";

		[Register ("STORE_NAME")]
		public const string StoreName = (string)"TJC_OPTION_STORE_NAME";

		[Register ("STORE_SKT")]
		public const string StoreSkt = (string)"skt";

		static IntPtr STORE_ARRAY_jfieldId;

		[Register ("USER_ID")]
		public const string UserId = (string)"TJC_OPTION_USER_ID";
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and reuses it afterwards, so
				// every field and method lookup here shares one class reference.
				return JNIEnv.FindClass ("com/beldarex/BeldarexConnectFlag", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this ties the wrapper to the Java class located by
			// class_ref.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexConnectFlag); }
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		/// the passed reference.
		/// </summary>
		protected BeldarexConnectFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public BeldarexConnectFlag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a handle, there is no Java object left
			// to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer type, so the instance is built from
				// the runtime type and the "()V" signature rather than from the cached constructor
				// ID.
				if (GetType () != typeof (BeldarexConnectFlag)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and cached. The Java object is then
				// allocated and its no-argument constructor run as two separate steps.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
