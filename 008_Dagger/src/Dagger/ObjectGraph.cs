// Binding of the Java class dagger/ObjectGraph: Dagger's graph of bindings (get, inject, plus,
// validate, injectStatics). Java graphs are wrapped by ObjectGraphInvoker, which makes the calls.
using System;
using Android.Runtime;

namespace Dagger {
	/// <summary>
	/// DoNotGenerateAcw: the Java class dagger/ObjectGraph already exists, so no Java callable
	/// wrapper is generated for this binding.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/ObjectGraph", DoNotGenerateAcw=true)]
	public abstract class ObjectGraph : global::Java.Lang.Object {

		/// <summary>
		/// Filled on the first read of class_ref; ObjectGraphInvoker looks its method ids up on
		/// this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass fills java_class_handle through ref on the first read and returns the
		/// cached handle after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/ObjectGraph", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides let the binding runtime tell a plain ObjectGraph wrapper from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ObjectGraph); }
		}

		/// <summary>
		/// Wraps an existing Java graph; transfer decides whether this wrapper owns the reference
		/// or only borrows it.
		/// </summary>
		protected ObjectGraph (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once by GetGet_Ljava_lang_Class_Handler and reused for every registration
		/// afterwards.
		/// </summary>
		static Delegate cb_get_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on Get; the runtime calls it while
		/// registering natives for a managed subclass.
		/// </summary>
		static Delegate GetGet_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Class_);
			return cb_get_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java's call on a managed graph: the arguments are borrowed, the result goes back as a
		/// new local reference that Java owns.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer, because the JNI arguments are local references owned by the calling
			// Java frame.
			global::Dagger.ObjectGraph __this = global::Java.Lang.Object.GetObject<global::Dagger.ObjectGraph> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: takes a java.lang.Class and returns a java.lang.Object; a null result reaches
		/// Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGet_Ljava_lang_Class_Handler")]
		public abstract global::Java.Lang.Object Get (global::Java.Lang.Class p0);

		/// <summary>
		/// Lazily created delegate for inject, cached like the others.
		/// </summary>
		static Delegate cb_inject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInject_Ljava_lang_Object_Handler ()
		{
			if (cb_inject_Ljava_lang_Object_ == null)
				cb_inject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Inject_Ljava_lang_Object_);
			return cb_inject_Ljava_lang_Object_;
		}

		/// <summary>
		/// The object that Inject returns goes back to Java as a new local reference; a null result
		/// becomes zero.
		/// </summary>
		static IntPtr n_Inject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Dagger.ObjectGraph __this = global::Java.Lang.Object.GetObject<global::Dagger.ObjectGraph> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Inject (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("inject", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetInject_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object Inject (global::Java.Lang.Object p0);

		/// <summary>
		/// Cached like the other delegates; this one is an Action because injectStatics returns
		/// void.
		/// </summary>
		static Delegate cb_injectStatics;
#pragma warning disable 0169
		static Delegate GetInjectStaticsHandler ()
		{
			if (cb_injectStatics == null)
				cb_injectStatics = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InjectStatics);
			return cb_injectStatics;
		}

		/// <summary>
		/// Nothing is returned, so there is no result to convert; any work happens in the override.
		/// </summary>
		static void n_InjectStatics (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.ObjectGraph __this = global::Java.Lang.Object.GetObject<global::Dagger.ObjectGraph> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InjectStatics ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("injectStatics", "()V", "GetInjectStaticsHandler")]
		public abstract void InjectStatics ();

		/// <summary>
		/// Lazily created delegate for plus, taking one array argument.
		/// </summary>
		static Delegate cb_plus_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPlus_arrayLjava_lang_Object_Handler ()
		{
			if (cb_plus_arrayLjava_lang_Object_ == null)
				cb_plus_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Plus_arrayLjava_lang_Object_);
			return cb_plus_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// The Java array is copied into a managed one for the call, and copied back afterwards
		/// so that changes the override made to its elements reach Java.
		/// </summary>
		static IntPtr n_Plus_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Dagger.ObjectGraph __this = global::Java.Lang.Object.GetObject<global::Dagger.ObjectGraph> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed Java.Lang.Object[] from the Java array; the check below
			// shows the result can be null.
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Plus (p0));
			// Skipped when the array is null, so CopyArray never receives a null source.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// params lets managed callers pass modules one by one, as in Plus(a, b); they still reach
		/// Java as a single Object[].
		/// </summary>
		[global::Android.Runtime.Register ("plus", "([Ljava/lang/Object;)Ldagger/ObjectGraph;", "GetPlus_arrayLjava_lang_Object_Handler")]
		public abstract global::Dagger.ObjectGraph Plus (params global::Java.Lang.Object[] p0);

		static Delegate cb_validate;
#pragma warning disable 0169
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Validate);
			return cb_validate;
		}

		/// <summary>
		/// Same unwrapping as n_InjectStatics, for validate.
		/// </summary>
		static void n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.ObjectGraph __this = global::Java.Lang.Object.GetObject<global::Dagger.ObjectGraph> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Validate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V: no arguments and no result, so any failure must come back as an
		/// exception.
		/// </summary>
		[global::Android.Runtime.Register ("validate", "()V", "GetValidateHandler")]
		public abstract void Validate ();
	}
}
