/*
 * Lets managed code call a Java dagger.internal.Loader object through LoaderInvoker, which
 * overrides three Loader methods and forwards each one through JNI to the Java object behind
 * Handle. Each method looks up its method ID on first use against the class_ref inherited from
 * Loader, packs its arguments into JValue slots, and wraps the returned reference as a managed
 * peer that owns the local reference. String arguments are first turned into Java strings, which
 * are released in a finally block.
 */
using System;
using Android.Runtime;

namespace Dagger.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.internal']/interface[@name='Loader']"
	[global::Android.Runtime.Register ("dagger/internal/Loader", DoNotGenerateAcw=true)]
	internal class LoaderInvoker : global::Dagger.Internal.Loader {

		/// <summary>
		/// Wraps an existing Java Loader reference; nothing is created on the Java side.
		/// </summary>
		public LoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoaderInvoker); }
		}

		/// <summary>
		/// Method ID cache, zero until GetAtInjectBinding first runs.
		/// </summary>
		static IntPtr id_getAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/interface[@name='Loader']/method[@name='getAtInjectBinding' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.ClassLoader'] and parameter[4][@type='boolean']]"
		[Register ("getAtInjectBinding", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/ClassLoader;Z)Ldagger/internal/Binding;", "GetGetAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_ZHandler")]
		public override unsafe global::Dagger.Internal.Binding GetAtInjectBinding (string p0, string p1, global::Java.Lang.ClassLoader p2, bool p3)
		{
			if (id_getAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z == IntPtr.Zero)
				id_getAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z = JNIEnv.GetMethodID (class_ref, "getAtInjectBinding", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/ClassLoader;Z)Ldagger/internal/Binding;");
			// Both strings become Java local references before the try, and the finally block
			// frees both whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The class loader and the flag go in slots 2 and 3, matching the descriptor order
				// String, String, ClassLoader, boolean.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The returned Binding is wrapped as a peer that takes over the local reference.
				global::Dagger.Internal.Binding __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallObjectMethod (Handle, id_getAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getModuleAdapter_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/interface[@name='Loader']/method[@name='getModuleAdapter' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[Register ("getModuleAdapter", "(Ljava/lang/Class;)Ldagger/internal/ModuleAdapter;", "GetGetModuleAdapter_Ljava_lang_Class_Handler")]
		public override unsafe global::Dagger.Internal.ModuleAdapter GetModuleAdapter (global::Java.Lang.Class p0)
		{
			// Resolved once and reused; there is no string argument, so nothing needs freeing
			// afterwards.
			if (id_getModuleAdapter_Ljava_lang_Class_ == IntPtr.Zero)
				id_getModuleAdapter_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getModuleAdapter", "(Ljava/lang/Class;)Ldagger/internal/ModuleAdapter;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned module adapter reference is wrapped as a peer that takes ownership
				// of it.
				global::Dagger.Internal.ModuleAdapter __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.ModuleAdapter> (JNIEnv.CallObjectMethod (Handle, id_getModuleAdapter_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getStaticInjection_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/interface[@name='Loader']/method[@name='getStaticInjection' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[Register ("getStaticInjection", "(Ljava/lang/Class;)Ldagger/internal/StaticInjection;", "GetGetStaticInjection_Ljava_lang_Class_Handler")]
		public override unsafe global::Dagger.Internal.StaticInjection GetStaticInjection (global::Java.Lang.Class p0)
		{
			// Same single Class argument pattern as GetModuleAdapter, with a StaticInjection
			// result.
			if (id_getStaticInjection_Ljava_lang_Class_ == IntPtr.Zero)
				id_getStaticInjection_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getStaticInjection", "(Ljava/lang/Class;)Ldagger/internal/StaticInjection;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Dagger.Internal.StaticInjection __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.StaticInjection> (JNIEnv.CallObjectMethod (Handle, id_getStaticInjection_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
