/*
 * Wraps the Java ReflectiveStaticInjection, a sealed StaticInjection. Because its only constructor
 * is internal, its instances come from the static Create method or from an existing handle. Create
 * passes a Class to Java and wraps the StaticInjection returned. Attach and Inject forward
 * directly to the Java methods on the wrapped object.
 */
using System;
using Android.Runtime;

namespace Dagger.Internal.Loaders {
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='ReflectiveStaticInjection']"
	[global::Android.Runtime.Register ("dagger/internal/loaders/ReflectiveStaticInjection", DoNotGenerateAcw=true)]
	public sealed class ReflectiveStaticInjection : global::Dagger.Internal.StaticInjection {
		
		/// <summary>
		/// Global Java class handle for this subclass, separate from the one in StaticInjection.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/loaders/ReflectiveStaticInjection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReflectiveStaticInjection); }
		}

		internal ReflectiveStaticInjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class is sealed, so no managed override can exist. For that reason Attach and Inject
		/// make a plain virtual Java call, with no ThresholdType check.
		/// </summary>
		static IntPtr id_attach_Ldagger_internal_Linker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='ReflectiveStaticInjection']/method[@name='attach' and count(parameter)=1 and parameter[1][@type='dagger.internal.Linker']]"
		[Register ("attach", "(Ldagger/internal/Linker;)V", "")]
		public override unsafe void Attach (global::Dagger.Internal.Linker p0)
		{
			if (id_attach_Ldagger_internal_Linker_ == IntPtr.Zero)
				id_attach_Ldagger_internal_Linker_ = JNIEnv.GetMethodID (class_ref, "attach", "(Ldagger/internal/Linker;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_attach_Ldagger_internal_Linker_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for create(Class), looked up on this class's class_ref.
		/// </summary>
		static IntPtr id_create_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='ReflectiveStaticInjection']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[Register ("create", "(Ljava/lang/Class;)Ldagger/internal/StaticInjection;", "")]
		public static unsafe global::Dagger.Internal.StaticInjection Create (global::Java.Lang.Class p0)
		{
			if (id_create_Ljava_lang_Class_ == IntPtr.Zero)
				id_create_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Ljava/lang/Class;)Ldagger/internal/StaticInjection;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The result has the abstract StaticInjection type. GetObject takes ownership of
				// the returned local reference and supplies the managed wrapper.
				global::Dagger.Internal.StaticInjection __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.StaticInjection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_inject;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='ReflectiveStaticInjection']/method[@name='inject' and count(parameter)=0]"
		[Register ("inject", "()V", "")]
		public override unsafe void Inject ()
		{
			if (id_inject == IntPtr.Zero)
				id_inject = JNIEnv.GetMethodID (class_ref, "inject", "()V");
			try {
				// Takes no arguments, so no JValue buffer is needed.
				JNIEnv.CallVoidMethod  (Handle, id_inject);
			} finally {
			}
		}

	}
}
