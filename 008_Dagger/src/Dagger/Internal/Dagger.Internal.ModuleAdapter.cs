/*
 * Wraps a Java dagger/internal/ModuleAdapter object so managed code can read and write its seven
 * public Java fields, construct it and call its methods through JNI. Each member looks up its JNI
 * field or method ID once, keeps it in a static and then works through the Handle of the wrapped
 * Java object. GetBindings and NewModule can also be reached from Java: a handler named in their
 * Register attribute builds a cached delegate to an n_ callback, which finds the managed peer and
 * calls the virtual method, so managed subclasses can override them. ModuleAdapterInvoker gives a
 * concrete type for wrapping existing Java instances of this abstract class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Dagger.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter']"
	[global::Android.Runtime.Register ("dagger/internal/ModuleAdapter", DoNotGenerateAcw=true)]
	public abstract class ModuleAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java boolean field complete; zero means it has not been
		/// looked up yet. It is looked up against class_ref, the Java ModuleAdapter class, so the
		/// same ID serves every instance.
		/// </summary>
		static IntPtr complete_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter<T>']/field[@name='complete' and count(../field)=7]"
		[Register ("complete")]
		public bool Complete {
			// Each get reads the live Java field, so changes made on the Java side are seen at
			// once; only the field ID is kept on the managed side.
			get {
				// The field ID is fetched on first use only; "Z" is the JNI signature of a Java
				// boolean.
				if (complete_jfieldId == IntPtr.Zero)
					complete_jfieldId = JNIEnv.GetFieldID (class_ref, "complete", "Z");
				return JNIEnv.GetBooleanField (Handle, complete_jfieldId);
			}
			set {
				if (complete_jfieldId == IntPtr.Zero)
					complete_jfieldId = JNIEnv.GetFieldID (class_ref, "complete", "Z");
				try {
					JNIEnv.SetField (Handle, complete_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for includes, a Java Class[] field, as its signature
		/// "[Ljava/lang/Class;" shows.
		/// </summary>
		static IntPtr includes_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter<T>']/field[@name='includes' and count(../field)=7]"
		[Register ("includes")]
		public global::System.Collections.Generic.IList<global::Java.Lang.Class> Includes {
			get {
				if (includes_jfieldId == IntPtr.Zero)
					includes_jfieldId = JNIEnv.GetFieldID (class_ref, "includes", "[Ljava/lang/Class;");
				// GetObjectField returns a local reference; TransferLocalRef hands it to the
				// JavaArray wrapper, which releases it, so repeated gets do not pile up local
				// references.
				return JavaArray<global::Java.Lang.Class>.FromJniHandle (JNIEnv.GetObjectField (Handle, includes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (includes_jfieldId == IntPtr.Zero)
					includes_jfieldId = JNIEnv.GetFieldID (class_ref, "includes", "[Ljava/lang/Class;");
				// The managed list becomes a new Java array held by a local reference. SetField
				// makes the Java field hold its own reference, so the local one can be deleted in
				// finally, which runs even if SetField throws.
				IntPtr native_value = JavaArray<global::Java.Lang.Class>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, includes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for injectableTypes, a Java String[] field.
		/// </summary>
		static IntPtr injectableTypes_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter<T>']/field[@name='injectableTypes' and count(../field)=7]"
		[Register ("injectableTypes")]
		public global::System.Collections.Generic.IList<string> InjectableTypes {
			get {
				if (injectableTypes_jfieldId == IntPtr.Zero)
					injectableTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "injectableTypes", "[Ljava/lang/String;");
				// Every get crosses JNI and converts the Java array again, so a caller that reads
				// the list many times can keep the result in a local variable.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetObjectField (Handle, injectableTypes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (injectableTypes_jfieldId == IntPtr.Zero)
					injectableTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "injectableTypes", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, injectableTypes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java boolean field library.
		/// </summary>
		static IntPtr library_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter<T>']/field[@name='library' and count(../field)=7]"
		[Register ("library")]
		public bool Library {
			get {
				if (library_jfieldId == IntPtr.Zero)
					library_jfieldId = JNIEnv.GetFieldID (class_ref, "library", "Z");
				return JNIEnv.GetBooleanField (Handle, library_jfieldId);
			}
			set {
				if (library_jfieldId == IntPtr.Zero)
					library_jfieldId = JNIEnv.GetFieldID (class_ref, "library", "Z");
				try {
					JNIEnv.SetField (Handle, library_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for moduleClass, which holds a single java.lang.Class reference rather
		/// than an array.
		/// </summary>
		static IntPtr moduleClass_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter<T>']/field[@name='moduleClass' and count(../field)=7]"
		[Register ("moduleClass")]
		public global::Java.Lang.Class ModuleClass {
			get {
				if (moduleClass_jfieldId == IntPtr.Zero)
					moduleClass_jfieldId = JNIEnv.GetFieldID (class_ref, "moduleClass", "Ljava/lang/Class;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, moduleClass_jfieldId);
				// GetObject wraps the local reference from GetObjectField and takes ownership of
				// it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (moduleClass_jfieldId == IntPtr.Zero)
					moduleClass_jfieldId = JNIEnv.GetFieldID (class_ref, "moduleClass", "Ljava/lang/Class;");
				// ToLocalJniHandle makes a new local reference to value's Java object. It is
				// deleted after SetField because the field then holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, moduleClass_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java boolean field overrides.
		/// </summary>
		static IntPtr overrides_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter<T>']/field[@name='overrides' and count(../field)=7]"
		[Register ("overrides")]
		public bool Overrides {
			get {
				if (overrides_jfieldId == IntPtr.Zero)
					overrides_jfieldId = JNIEnv.GetFieldID (class_ref, "overrides", "Z");
				return JNIEnv.GetBooleanField (Handle, overrides_jfieldId);
			}
			set {
				if (overrides_jfieldId == IntPtr.Zero)
					overrides_jfieldId = JNIEnv.GetFieldID (class_ref, "overrides", "Z");
				try {
					JNIEnv.SetField (Handle, overrides_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for staticInjections, a Java Class[] field handled the same way as
		/// includes.
		/// </summary>
		static IntPtr staticInjections_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter<T>']/field[@name='staticInjections' and count(../field)=7]"
		[Register ("staticInjections")]
		public global::System.Collections.Generic.IList<global::Java.Lang.Class> StaticInjections {
			get {
				if (staticInjections_jfieldId == IntPtr.Zero)
					staticInjections_jfieldId = JNIEnv.GetFieldID (class_ref, "staticInjections", "[Ljava/lang/Class;");
				return JavaArray<global::Java.Lang.Class>.FromJniHandle (JNIEnv.GetObjectField (Handle, staticInjections_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (staticInjections_jfieldId == IntPtr.Zero)
					staticInjections_jfieldId = JNIEnv.GetFieldID (class_ref, "staticInjections", "[Ljava/lang/Class;");
				IntPtr native_value = JavaArray<global::Java.Lang.Class>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, staticInjections_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Global handle to the Java class. JNIEnv.FindClass fills it in the first time class_ref
		/// is read and reuses it afterwards; new hides the member of the same name in
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID in this class is looked up against this class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/ModuleAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell GetBindings and NewModule whether to dispatch
		/// virtually in Java or to call the Java ModuleAdapter code nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ModuleAdapter); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer states whether
		/// this wrapper takes ownership of the reference.
		/// </summary>
		protected ModuleAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the seven-argument Java constructor &lt;init&gt;.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_Class_arrayLjava_lang_String_arrayLjava_lang_Class_ZarrayLjava_lang_Class_ZZ;
		[Register (".ctor", "(Ljava/lang/Class;[Ljava/lang/String;[Ljava/lang/Class;Z[Ljava/lang/Class;ZZ)V", "")]
		protected unsafe ModuleAdapter (global::Java.Lang.Class p0, string[] p1, global::Java.Lang.Class[] p2, bool p3, global::Java.Lang.Class[] p4, bool p5, bool p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already bound a Java object to this wrapper, return so that no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The three managed arrays become Java arrays held by local references, while p0 and
			// the booleans go straight into JValues. The order in __args must match the signature:
			// Class, String[], Class[], boolean, Class[], boolean, boolean.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray<global::Java.Lang.Class> (p2);
			IntPtr native_p4 = JNIEnv.NewArray<global::Java.Lang.Class> (p4);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// For a managed subclass, the Java object is allocated from the subclass's own
				// Java peer type. StartCreateInstance allocates it and SetHandle binds the managed
				// peer before FinishCreateInstance runs the Java constructor, so calls made during
				// construction can already reach managed overrides.
				if (GetType () != typeof (ModuleAdapter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Class;[Ljava/lang/String;[Ljava/lang/Class;Z[Ljava/lang/Class;ZZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Class;[Ljava/lang/String;[Ljava/lang/Class;Z[Ljava/lang/Class;ZZ)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_Class_arrayLjava_lang_String_arrayLjava_lang_Class_ZarrayLjava_lang_Class_ZZ == IntPtr.Zero)
					id_ctor_Ljava_lang_Class_arrayLjava_lang_String_arrayLjava_lang_Class_ZarrayLjava_lang_Class_ZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Class;[Ljava/lang/String;[Ljava/lang/Class;Z[Ljava/lang/Class;ZZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Class_arrayLjava_lang_String_arrayLjava_lang_Class_ZarrayLjava_lang_Class_ZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Class_arrayLjava_lang_String_arrayLjava_lang_Class_ZarrayLjava_lang_Class_ZZ, __args);
			} finally {
				// Copies each Java array back into its managed array, so changes made by the Java
				// constructor are visible to the caller, then frees the local reference. Null
				// arrays are skipped.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray<global::Java.Lang.Class> (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p4 != null) {
					JNIEnv.CopyArray<global::Java.Lang.Class> (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		/// <summary>
		/// Cached method ID of Java equals(Object).
		/// </summary>
		static IntPtr id_equals_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object p0)
		{
			// Equality is decided by the Java object's equals with virtual dispatch, not by
			// managed reference equality. The override is sealed, so subclasses cannot change it.
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls getBindings; the handler below creates it once.
		/// </summary>
		static Delegate cb_getBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetBindings. JNINativeWrapper.CreateDelegate wraps
		/// n_GetBindings in the runtime's exception handling for calls arriving from native code.
		/// </summary>
		static Delegate GetGetBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_Handler ()
		{
			if (cb_getBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_ == null)
				cb_getBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_);
			return cb_getBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls getBindings on an object backed by a managed subclass. It finds or
		/// creates managed wrappers for this object and both arguments with DoNotTransfer, because
		/// Java owns those references, then calls the managed virtual GetBindings.
		/// </summary>
		static void n_GetBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Dagger.Internal.ModuleAdapter __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.ModuleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Dagger.Internal.BindingsGroup p0 = global::Java.Lang.Object.GetObject<global::Dagger.Internal.BindingsGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetBindings (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_getBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter']/method[@name='getBindings' and count(parameter)=2 and parameter[1][@type='dagger.internal.BindingsGroup'] and parameter[2][@type='java.lang.Object']]"
		[Register ("getBindings", "(Ldagger/internal/BindingsGroup;Ljava/lang/Object;)V", "GetGetBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_Handler")]
		public virtual unsafe void GetBindings (global::Dagger.Internal.BindingsGroup p0, global::Java.Lang.Object p1)
		{
			// This cached ID is used only for the virtual call below.
			if (id_getBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_ == IntPtr.Zero)
				id_getBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getBindings", "(Ldagger/internal/BindingsGroup;Ljava/lang/Object;)V");
			// p1 needs a local reference, which is deleted in finally; p0 goes into the JValue
			// through its existing Handle.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// When the runtime type is exactly ThresholdType, a virtual Java call reaches any
				// Java override. A managed subclass calling base.GetBindings would loop back
				// through n_GetBindings into its own override, so the Java ModuleAdapter code is
				// called nonvirtually instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getBindings_Ldagger_internal_BindingsGroup_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBindings", "(Ldagger/internal/BindingsGroup;Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached method ID of Java hashCode().
		/// </summary>
		static IntPtr id_hashCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			// The hash code also comes from Java, which keeps it in step with the Java-based
			// Equals for managed dictionaries and sets.
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls newModule; GetNewModuleHandler creates it once.
		/// </summary>
		static Delegate cb_newModule;
#pragma warning disable 0169
		static Delegate GetNewModuleHandler ()
		{
			if (cb_newModule == null)
				cb_newModule = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewModule);
			return cb_newModule;
		}

		/// <summary>
		/// Java-to-managed entry for newModule. It calls the managed override and returns a new
		/// local reference to the result for Java to use.
		/// </summary>
		static IntPtr n_NewModule (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Internal.ModuleAdapter __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.ModuleAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewModule ());
		}
#pragma warning restore 0169

		static IntPtr id_newModule;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='ModuleAdapter']/method[@name='newModule' and count(parameter)=0]"
		[Register ("newModule", "()Ljava/lang/Object;", "GetNewModuleHandler")]
		protected virtual unsafe global::Java.Lang.Object NewModule ()
		{
			if (id_newModule == IntPtr.Zero)
				id_newModule = JNIEnv.GetMethodID (class_ref, "newModule", "()Ljava/lang/Object;");
			try {
				// The same ThresholdType rule as GetBindings decides between a virtual and a
				// nonvirtual call. The returned local reference is taken over by the wrapper
				// through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_newModule), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newModule", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete type for wrapping an existing Java ModuleAdapter, since ModuleAdapter is abstract.
	/// Its ThresholdType is its own type, so GetType() equals ThresholdType and GetBindings and
	/// NewModule dispatch virtually to the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/internal/ModuleAdapter", DoNotGenerateAcw=true)]
	internal class ModuleAdapterInvoker : ModuleAdapter {

		public ModuleAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ModuleAdapterInvoker); }
		}
	}
}
