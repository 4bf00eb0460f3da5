/*
 * Wraps a Java object that implements the `dagger/Module` interface, so managed code can call its
 * members through JNI. It also holds static callbacks that carry calls the other way, from Java
 * into a managed `IModule`. The constructor first checks the handle against the Java class. It
 * then keeps a global reference to the object's runtime class, which every forwarding method uses
 * to look up and cache its own JNI method ID. Each static `n_` method turns a raw JNI `this` back
 * into an `IModule`, calls the matching member, and converts the result into a JNI value.
 * `Dispose` releases the class reference.
 */
using System;
using Android.Runtime;

namespace Dagger {
	[Register ("dagger/Module", DoNotGenerateAcw = true)]
	internal class IModuleInvoker : Java.Lang.Object, IModule {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, made in the constructor and
		/// cleared in `Dispose`; all method ID lookups below are done against it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Resolved once, when the type is initialized, and used only by `Validate` for the
		/// instance check; unlike `class_ref`, it is the same for every instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("dagger/Module");

		/// <summary>
		/// Hands the base class the per-instance class reference, not the static `dagger/Module`
		/// one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IModuleInvoker); }
		}

		/// <summary>
		/// `transfer` tells the runtime whether the caller's reference on `handle` is being given
		/// up to the returned wrapper.
		/// </summary>
		public static Dagger.IModule GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Dagger.IModule> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// `InvalidCastException`, naming its real class, before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.Module"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below let `Dispose` run more than once: a later call
			// sees zero and skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IModuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one for later calls, and the local is freed at
			// once to keep the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate built on first request, so later requests return the same instance.
		/// </summary>
		static Delegate cb_addsTo;
#pragma warning disable 0169
		static Delegate GetAddsToHandler ()
		{
			// Wraps `n_AddsTo` through `JNINativeWrapper` so it can serve as the native entry
			// point for Java's `addsTo`.
			if (cb_addsTo == null)
				cb_addsTo = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_AddsTo));
			return cb_addsTo;
		}

		static IntPtr n_AddsTo (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` because `native__this` belongs to the Java caller; the wrapper must
			// not delete it.
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed `Class` result is handed back to Java as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.AddsTo ());
		}
#pragma warning restore 0169

		IntPtr id_addsTo;
		public Java.Lang.Class AddsTo ()
		{
			// The method ID is looked up only on the first call on this instance and cached in the
			// field; `()Ljava/lang/Class;` means no arguments and a `Class` result.
			if (id_addsTo == IntPtr.Zero)
				id_addsTo = JNIEnv.GetMethodID (class_ref, "addsTo", "()Ljava/lang/Class;");
			// `TransferLocalRef` gives the local reference returned by the call to the new `Class`
			// wrapper, which then owns it.
			return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_addsTo), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_complete;
#pragma warning disable 0169
		static Delegate GetCompleteHandler ()
		{
			if (cb_complete == null)
				cb_complete = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_Complete));
			return cb_complete;
		}

		/// <summary>
		/// Same bridge as `n_AddsTo`, but a `bool` goes back as is and needs no handle conversion.
		/// </summary>
		static bool n_Complete (IntPtr jnienv, IntPtr native__this)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Complete ();
		}
#pragma warning restore 0169

		IntPtr id_complete;
		public bool Complete ()
		{
			if (id_complete == IntPtr.Zero)
				id_complete = JNIEnv.GetMethodID (class_ref, "complete", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_complete);
		}

		static Delegate cb_includes;
#pragma warning disable 0169
		static Delegate GetIncludesHandler ()
		{
			if (cb_includes == null)
				cb_includes = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Includes));
			return cb_includes;
		}

		static IntPtr n_Includes (IntPtr jnienv, IntPtr native__this)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `NewArray` builds a Java array from the managed `Class[]` so Java receives a native
			// array handle.
			return JNIEnv.NewArray (__this.Includes ());
		}
#pragma warning restore 0169

		IntPtr id_includes;
		public Java.Lang.Class[] Includes ()
		{
			if (id_includes == IntPtr.Zero)
				id_includes = JNIEnv.GetMethodID (class_ref, "includes", "()[Ljava/lang/Class;");
			// `GetArray` copies the Java array's elements into a managed array and takes over the
			// local reference; the cast is needed because it is typed as returning a general
			// array.
			return (Java.Lang.Class[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_includes), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Class));
		}

		static Delegate cb_injects;
#pragma warning disable 0169
		static Delegate GetInjectsHandler ()
		{
			if (cb_injects == null)
				cb_injects = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_Injects));
			return cb_injects;
		}

		static IntPtr n_Injects (IntPtr jnienv, IntPtr native__this)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Injects ());
		}
#pragma warning restore 0169

		IntPtr id_injects;
		public Java.Lang.Class[] Injects ()
		{
			if (id_injects == IntPtr.Zero)
				id_injects = JNIEnv.GetMethodID (class_ref, "injects", "()[Ljava/lang/Class;");
			// Same pattern as `Includes`, pointed at the `injects` member.
			return (Java.Lang.Class[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_injects), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Class));
		}

		static Delegate cb_library;
#pragma warning disable 0169
		static Delegate GetLibraryHandler ()
		{
			if (cb_library == null)
				cb_library = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_Library));
			return cb_library;
		}

		static bool n_Library (IntPtr jnienv, IntPtr native__this)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Library ();
		}
#pragma warning restore 0169

		IntPtr id_library;
		public bool Library ()
		{
			if (id_library == IntPtr.Zero)
				id_library = JNIEnv.GetMethodID (class_ref, "library", "()Z");
			// Calls `library` on the Java object with no arguments and returns its `boolean`
			// directly.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_library);
		}

		static Delegate cb_overrides;
#pragma warning disable 0169
		static Delegate GetOverridesHandler ()
		{
			if (cb_overrides == null)
				cb_overrides = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_Overrides));
			return cb_overrides;
		}

		static bool n_Overrides (IntPtr jnienv, IntPtr native__this)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Overrides ();
		}
#pragma warning restore 0169

		IntPtr id_overrides;
		public bool Overrides ()
		{
			if (id_overrides == IntPtr.Zero)
				id_overrides = JNIEnv.GetMethodID (class_ref, "overrides", "()Z");
			// Calls `overrides` the same way as `Library`, using its own cached ID.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_overrides);
		}

		static Delegate cb_staticInjections;
#pragma warning disable 0169
		static Delegate GetStaticInjectionsHandler ()
		{
			if (cb_staticInjections == null)
				cb_staticInjections = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_StaticInjections));
			return cb_staticInjections;
		}

		static IntPtr n_StaticInjections (IntPtr jnienv, IntPtr native__this)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.StaticInjections ());
		}
#pragma warning restore 0169

		IntPtr id_staticInjections;
		public Java.Lang.Class[] StaticInjections ()
		{
			if (id_staticInjections == IntPtr.Zero)
				id_staticInjections = JNIEnv.GetMethodID (class_ref, "staticInjections", "()[Ljava/lang/Class;");
			// Same array conversion as `Includes`, pointed at `staticInjections`.
			return (Java.Lang.Class[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_staticInjections), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Class));
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_AnnotationType));
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast routes the call through the Java annotation interface member, which
			// `IModule` carries.
			return JNIEnv.ToLocalJniHandle (((Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_Equals_Ljava_lang_Object_));
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, since Java still owns
			// `native_obj`.
			Java.Lang.Object obj = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			// The cast selects the `IAnnotation` `Equals(Java.Lang.Object)` member, not the
			// `System.Object` one.
			bool __ret = ((Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			// One `JValue` slot on the stack for the single argument; it only has to live for this
			// call, and `stackalloc` is why the method is `unsafe`.
			JValue* __args = stackalloc JValue [1];
			// `JValue` wraps `obj`'s JNI handle so the Java `equals` receives the Java peer.
			__args [0] = new JValue (obj);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetHashCode));
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through `IAnnotation` so the call reaches the interface's hash code member.
			return ((Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// `()I` returns a Java `int`, passed back unchanged.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_ToString));
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			Dagger.IModule __this = global::Java.Lang.Object.GetObject<Dagger.IModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `NewString` makes a Java string from the managed result for the native caller.
			return JNIEnv.NewString (((Java.Lang.Annotation.IAnnotation) __this).ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// `GetString` converts the returned Java string to a managed `string` and, via
			// `TransferLocalRef`, frees its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}
}
