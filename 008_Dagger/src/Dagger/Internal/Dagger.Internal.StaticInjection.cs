/*
 * Managed base for the Java StaticInjection class, with two abstract operations: Attach, which
 * takes a Linker, and Inject. A managed subclass gets a matching Java object from the public
 * constructor. Java calls to attach or inject reach the subclass's overrides through the cached
 * delegates made by the handler methods and the n_ callbacks. ReflectiveStaticInjection overrides
 * both to call the Java methods directly.
 */
using System;
using Android.Runtime;

namespace Dagger.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='StaticInjection']"
	[global::Android.Runtime.Register ("dagger/internal/StaticInjection", DoNotGenerateAcw=true)]
	public abstract class StaticInjection : global::Java.Lang.Object {
		
		/// <summary>
		/// Global Java class handle; FindClass stores it on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/StaticInjection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StaticInjection); }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer says whether this wrapper now owns the
		/// reference.
		/// </summary>
		protected StaticInjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='dagger.internal']/class[@name='StaticInjection']/constructor[@name='StaticInjection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StaticInjection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during base construction means the Java object exists, so none
			// is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, an instance of the subclass's own Java peer type is
				// allocated and bound before the Java constructor runs. Calls to attach or inject
				// can then reach managed overrides even during construction.
				if (GetType () != typeof (StaticInjection)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to attach, created once by the handler named in the
		/// Register attribute of Attach.
		/// </summary>
		static Delegate cb_attach_Ldagger_internal_Linker_;
#pragma warning disable 0169
		static Delegate GetAttach_Ldagger_internal_Linker_Handler ()
		{
			if (cb_attach_Ldagger_internal_Linker_ == null)
				cb_attach_Ldagger_internal_Linker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Attach_Ldagger_internal_Linker_);
			return cb_attach_Ldagger_internal_Linker_;
		}

		/// <summary>
		/// Wraps this object and the Linker without taking ownership, since Java owns both
		/// references for the length of the call, and then calls the managed override.
		/// </summary>
		static void n_Attach_Ldagger_internal_Linker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Dagger.Internal.StaticInjection __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.StaticInjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Dagger.Internal.Linker p0 = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Linker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Attach (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='StaticInjection']/method[@name='attach' and count(parameter)=1 and parameter[1][@type='dagger.internal.Linker']]"
		[Register ("attach", "(Ldagger/internal/Linker;)V", "GetAttach_Ldagger_internal_Linker_Handler")]
		public abstract void Attach (global::Dagger.Internal.Linker p0);

		/// <summary>
		/// Delegate cache for Java calls to inject, created once by GetInjectHandler.
		/// </summary>
		static Delegate cb_inject;
#pragma warning disable 0169
		static Delegate GetInjectHandler ()
		{
			if (cb_inject == null)
				cb_inject = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Inject);
			return cb_inject;
		}

		/// <summary>
		/// Java-to-managed entry for inject; the only argument is the object itself.
		/// </summary>
		static void n_Inject (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Internal.StaticInjection __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.StaticInjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Inject ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='StaticInjection']/method[@name='inject' and count(parameter)=0]"
		[Register ("inject", "()V", "GetInjectHandler")]
		public abstract void Inject ();

	}
}
