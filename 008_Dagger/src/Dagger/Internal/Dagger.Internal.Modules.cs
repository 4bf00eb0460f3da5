/*
 * Gives managed code access to the static Java method loadModules. The method takes a Loader and a
 * managed object array and returns the Java Map it produces, wrapped as a dictionary from
 * ModuleAdapter to Java.Lang.Object. The class is sealed and only wraps an existing handle, so the
 * static call is its only use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Dagger.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Modules']"
	[global::Android.Runtime.Register ("dagger/internal/Modules", DoNotGenerateAcw=true)]
	public sealed class Modules : global::Java.Lang.Object {
		
		/// <summary>
		/// Global Java class handle; FindClass stores it on first use and reuses it afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/Modules", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Modules); }
		}

		internal Modules (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Looked up with GetStaticMethodID because loadModules is static. It is called on
		/// class_ref, not on an instance handle.
		/// </summary>
		static IntPtr id_loadModules_Ldagger_internal_Loader_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Modules']/method[@name='loadModules' and count(parameter)=2 and parameter[1][@type='dagger.internal.Loader'] and parameter[2][@type='java.lang.Object[]']]"
		[Register ("loadModules", "(Ldagger/internal/Loader;[Ljava/lang/Object;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<global::Dagger.Internal.ModuleAdapter, global::Java.Lang.Object> LoadModules (global::Dagger.Internal.Loader p0, global::Java.Lang.Object[] p1)
		{
			if (id_loadModules_Ldagger_internal_Loader_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_loadModules_Ldagger_internal_Loader_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "loadModules", "(Ldagger/internal/Loader;[Ljava/lang/Object;)Ljava/util/Map;");
			// The managed array becomes a Java Object[] local reference. In finally its elements
			// are copied back into p1, so any Java-side replacement is visible, and then the
			// reference is freed; when p1 is null both steps are skipped.
			IntPtr native_p1 = JNIEnv.NewArray<global::Java.Lang.Object> (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// JavaDictionary.FromJniHandle wraps the returned Map and takes ownership of its
				// local reference.
				global::System.Collections.Generic.IDictionary<global::Dagger.Internal.ModuleAdapter, global::Java.Lang.Object> __ret = global::Android.Runtime.JavaDictionary<global::Dagger.Internal.ModuleAdapter, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_loadModules_Ldagger_internal_Loader_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray<global::Java.Lang.Object> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

	}
}
