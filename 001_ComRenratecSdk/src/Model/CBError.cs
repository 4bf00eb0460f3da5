/*
 * Exposes a Java error class and its two nested Java enums to C# through JNI, so managed code can
 * read the enum constants and query an error object. Every member takes the same path: resolve the
 * Java class handle through class_ref, resolve and cache a field or method ID on first use, make
 * the JNI call, then wrap the returned local reference in a managed object that takes ownership of
 * it. Static IntPtr fields keep those cached IDs and class handles for the life of the process,
 * and all instances share them; a value of IntPtr.Zero means the ID has not been resolved yet. No
 * member depends on another being called first, because each one resolves whatever it needs on its
 * own.
 */
using System;
using Android.Runtime;

namespace Com.Renratec.Sdk.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError']"
	[global::Android.Runtime.Register ("com/renratec/sdk/Model/CBError", DoNotGenerateAcw=true)]
	public sealed class CBError : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBClickError']"
		[global::Android.Runtime.Register ("com/renratec/sdk/Model/CBError$CBClickError", DoNotGenerateAcw=true)]
		public sealed class CBClickError : global::Java.Lang.Enum {

			/// <summary>
			/// Cached JNI field ID for the AGE_GATE_FAILURE static field. It stays IntPtr.Zero
			/// until the getter first runs, and from then on the lookup is skipped.
			/// </summary>
			static IntPtr AGE_GATE_FAILURE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBClickError']/field[@name='AGE_GATE_FAILURE']"
			[Register ("AGE_GATE_FAILURE")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBClickError AgeGateFailure {
				get {
					// The lookup goes through class_ref, so the first read of any constant also
					// resolves this enum's class handle. The descriptor says the field holds an
					// object of type CBError$CBClickError, where $ separates the nested class from
					// its outer class in JNI notation. If the descriptor does not match the Java
					// declaration, the lookup fails at run time rather than at build time.
					if (AGE_GATE_FAILURE_jfieldId == IntPtr.Zero)
						AGE_GATE_FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AGE_GATE_FAILURE", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
					// GetStaticObjectField returns a JNI local reference. It is valid only in the
					// current native frame and only until it is freed.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AGE_GATE_FAILURE_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper, which releases
					// it. The caller must therefore not delete __ret as well, or the same
					// reference would be freed twice.
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is separate from CBImpressionError's INTERNAL_jfieldId. A JNI field ID belongs
			/// to one class, so the same field name in the other enum needs its own cached ID.
			/// </summary>
			static IntPtr INTERNAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBClickError']/field[@name='INTERNAL']"
			[Register ("INTERNAL")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBClickError Internal {
				get {
					// Same lazy step as AgeGateFailure: a zero ID triggers one GetStaticFieldID
					// call, and later reads reuse the stored ID.
					if (INTERNAL_jfieldId == IntPtr.Zero)
						INTERNAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_jfieldId);
					// Each read makes a fresh JNI call and a fresh wrap. Only the field ID is
					// cached here, not the managed object that is returned.
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for NO_HOST_ACTIVITY in the click enum. CBImpressionError declares a
			/// constant with the same name and caches its own ID for it.
			/// </summary>
			static IntPtr NO_HOST_ACTIVITY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBClickError']/field[@name='NO_HOST_ACTIVITY']"
			[Register ("NO_HOST_ACTIVITY")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBClickError NoHostActivity {
				get {
					if (NO_HOST_ACTIVITY_jfieldId == IntPtr.Zero)
						NO_HOST_ACTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_HOST_ACTIVITY", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
					// Reading the static field needs both the class handle and the field ID.
					// Passing an ID resolved against another class would be invalid.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_HOST_ACTIVITY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// URI_INVALID and URI_UNRECOGNIZED follow the same caching and ownership steps as the
			/// constants above; only the Java field name differs.
			/// </summary>
			static IntPtr URI_INVALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBClickError']/field[@name='URI_INVALID']"
			[Register ("URI_INVALID")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBClickError UriInvalid {
				get {
					if (URI_INVALID_jfieldId == IntPtr.Zero)
						URI_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URI_INVALID", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, URI_INVALID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr URI_UNRECOGNIZED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBClickError']/field[@name='URI_UNRECOGNIZED']"
			[Register ("URI_UNRECOGNIZED")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBClickError UriUnrecognized {
				get {
					// Both the field name and the descriptor string must match the Java side
					// character for character. For example, writing "URI_Unrecognized" here would
					// make GetStaticFieldID fail on the first read.
					if (URI_UNRECOGNIZED_jfieldId == IntPtr.Zero)
						URI_UNRECOGNIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URI_UNRECOGNIZED", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, URI_UNRECOGNIZED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Holds the JNI class reference that FindClass fills in on first use. The new modifier
			/// hides the inherited Java.Lang.Enum member, so this enum keeps its own handle instead
			/// of sharing the base type's.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// Passing java_class_handle by ref lets FindClass look up the class once and return
			/// the stored handle afterwards. Every ID lookup and static call in this enum goes
			/// through that one resolved class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// The class name uses slashes and $ the way JNI expects, not dots, and must
					// match the Java binary name exactly.
					return JNIEnv.FindClass ("com/renratec/sdk/Model/CBError$CBClickError", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java.Lang.Object base reads ThresholdClass and ThresholdType to relate this
			/// managed type to its Java class, so both must name this same enum.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CBClickError); }
			}

			/// <summary>
			/// Only code in this assembly, or the runtime, can build a wrapper, and only around an
			/// existing Java reference; transfer tells the base how to treat that reference.
			/// Because the class is sealed and has no public constructor, managed callers cannot
			/// create new constants, only receive ones that Java already holds.
			/// </summary>
			internal CBClickError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached method ID for the static valueOf(String) that Java defines on every enum.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBClickError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Model/CBError$CBClickError;", "")]
			public static unsafe global::Com.Renratec.Sdk.Model.CBError.CBClickError ValueOf (string p0)
			{
				// The method lookup runs before NewString, so a failed lookup leaves no Java
				// string behind to clean up.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Model/CBError$CBClickError;");
				// Converts the C# string to a Java string held as a local reference, which this
				// method owns and must free.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A single stack-allocated JValue slot carries the one argument. Using
					// stackalloc is why the method is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's valueOf matches the exact constant name, including case. For example,
					// "INTERNAL" returns the same constant as Internal, while "Internal" makes
					// Java throw IllegalArgumentException, which reaches the caller as an
					// exception after the finally block runs.
					global::Com.Renratec.Sdk.Model.CBError.CBClickError __ret = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBClickError> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs in finally so the string reference is released whether valueOf returns
					// or throws. Without it, each call would leave a local reference behind, and
					// JNI local reference tables have limited capacity.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached method ID for the static values() method.
			/// </summary>
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBClickError']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/renratec/sdk/Model/CBError$CBClickError;", "")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBClickError[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Model/CBError$CBClickError;");
				// Java's values() returns a new array on every call, in declaration order.
				// GetArray takes ownership of that array's local reference and returns a managed
				// array of wrappers, which the cast then types as CBClickError[].
				return (global::Com.Renratec.Sdk.Model.CBError.CBClickError[])JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renratec.Sdk.Model.CBError.CBClickError));
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']"
		[global::Android.Runtime.Register ("com/renratec/sdk/Model/CBError$CBImpressionError", DoNotGenerateAcw=true)]
		public sealed class CBImpressionError : global::Java.Lang.Enum {

			/// <summary>
			/// The impression-error enum uses the same lazy field-ID caching as the click enum.
			/// Here every descriptor and class_ref point at CBError$CBImpressionError, so a
			/// property copied from the other enum must have its descriptor changed too.
			/// </summary>
			static IntPtr ASSETS_DOWNLOAD_FAILURE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='ASSETS_DOWNLOAD_FAILURE']"
			[Register ("ASSETS_DOWNLOAD_FAILURE")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError AssetsDownloadFailure {
				get {
					if (ASSETS_DOWNLOAD_FAILURE_jfieldId == IntPtr.Zero)
						ASSETS_DOWNLOAD_FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASSETS_DOWNLOAD_FAILURE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASSETS_DOWNLOAD_FAILURE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Each constant has its own static ID field. Reading ErrorCreatingView never resolves
			/// ErrorDisplayingView's ID, so IDs are looked up one constant at a time, as each is
			/// first used.
			/// </summary>
			static IntPtr ERROR_CREATING_VIEW_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='ERROR_CREATING_VIEW']"
			[Register ("ERROR_CREATING_VIEW")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ErrorCreatingView {
				get {
					if (ERROR_CREATING_VIEW_jfieldId == IntPtr.Zero)
						ERROR_CREATING_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CREATING_VIEW", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					// The same class_ref value serves every constant in this enum, so after the
					// first read of any of them only GetStaticObjectField crosses into Java.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CREATING_VIEW_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERROR_DISPLAYING_VIEW_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='ERROR_DISPLAYING_VIEW']"
			[Register ("ERROR_DISPLAYING_VIEW")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ErrorDisplayingView {
				get {
					if (ERROR_DISPLAYING_VIEW_jfieldId == IntPtr.Zero)
						ERROR_DISPLAYING_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_DISPLAYING_VIEW", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_DISPLAYING_VIEW_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERROR_PLAYING_VIDEO_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='ERROR_PLAYING_VIDEO']"
			[Register ("ERROR_PLAYING_VIDEO")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ErrorPlayingVideo {
				get {
					if (ERROR_PLAYING_VIDEO_jfieldId == IntPtr.Zero)
						ERROR_PLAYING_VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_PLAYING_VIDEO", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_PLAYING_VIDEO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A long constant name changes nothing in the pattern: the ID field, the Register name
			/// and the JNI field name must all match one another.
			/// </summary>
			static IntPtr FIRST_SESSION_INTERSTITIALS_DISABLED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='FIRST_SESSION_INTERSTITIALS_DISABLED']"
			[Register ("FIRST_SESSION_INTERSTITIALS_DISABLED")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError FirstSessionInterstitialsDisabled {
				get {
					if (FIRST_SESSION_INTERSTITIALS_DISABLED_jfieldId == IntPtr.Zero)
						FIRST_SESSION_INTERSTITIALS_DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_SESSION_INTERSTITIALS_DISABLED", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRST_SESSION_INTERSTITIALS_DISABLED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr IMPRESSION_ALREADY_VISIBLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='IMPRESSION_ALREADY_VISIBLE']"
			[Register ("IMPRESSION_ALREADY_VISIBLE")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ImpressionAlreadyVisible {
				get {
					if (IMPRESSION_ALREADY_VISIBLE_jfieldId == IntPtr.Zero)
						IMPRESSION_ALREADY_VISIBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMPRESSION_ALREADY_VISIBLE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMPRESSION_ALREADY_VISIBLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INCOMPATIBLE_API_VERSION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='INCOMPATIBLE_API_VERSION']"
			[Register ("INCOMPATIBLE_API_VERSION")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError IncompatibleApiVersion {
				get {
					if (INCOMPATIBLE_API_VERSION_jfieldId == IntPtr.Zero)
						INCOMPATIBLE_API_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCOMPATIBLE_API_VERSION", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INCOMPATIBLE_API_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Separate from CBClickError's INTERNAL field ID. The two Internal properties are
			/// constants of two different Java enum types and return separate Java objects.
			/// </summary>
			static IntPtr INTERNAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='INTERNAL']"
			[Register ("INTERNAL")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError Internal {
				get {
					if (INTERNAL_jfieldId == IntPtr.Zero)
						INTERNAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INTERNET_UNAVAILABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='INTERNET_UNAVAILABLE']"
			[Register ("INTERNET_UNAVAILABLE")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError InternetUnavailable {
				get {
					if (INTERNET_UNAVAILABLE_jfieldId == IntPtr.Zero)
						INTERNET_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNET_UNAVAILABLE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNET_UNAVAILABLE_jfieldId);
					// The ownership of the returned reference passes to the wrapper here as well,
					// so the getter leaves nothing to release.
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INVALID_LOCATION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='INVALID_LOCATION']"
			[Register ("INVALID_LOCATION")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError InvalidLocation {
				get {
					if (INVALID_LOCATION_jfieldId == IntPtr.Zero)
						INVALID_LOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_LOCATION", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_LOCATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INVALID_RESPONSE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='INVALID_RESPONSE']"
			[Register ("INVALID_RESPONSE")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError InvalidResponse {
				get {
					if (INVALID_RESPONSE_jfieldId == IntPtr.Zero)
						INVALID_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_RESPONSE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_RESPONSE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NETWORK_FAILURE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='NETWORK_FAILURE']"
			[Register ("NETWORK_FAILURE")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError NetworkFailure {
				get {
					if (NETWORK_FAILURE_jfieldId == IntPtr.Zero)
						NETWORK_FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_FAILURE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_FAILURE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// NoAdFound follows the same steps: a one-time ID lookup, then a fresh static read and
			/// wrap on every access.
			/// </summary>
			static IntPtr NO_AD_FOUND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='NO_AD_FOUND']"
			[Register ("NO_AD_FOUND")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError NoAdFound {
				get {
					if (NO_AD_FOUND_jfieldId == IntPtr.Zero)
						NO_AD_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_AD_FOUND", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_AD_FOUND_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for NO_HOST_ACTIVITY in the impression enum, kept apart from the click
			/// enum's field of the same name.
			/// </summary>
			static IntPtr NO_HOST_ACTIVITY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='NO_HOST_ACTIVITY']"
			[Register ("NO_HOST_ACTIVITY")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError NoHostActivity {
				get {
					if (NO_HOST_ACTIVITY_jfieldId == IntPtr.Zero)
						NO_HOST_ACTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_HOST_ACTIVITY", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_HOST_ACTIVITY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SESSION_NOT_STARTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='SESSION_NOT_STARTED']"
			[Register ("SESSION_NOT_STARTED")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError SessionNotStarted {
				get {
					if (SESSION_NOT_STARTED_jfieldId == IntPtr.Zero)
						SESSION_NOT_STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_NOT_STARTED", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SESSION_NOT_STARTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TOO_MANY_CONNECTIONS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='TOO_MANY_CONNECTIONS']"
			[Register ("TOO_MANY_CONNECTIONS")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError TooManyConnections {
				get {
					if (TOO_MANY_CONNECTIONS_jfieldId == IntPtr.Zero)
						TOO_MANY_CONNECTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOO_MANY_CONNECTIONS", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOO_MANY_CONNECTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr USER_CANCELLATION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='USER_CANCELLATION']"
			[Register ("USER_CANCELLATION")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError UserCancellation {
				get {
					if (USER_CANCELLATION_jfieldId == IntPtr.Zero)
						USER_CANCELLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_CANCELLATION", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_CANCELLATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// VIDEO_ID_MISSING and VIDEO_UNAVAILABLE are separate Java fields, each with its own
			/// cached ID and descriptor.
			/// </summary>
			static IntPtr VIDEO_ID_MISSING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='VIDEO_ID_MISSING']"
			[Register ("VIDEO_ID_MISSING")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError VideoIdMissing {
				get {
					if (VIDEO_ID_MISSING_jfieldId == IntPtr.Zero)
						VIDEO_ID_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_ID_MISSING", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_ID_MISSING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIDEO_UNAVAILABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='VIDEO_UNAVAILABLE']"
			[Register ("VIDEO_UNAVAILABLE")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError VideoUnavailable {
				get {
					if (VIDEO_UNAVAILABLE_jfieldId == IntPtr.Zero)
						VIDEO_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_UNAVAILABLE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_UNAVAILABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr WRONG_ORIENTATION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/field[@name='WRONG_ORIENTATION']"
			[Register ("WRONG_ORIENTATION")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError WrongOrientation {
				get {
					if (WRONG_ORIENTATION_jfieldId == IntPtr.Zero)
						WRONG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRONG_ORIENTATION", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
					// A property that is read often pays for the ID lookup only once, but it still
					// crosses into Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRONG_ORIENTATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This enum's own class handle, hidden from the base type with new just as in
			/// CBClickError, so the two nested enums never share a handle.
			/// </summary>
			internal static new IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					// Looks up CBError$CBImpressionError, not the outer CBError. Field and method
					// IDs from this enum are valid only against this class.
					return JNIEnv.FindClass ("com/renratec/sdk/Model/CBError$CBImpressionError", ref java_class_handle);
				}
			}

			/// <summary>
			/// Must report the same Java class that class_ref resolves, matching ThresholdType
			/// below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CBImpressionError); }
			}

			/// <summary>
			/// Wraps an existing Java constant; as with the click enum, no other constructor
			/// exists, so managed code cannot create values.
			/// </summary>
			internal CBImpressionError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Model/CBError$CBImpressionError;", "")]
			public static unsafe global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ValueOf (string p0)
			{
				// Separate from the click enum's valueOf ID, because a method ID resolved on one
				// class cannot be used to call the other class's static method.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
				// Owned local reference, released in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The name must exactly match one of this enum's Java constants. For example,
					// "NO_AD_FOUND" yields NoAdFound, but a click-enum name such as "URI_INVALID"
					// makes Java throw.
					global::Com.Renratec.Sdk.Model.CBError.CBImpressionError __ret = global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the argument string even if valueOf throws, keeping local references
					// from piling up in the calling frame.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError.CBImpressionError']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/renratec/sdk/Model/CBError$CBImpressionError;", "")]
			public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
				// Returns a new managed array each call, so changing the array does not affect
				// later results or the Java enum.
				return (global::Com.Renratec.Sdk.Model.CBError.CBImpressionError[])JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renratec.Sdk.Model.CBError.CBImpressionError));
			}
		}
		/// <summary>
		/// Class handle for the outer Java class itself. It is distinct from the two nested
		/// classes' handles, and each of the three types resolves its own class independently.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				// Resolves com/renratec/sdk/Model/CBError without a $ suffix, which is the outer
				// class that the instance methods below are looked up on.
				return JNIEnv.FindClass ("com/renratec/sdk/Model/CBError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names CBError, so the base class relates this wrapper to the outer Java class rather
		/// than to either nested enum.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CBError); }
		}

		/// <summary>
		/// A CBError wrapper is built only around a reference that Java supplies. Managed code
		/// outside this assembly has no way to construct one.
		/// </summary>
		internal CBError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached instance method ID for b(). GetMethodID is used instead of GetStaticMethodID
		/// because the call goes to a specific object.
		/// </summary>
		static IntPtr id_b;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()Ljava/lang/String;", "")]
		public string B ()
		{
			// The ID is resolved against the outer class, so b must be declared on CBError (or
			// inherited by it) with exactly the ()Ljava/lang/String; signature.
			if (id_b == IntPtr.Zero)
				id_b = JNIEnv.GetMethodID (class_ref, "b", "()Ljava/lang/String;");
			try {
				// Calls b on the Java object behind Handle and converts the returned Java string
				// into a C# string. TransferLocalRef lets GetString release the local reference
				// once it has read the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_b), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached instance method ID for c(), also resolved against the outer class.
		/// </summary>
		static IntPtr id_c;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Model']/class[@name='CBError']/method[@name='c' and count(parameter)=0]"
		[Register ("c", "()Lcom/renratec/sdk/Model/CBError$CBImpressionError;", "")]
		public global::Com.Renratec.Sdk.Model.CBError.CBImpressionError C ()
		{
			if (id_c == IntPtr.Zero)
				id_c = JNIEnv.GetMethodID (class_ref, "c", "()Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
			try {
				// Wraps the CBImpressionError reference returned by c on the object behind Handle.
				// The result can be compared with the static constants of that enum, for example
				// NoAdFound.
				return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (JNIEnv.CallObjectMethod  (Handle, id_c), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
