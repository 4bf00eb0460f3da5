// Binding of the Java class dagger/internal/Loader: finds the generated or reflective adapters
// for modules, @Inject classes and static injections. Java loaders are wrapped by LoaderInvoker
// (Loader.cs), which makes the calls.
using System;
using Android.Runtime;

namespace Dagger.Internal {
	/// <summary>
	/// DoNotGenerateAcw tells the build that the Java class already exists, so no Java callable
	/// wrapper is generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/internal/Loader", DoNotGenerateAcw=true)]
	public abstract class Loader : global::Java.Lang.Object {

		/// <summary>
		/// Zero until the first read of class_ref, when JNIEnv.FindClass fills it through the ref
		/// argument; later reads reuse the cached class reference instead of looking the class up
		/// again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/Loader", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the binding runtime tell an instance of exactly
		/// this binding from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Loader); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the reference or only borrows it.
		/// </summary>
		protected Loader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created lazily by the getter below and kept for the life of the process, so every later
		/// registration reuses one delegate.
		/// </summary>
		static Delegate cb_getAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetAtInjectBinding names this getter; the runtime calls it
		/// when it registers native methods for a managed subclass, so that Java calls of
		/// getAtInjectBinding end up in the n_ method below.
		/// </summary>
		static Delegate GetGetAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_ZHandler ()
		{
			if (cb_getAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z == null)
				cb_getAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z);
			return cb_getAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z;
		}

		/// <summary>
		/// Java's call on a managed loader: the arguments are borrowed, the binding goes back as a
		/// new local reference that Java owns.
		/// </summary>
		static IntPtr n_GetAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			// GetObject finds or creates the managed wrapper for the Java receiver; DoNotTransfer
			// is used because JNI arguments are local references that the calling frame still
			// owns.
			global::Dagger.Internal.Loader __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Loader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ClassLoader p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader> (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the managed result back as a fresh local reference, or zero
			// when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetAtInjectBinding (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature reads: two Strings, a ClassLoader and a boolean in, a
		/// dagger/internal/Binding out; an override must keep this parameter order.
		/// </summary>
		[global::Android.Runtime.Register ("getAtInjectBinding", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/ClassLoader;Z)Ldagger/internal/Binding;", "GetGetAtInjectBinding_Ljava_lang_String_Ljava_lang_String_Ljava_lang_ClassLoader_ZHandler")]
		public abstract global::Dagger.Internal.Binding GetAtInjectBinding (string p0, string p1, global::Java.Lang.ClassLoader p2, bool p3);

		/// <summary>
		/// Same lazy pattern as the getAtInjectBinding delegate above, for getModuleAdapter.
		/// </summary>
		static Delegate cb_getModuleAdapter_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetModuleAdapter_Ljava_lang_Class_Handler ()
		{
			if (cb_getModuleAdapter_Ljava_lang_Class_ == null)
				cb_getModuleAdapter_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetModuleAdapter_Ljava_lang_Class_);
			return cb_getModuleAdapter_Ljava_lang_Class_;
		}

		/// <summary>
		/// Receiver and Class argument are borrowed, as above; the adapter goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetModuleAdapter_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Dagger.Internal.Loader __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Loader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetModuleAdapter (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// A managed subclass must return the adapter for the module class given, or null, which
		/// Java receives as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("getModuleAdapter", "(Ljava/lang/Class;)Ldagger/internal/ModuleAdapter;", "GetGetModuleAdapter_Ljava_lang_Class_Handler")]
		public abstract global::Dagger.Internal.ModuleAdapter GetModuleAdapter (global::Java.Lang.Class p0);

		/// <summary>
		/// Same lazy pattern as above, for getStaticInjection.
		/// </summary>
		static Delegate cb_getStaticInjection_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetStaticInjection_Ljava_lang_Class_Handler ()
		{
			if (cb_getStaticInjection_Ljava_lang_Class_ == null)
				cb_getStaticInjection_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStaticInjection_Ljava_lang_Class_);
			return cb_getStaticInjection_Ljava_lang_Class_;
		}

		/// <summary>
		/// Same unwrapping as n_GetModuleAdapter; only the called method and the result type
		/// differ.
		/// </summary>
		static IntPtr n_GetStaticInjection_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Dagger.Internal.Loader __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Loader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStaticInjection (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter named here is GetGetStaticInjection_Ljava_lang_Class_Handler; renaming either
		/// one breaks native registration.
		/// </summary>
		[global::Android.Runtime.Register ("getStaticInjection", "(Ljava/lang/Class;)Ldagger/internal/StaticInjection;", "GetGetStaticInjection_Ljava_lang_Class_Handler")]
		public abstract global::Dagger.Internal.StaticInjection GetStaticInjection (global::Java.Lang.Class p0);
	}
}
