/*
 * Binds two Java classes from dagger.internal.loaders. GeneratedAdapters carries three string
 * suffix constants, which are C# constants, so callers get their values at compile time with no
 * JNI call. ReflectiveAtInjectBinding offers a static Create that asks Java to build a Binding for
 * a class. Both classes resolve their Java class lazily through class_ref and cache it in
 * java_class_handle.
 */
using System;
using Android.Runtime;

namespace Dagger.Internal.Loaders {
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='GeneratedAdapters']"
	[global::Android.Runtime.Register ("dagger/internal/loaders/GeneratedAdapters", DoNotGenerateAcw=true)]
	public sealed partial class GeneratedAdapters : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='GeneratedAdapters']/field[@name='INJECT_ADAPTER_SUFFIX']"
		[Register ("INJECT_ADAPTER_SUFFIX")]
		public const string InjectAdapterSuffix = (string) "$$InjectAdapter";

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='GeneratedAdapters']/field[@name='MODULE_ADAPTER_SUFFIX']"
		[Register ("MODULE_ADAPTER_SUFFIX")]
		public const string ModuleAdapterSuffix = (string) "$$ModuleAdapter";

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='GeneratedAdapters']/field[@name='STATIC_INJECTION_SUFFIX']"
		[Register ("STATIC_INJECTION_SUFFIX")]
		public const string StaticInjectionSuffix = (string) "$$StaticInjection";
		/// <summary>
		/// Class handle cache used by class_ref; reading the suffix constants above never touches
		/// it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/loaders/GeneratedAdapters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeneratedAdapters); }
		}

		/// <summary>
		/// Wraps an existing Java reference; this constructor is internal.
		/// </summary>
		internal GeneratedAdapters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='ReflectiveAtInjectBinding']"
	[global::Android.Runtime.Register ("dagger/internal/loaders/ReflectiveAtInjectBinding", DoNotGenerateAcw=true)]
	public sealed partial class ReflectiveAtInjectBinding : global::Dagger.Internal.Binding {
		/// <summary>
		/// Class handle cache filled on first use of class_ref, which the static Create needs.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/loaders/ReflectiveAtInjectBinding", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReflectiveAtInjectBinding); }
		}

		internal ReflectiveAtInjectBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID, cached on first use.
		/// </summary>
		static IntPtr id_create_Ljava_lang_Class_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='ReflectiveAtInjectBinding']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;?&gt;'] and parameter[2][@type='boolean']]"
		[Register ("create", "(Ljava/lang/Class;Z)Ldagger/internal/Binding;", "")]
		public static unsafe global::Dagger.Internal.Binding Create (global::Java.Lang.Class p0, bool p1)
		{
			// Create is a static Java method, so its ID comes from GetStaticMethodID and the call
			// goes to the class rather than an instance; no Handle is involved.
			if (id_create_Ljava_lang_Class_Z == IntPtr.Zero)
				id_create_Ljava_lang_Class_Z = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/Class;Z)Ldagger/internal/Binding;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The Binding the Java method returns is wrapped as a managed peer that owns the
				// local reference.
				global::Dagger.Internal.Binding __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_Class_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
