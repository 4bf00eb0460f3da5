/*
 * Exposes the Java class dagger/internal/BindingsGroup to managed code and lets managed subclasses
 * answer calls that come back from Java. For calls from managed code into Java, each wrapper looks
 * up a JNI method ID once and keeps it in a static field. It turns string arguments into local
 * references that a finally block releases, and wraps the returned object with GetObject, which
 * takes ownership of the returned local reference. Calls from Java into managed code enter through
 * the static n_ methods, whose delegates are built lazily by the Get…Handler methods named in each
 * Register attribute. The class_ref, ThresholdClass and ThresholdType members decide whether a
 * wrapper calls Java virtually or pins the call to the BindingsGroup implementation.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Dagger.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='BindingsGroup']"
	[global::Android.Runtime.Register("dagger/internal/BindingsGroup", DoNotGenerateAcw=true)]
	public abstract class BindingsGroup : global::Java.Lang.Object {
		
		/// <summary>
		/// FindClass receives this field by reference, so the class it looks up can be kept here
		/// for later reads of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The static method IDs in this class and in BindingsGroupInvoker are resolved against
		/// this class, so they refer to the BindingsGroup declarations.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/BindingsGroup", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// The nonvirtual branch of each wrapper uses this class, both to look up the method ID and
		/// as the class whose implementation it calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// The wrappers compare this with GetType(). Example: a managed subclass MyGroup overrides
		/// Get and calls base.Get. GetType() is MyGroup, not BindingsGroup, so base.Get uses
		/// CallNonvirtualObjectMethod on BindingsGroup's get. A virtual call would reach MyGroup's
		/// Java override, which routes back into MyGroup.Get and recurses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BindingsGroup); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The handle and ownership flag go straight to
		/// the base, and no Java instance is created.
		/// </summary>
		protected BindingsGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='dagger.internal']/class[@name='BindingsGroup']/constructor[@name='BindingsGroup' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BindingsGroup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, creating another Java object is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, StartCreateInstance allocates the Java type registered
				// for that runtime type with the ()V signature, and FinishCreateInstance runs its
				// constructor. TransferLocalRef hands the local reference to this object.
				if (GetType () != typeof (BindingsGroup)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}
				
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		
		#pragma warning disable 0169
		/// <summary>
		/// The handler getter below creates this delegate once. The first managed call to
		/// ContributeProvidesBinding fills in the method ID.
		/// </summary>
		static Delegate cb_contributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_;
		static IntPtr id_contributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_;
		#pragma warning restore 0169
		
		/// <summary>
		/// ContributeProvidesBinding's Register attribute names this getter. It hands the runtime
		/// the delegate that binds the Java method to n_ContributeProvidesBinding…, and keeps the
		/// delegate in the static field so it is built only once.
		/// </summary>
		static Delegate GetContributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_Handler ()
		{
			if (cb_contributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_ == null)
				cb_contributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ContributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_);
			return cb_contributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_;
		}
		
		/// <summary>
		/// Runs when Java calls contributeProvidesBinding on an object backed by a managed
		/// subclass. It unwraps this, the key string and the ProvidesBinding without taking
		/// ownership of Java's references, then calls the managed method.
		/// </summary>
		static IntPtr n_ContributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Dagger.Internal.BindingsGroup __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.BindingsGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Dagger.Internal.ProvidesBinding p1 = global::Java.Lang.Object.GetObject<global::Dagger.Internal.ProvidesBinding> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the managed override is what runs.
			global::Dagger.Internal.Binding __ret = __this.ContributeProvidesBinding (p0, p1);
			// Java expects the returned object as a new local reference, so the managed result is
			// converted into one.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='BindingsGroup']/method[@name='contributeProvidesBinding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='dagger.internal.ProvidesBinding']]"
		[global::Android.Runtime.Register ("contributeProvidesBinding", "(Ljava/lang/String;Ldagger/internal/ProvidesBinding;)Ldagger/internal/Binding;", "GetContributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_Handler")]
		public virtual unsafe global::Dagger.Internal.Binding ContributeProvidesBinding (string p0, global::Dagger.Internal.ProvidesBinding p1)
		{
			// The ID resolved here against class_ref serves only the virtual branch. The
			// nonvirtual branch looks its ID up on ThresholdClass on every call.
			if (id_contributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_ == IntPtr.Zero)
				id_contributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_ = JNIEnv.GetMethodID (class_ref, "contributeProvidesBinding", "(Ljava/lang/String;Ldagger/internal/ProvidesBinding;)Ldagger/internal/Binding;");
			// The key string becomes a Java local reference. The finally block deletes it even
			// when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The arguments fill a two-slot stack buffer in Java parameter order: the key
				// string first, then the ProvidesBinding's handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Dagger.Internal.Binding __ret;
				// An exact type match means no managed override is in play, so Java virtual
				// dispatch is used. Otherwise the BindingsGroup implementation is called directly,
				// for the reason given at ThresholdType.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallObjectMethod  (Handle, id_contributeProvidesBinding_Ljava_lang_String_Ldagger_internal_ProvidesBinding_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contributeProvidesBinding", "(Ljava/lang/String;Ldagger/internal/ProvidesBinding;)Ldagger/internal/Binding;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Only the delegate is kept here. Because ContributeSetBinding is abstract, the
		/// managed-to-Java call and its method ID live in BindingsGroupInvoker.
		/// </summary>
		static Delegate cb_contributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_;
		#pragma warning restore 0169
		
		/// <summary>
		/// Builds the n_ContributeSetBinding… delegate on first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetContributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_Handler ()
		{
			if (cb_contributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_ == null)
				cb_contributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ContributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_);
			return cb_contributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_;
		}
		
		/// <summary>
		/// Calls from Java to contributeSetBinding are forwarded here to the managed override of
		/// the abstract ContributeSetBinding. Both arguments are unwrapped without taking
		/// ownership.
		/// </summary>
		static IntPtr n_ContributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Dagger.Internal.BindingsGroup __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.BindingsGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Dagger.Internal.SetBinding p1 = global::Java.Lang.Object.GetObject<global::Dagger.Internal.SetBinding> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Dagger.Internal.Binding __ret = __this.ContributeSetBinding (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='BindingsGroup']/method[@name='contributeSetBinding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='dagger.internal.SetBinding']]"
		[global::Android.Runtime.Register ("contributeSetBinding", "(Ljava/lang/String;Ldagger/internal/SetBinding;)Ldagger/internal/Binding;", "GetContributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_Handler")]
		public abstract global::Dagger.Internal.Binding ContributeSetBinding (string p0, global::Dagger.Internal.SetBinding p1);

		/// <summary>
		/// Holds the cached ID for entrySet. EntrySet is not virtual and has no handler, so it
		/// makes only a virtual Java call and Java cannot route it back into managed code.
		/// </summary>
		static IntPtr id_entrySet;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='BindingsGroup']/method[@name='entrySet' and count(parameter)=0]"
		[global::Android.Runtime.Register ("entrySet", "()Ljava/util/Set;", "")]
		public global::System.Collections.Generic.ICollection<global::Java.Util.IMapEntry> EntrySet ()
		{
			if (id_entrySet == IntPtr.Zero)
				id_entrySet = JNIEnv.GetMethodID (class_ref, "entrySet", "()Ljava/util/Set;");
			try {
				// The returned java.util.Set is wrapped as a JavaSet of IMapEntry, which takes
				// ownership of the local reference that CallObjectMethod returns.
				return global::Android.Runtime.JavaSet<global::Java.Util.IMapEntry>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_entrySet), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// The handler delegate for get is created once by GetGet_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate cb_get_Ljava_lang_String_;
		#pragma warning restore 0169
		
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Runs when Java calls get on a managed subclass. The key arrives as a Java string and is
		/// converted without releasing Java's reference, then passed to the virtual Get.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Dagger.Internal.BindingsGroup __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.BindingsGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Dagger.Internal.Binding __ret = __this.Get (p0);
			// Returns the managed Binding as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// The first managed call to Get fills in this ID, which only the virtual branch reuses.
		/// </summary>
		static IntPtr id_get_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='BindingsGroup']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Ldagger/internal/Binding;", "GetGet_Ljava_lang_String_Handler")]
		public virtual unsafe global::Dagger.Internal.Binding Get (string p0)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ldagger/internal/Binding;");
			// Allocates the key as a Java string. The finally block below releases it after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Dagger.Internal.Binding __ret;
				// Makes the same virtual-or-nonvirtual choice as ContributeProvidesBinding, keyed
				// on whether a managed subclass is the runtime type.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/String;)Ldagger/internal/Binding;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler delegate for put. Because the Register attribute names its getter, Java can
		/// reach a managed Put override even though Put is protected.
		/// </summary>
		static Delegate cb_put_Ljava_lang_String_Ldagger_internal_Binding_;
		#pragma warning restore 0169
		
		static Delegate GetPut_Ljava_lang_String_Ldagger_internal_Binding_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ldagger_internal_Binding_ == null)
				cb_put_Ljava_lang_String_Ldagger_internal_Binding_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_String_Ldagger_internal_Binding_);
			return cb_put_Ljava_lang_String_Ldagger_internal_Binding_;
		}
		
		/// <summary>
		/// Unwraps the key and the Binding from Java without taking ownership, calls the managed
		/// Put, and returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Put_Ljava_lang_String_Ldagger_internal_Binding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Dagger.Internal.BindingsGroup __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.BindingsGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Dagger.Internal.Binding p1 = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Dagger.Internal.Binding __ret = __this.Put (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		
		/// <summary>
		/// Put is protected, so from managed code only subclasses reach the Java put through this
		/// wrapper. The first such call fills this ID.
		/// </summary>
		static IntPtr id_put_Ljava_lang_String_Ldagger_internal_Binding_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='BindingsGroup']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='dagger.internal.Binding']]"
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Ldagger/internal/Binding;)Ldagger/internal/Binding;", "GetPut_Ljava_lang_String_Ldagger_internal_Binding_Handler")]
		protected virtual unsafe global::Dagger.Internal.Binding Put (string p0, global::Dagger.Internal.Binding p1)
		{
			if (id_put_Ljava_lang_String_Ldagger_internal_Binding_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ldagger_internal_Binding_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ldagger/internal/Binding;)Ldagger/internal/Binding;");
			// Turns the key into a local reference before building the two-slot argument buffer of
			// key and Binding.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Dagger.Internal.Binding __ret;
				// A subclass calling base.Put takes the nonvirtual branch, so BindingsGroup's Java
				// put runs rather than the subclass's own override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallObjectMethod  (Handle, id_put_Ljava_lang_String_Ldagger_internal_Binding_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Ljava/lang/String;Ldagger/internal/Binding;)Ldagger/internal/Binding;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the key's local reference whether put returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
	}
}
