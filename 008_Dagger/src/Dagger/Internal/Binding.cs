/*
 * Wraps the Java class dagger/internal/Binding for .NET code through JNI. Each member looks up its
 * Java field or method ID on first use, caches it in a static IntPtr, and then reads, writes or
 * calls through JNIEnv on the object's Handle. Each overridable member is paired with a static n_*
 * callback and a Get*Handler factory named in its Register attribute, so Java calls on a managed
 * subclass are routed back to the C# override. Local references made for arguments are released in
 * finally blocks. The nested InvalidBindingException uses the same pattern for a Java
 * RuntimeException subclass.
 */
using System;
using System.Collections;
using Android.Runtime;
using System.Collections.Generic;

namespace Dagger.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']"
	[global::Android.Runtime.Register ("dagger/internal/Binding", DoNotGenerateAcw=true)]
	public abstract class Binding : global::Java.Lang.Object, global::Dagger.Internal.IMembersInjector, global::Javax.Inject.IProvider {
		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/field[@name='IS_SINGLETON']"
		[Register ("IS_SINGLETON")]
		protected const bool IsSingleton = (bool) true;
		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/field[@name='NOT_SINGLETON']"
		[Register ("NOT_SINGLETON")]
		protected const bool NotSingleton = (bool) false;
		/// <summary>
		/// JNI ID of the static Java field UNRESOLVED. It stays zero until Unresolved is first
		/// read, and is then reused for the life of the loaded class.
		/// </summary>
		static IntPtr UNRESOLVED_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/field[@name='UNRESOLVED']"
		[Register ("UNRESOLVED")]
		public static Dagger.Internal.Binding Unresolved {
			get {
				// A zero ID means the lookup has not run yet. Only the first access pays for
				// GetStaticFieldID; later reads go straight to the field.
				if (UNRESOLVED_jfieldId == IntPtr.Zero)
					UNRESOLVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNRESOLVED", "Ldagger/internal/Binding;");
				// The static field is read again on every access, so callers always get its
				// current Java value rather than a copy kept on the .NET side.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNRESOLVED_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper returned by GetObject,
				// so this getter must not delete it itself.
				return global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/field[@name='membersKey']"
		[Register ("membersKey")]
		public string MembersKey {
			// Reads the Java instance field membersKey and converts it to a .NET string.
			get {
				// The field ID is shared with the setter. Whichever accessor runs first does the
				// lookup.
				if (membersKey_jfieldId == IntPtr.Zero)
					membersKey_jfieldId = JNIEnv.GetFieldID (class_ref, "membersKey", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, membersKey_jfieldId);
				// GetString builds the .NET string and, because of TransferLocalRef, releases the
				// local reference returned by GetObjectField.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes membersKey on the Java object by first creating a Java string from value.
			set {
				if (membersKey_jfieldId == IntPtr.Zero)
					membersKey_jfieldId = JNIEnv.GetFieldID (class_ref, "membersKey", "Ljava/lang/String;");
				// NewString returns a local reference, which is only needed until SetField has
				// stored it in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, membersKey_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally frees it even if SetField throws.
					// The Java field keeps its own reference, so the stored string stays alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached JNI ID for membersKey, used by both accessors of MembersKey.
		/// </summary>
		static IntPtr membersKey_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/field[@name='provideKey']"
		[Register ("provideKey")]
		public string ProvideKey {
			// Same read path as MembersKey, but for the Java field provideKey.
			get {
				if (provideKey_jfieldId == IntPtr.Zero)
					provideKey_jfieldId = JNIEnv.GetFieldID (class_ref, "provideKey", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, provideKey_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Converts value to a Java string, stores it in provideKey, and then drops the
			// temporary local reference.
			set {
				if (provideKey_jfieldId == IntPtr.Zero)
					provideKey_jfieldId = JNIEnv.GetFieldID (class_ref, "provideKey", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, provideKey_jfieldId, native_value);
				} finally {
					// Released in finally so that a failing SetField does not leak the local
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached JNI ID for provideKey, filled on the first get or set.
		/// </summary>
		static IntPtr provideKey_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/field[@name='requiredBy']"
		[Register ("requiredBy")]
		public Java.Lang.Object RequiredBy {
			// Reads the Java field requiredBy, typed as java.lang.Object, and wraps it as a
			// Java.Lang.Object.
			get {
				if (requiredBy_jfieldId == IntPtr.Zero)
					requiredBy_jfieldId = JNIEnv.GetFieldID (class_ref, "requiredBy", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, requiredBy_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Unlike the string fields, the value is already a Java object. ToLocalJniHandle gives
			// a fresh local reference to it, and that reference is stored.
			set {
				if (requiredBy_jfieldId == IntPtr.Zero)
					requiredBy_jfieldId = JNIEnv.GetFieldID (class_ref, "requiredBy", "Ljava/lang/Object;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, requiredBy_jfieldId, native_value);
				} finally {
					// The local reference from ToLocalJniHandle belongs to this setter, so it is
					// deleted once SetField returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached JNI ID for requiredBy, shared by both accessors.
		/// </summary>
		static IntPtr requiredBy_jfieldId;
		/// <summary>
		/// Holds the class reference that FindClass fills in through the ref parameter, so the
		/// class lookup is done once and then reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java class reference for dagger/internal/Binding. Every field and method ID lookup
		/// in this class is made against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the found class there and
				// return the stored value on later calls.
				return JNIEnv.FindClass ("dagger/internal/Binding", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass, together with ThresholdType, decides between virtual and nonvirtual JNI
		/// dispatch in every method below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Compared with GetType() in each call. Only an object whose runtime type is exactly
		/// Binding takes the plain virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Binding); }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected Binding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Cached method ID of the four-argument Java constructor. It is used only when GetType()
		/// is exactly Binding.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_Object_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/constructor[@name='Binding' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Object;)V", "")]
		protected unsafe Binding (string p0, string p1, bool p2, global::Java.Lang.Object p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this peer, so
			// creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			// The two strings become local references that must outlive both StartCreateInstance
			// and FinishCreateInstance. They are freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The arguments go in stack memory in the same order as the JNI signature. A mismatch
			// between this array and the signature string would pass wrong values to Java.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The JValue built from p3 carries the Java handle of that object.
			__args [3] = new JValue (p3);
			try {
				// For a managed subclass, the Java type registered for GetType() is instantiated
				// instead of plain Binding, so Java-side calls can reach the subclass overrides.
				if (GetType () != typeof (Binding)) {
					// SetHandle attaches the new Java object to this peer before
					// FinishCreateInstance runs the Java constructor. The start and finish calls
					// must stay in this order.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Object;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Object;)V", __args);
					return;
				}
				
				// The constructor ID is looked up lazily and cached, like the field IDs above.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_Object_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Object;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_Object_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_Object_, __args);
			} finally {
				// Both string references are deleted on every path, including the early return
				// from the subclass branch, because that return still runs the finally block.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// id_isCycleFree caches the getter's method ID. cb_isCycleFree caches the delegate that
		/// Java calls into.
		/// </summary>
		static IntPtr id_isCycleFree;
		static Delegate cb_isCycleFree;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CycleFree getter. The delegate is created once
		/// and reused for every later registration request.
		/// </summary>
		static Delegate GetIsCycleFreeHandler ()
		{
			if (cb_isCycleFree == null)
				cb_isCycleFree = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCycleFree);
			return cb_isCycleFree;
		}
		
		/// <summary>
		/// Runs when Java calls isCycleFree on a managed subclass. DoNotTransfer leaves the this
		/// reference with the JNI caller, and the virtual property is then read so that any
		/// override answers.
		/// </summary>
		static bool n_IsCycleFree (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CycleFree;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Method ID and delegate cache for the Java setter setCycleFree.
		/// </summary>
		static IntPtr id_setCycleFree_Z;
		static Delegate cb_setCycleFree_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback delegate for setCycleFree and reuses it afterward, in the
		/// same way as GetIsCycleFreeHandler.
		/// </summary>
		static Delegate GetSetCycleFree_ZHandler ()
		{
			if (cb_setCycleFree_Z == null)
				cb_setCycleFree_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCycleFree_Z);
			return cb_setCycleFree_Z;
		}
		
		/// <summary>
		/// Java-to-.NET entry for setCycleFree. It finds the managed peer without taking ownership
		/// and assigns the virtual CycleFree property.
		/// </summary>
		static void n_SetCycleFree_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CycleFree = p0;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Maps the Java pair isCycleFree and setCycleFree onto one virtual .NET property, so a
		/// subclass can override both halves.
		/// </summary>
		public virtual unsafe bool CycleFree {
			// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='isCycleFree' and count(parameter)=0]"
			[Register ("isCycleFree", "()Z", "GetIsCycleFreeHandler")]
			get {
				if (id_isCycleFree == IntPtr.Zero)
					id_isCycleFree = JNIEnv.GetMethodID (class_ref, "isCycleFree", "()Z");
				try {
					// When the runtime type is exactly Binding, a normal virtual call is made.
					// Otherwise the Java Binding implementation is called nonvirtually, which
					// stops a C# override that calls base from dispatching back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isCycleFree);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCycleFree", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='setCycleFree' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCycleFree", "(Z)V", "GetSetCycleFree_ZHandler")]
			set {
				if (id_setCycleFree_Z == IntPtr.Zero)
					id_setCycleFree_Z = JNIEnv.GetMethodID (class_ref, "setCycleFree", "(Z)V");
				try {
					// A single boolean argument is put in stack memory, which needs no cleanup, so
					// the finally block is empty.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCycleFree_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCycleFree", "(Z)V"), __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for the Java method isLinked.
		/// </summary>
		static IntPtr id_isLinked;
		static Delegate cb_isLinked;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for isLinked once, on first request, and then returns the cached
		/// delegate.
		/// </summary>
		static Delegate GetIsLinkedHandler ()
		{
			if (cb_isLinked == null)
				cb_isLinked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLinked);
			return cb_isLinked;
		}
		
		/// <summary>
		/// Called from Java. It resolves the peer without taking the reference and returns the
		/// possibly overridden IsLinked value.
		/// </summary>
		static bool n_IsLinked (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLinked;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// A read-only view of the Java method isLinked. No setter is bound, so linked state can
		/// only be read from .NET.
		/// </summary>
		public virtual unsafe bool IsLinked {
			// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='isLinked' and count(parameter)=0]"
			[Register ("isLinked", "()Z", "GetIsLinkedHandler")]
			get {
				if (id_isLinked == IntPtr.Zero)
					id_isLinked = JNIEnv.GetMethodID (class_ref, "isLinked", "()Z");
				try {
					// Uses the same dispatch rule as CycleFree: a virtual call for an exact
					// Binding, and a nonvirtual call on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLinked);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLinked", "()Z"));
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for the Java getter isVisiting.
		/// </summary>
		static IntPtr id_isVisiting;
		static Delegate cb_isVisiting;
		#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in the Register attribute on the Visiting getter.
		/// </summary>
		static Delegate GetIsVisitingHandler ()
		{
			if (cb_isVisiting == null)
				cb_isVisiting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisiting);
			return cb_isVisiting;
		}
		
		/// <summary>
		/// Java-side calls to isVisiting on a managed subclass land here and read the virtual
		/// Visiting property.
		/// </summary>
		static bool n_IsVisiting (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Visiting;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Method ID and delegate cache for the Java setter setVisiting.
		/// </summary>
		static IntPtr id_setVisiting_Z;
		static Delegate cb_setVisiting_Z;
		#pragma warning disable 0169
		static Delegate GetSetVisiting_ZHandler ()
		{
			if (cb_setVisiting_Z == null)
				cb_setVisiting_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisiting_Z);
			return cb_setVisiting_Z;
		}
		
		/// <summary>
		/// Forwards a Java setVisiting call to the managed Visiting setter, so an override of the
		/// setter receives it.
		/// </summary>
		static void n_SetVisiting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visiting = p0;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Wraps the Java pair isVisiting and setVisiting as one overridable boolean property.
		/// </summary>
		public virtual unsafe bool Visiting {
			// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='isVisiting' and count(parameter)=0]"
			[Register ("isVisiting", "()Z", "GetIsVisitingHandler")]
			get {
				if (id_isVisiting == IntPtr.Zero)
					id_isVisiting = JNIEnv.GetMethodID (class_ref, "isVisiting", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isVisiting);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVisiting", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='setVisiting' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisiting", "(Z)V", "GetSetVisiting_ZHandler")]
			set {
				if (id_setVisiting_Z == IntPtr.Zero)
					id_setVisiting_Z = JNIEnv.GetMethodID (class_ref, "setVisiting", "(Z)V");
				try {
					// The boolean is passed as a one-element JValue array that matches the (Z)V
					// signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVisiting_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisiting", "(Z)V"), __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for the Java method attach, which takes a Linker.
		/// </summary>
		static IntPtr id_attach_Ldagger_internal_Linker_;
		static Delegate cb_attach_Ldagger_internal_Linker_;
		#pragma warning disable 0169
		static Delegate GetAttach_Ldagger_internal_Linker_Handler ()
		{
			if (cb_attach_Ldagger_internal_Linker_ == null)
				cb_attach_Ldagger_internal_Linker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Attach_Ldagger_internal_Linker_);
			return cb_attach_Ldagger_internal_Linker_;
		}
		
		/// <summary>
		/// Entry point for a Java call to attach on a managed subclass. Both the receiver and the
		/// Linker argument are wrapped with DoNotTransfer, because those references belong to the
		/// JNI call frame.
		/// </summary>
		static void n_Attach_Ldagger_internal_Linker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Dagger.Internal.Linker p0 = global::Java.Lang.Object.GetObject<Dagger.Internal.Linker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Attach (p0);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='attach' and count(parameter)=1 and parameter[1][@type='dagger.internal.Linker']]"
		[Register ("attach", "(Ldagger/internal/Linker;)V", "GetAttach_Ldagger_internal_Linker_Handler")]
		public virtual unsafe void Attach (global::Dagger.Internal.Linker p0)
		{
			if (id_attach_Ldagger_internal_Linker_ == IntPtr.Zero)
				id_attach_Ldagger_internal_Linker_ = JNIEnv.GetMethodID (class_ref, "attach", "(Ldagger/internal/Linker;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Uses the same exact-type check as the other members before choosing virtual or
				// nonvirtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_attach_Ldagger_internal_Linker_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attach", "(Ldagger/internal/Linker;)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for the Java method dependedOn.
		/// </summary>
		static IntPtr id_dependedOn;
		static Delegate cb_dependedOn;
		#pragma warning disable 0169
		static Delegate GetDependedOnHandler ()
		{
			if (cb_dependedOn == null)
				cb_dependedOn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DependedOn);
			return cb_dependedOn;
		}
		
		/// <summary>
		/// Routes a Java call to dependedOn into the virtual DependedOn method.
		/// </summary>
		static bool n_DependedOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DependedOn ();
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='dependedOn' and count(parameter)=0]"
		[Register ("dependedOn", "()Z", "GetDependedOnHandler")]
		public virtual unsafe bool DependedOn ()
		{
			if (id_dependedOn == IntPtr.Zero)
				id_dependedOn = JNIEnv.GetMethodID (class_ref, "dependedOn", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_dependedOn);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dependedOn", "()Z"));
			} finally {
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for the Java method get, which returns a java.lang.Object.
		/// </summary>
		static IntPtr id_get;
		static Delegate cb_get;
		#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}
		
		/// <summary>
		/// Java expects a JNI reference back, so the managed result of Get is turned into a new
		/// local reference, and that reference passes to the Java caller.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler")]
		public virtual unsafe global::Java.Lang.Object Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/Object;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for getDependencies, which takes two java.util.Set
		/// arguments.
		/// </summary>
		static IntPtr id_getDependencies_Ljava_util_Set_Ljava_util_Set_;
		static Delegate cb_getDependencies_Ljava_util_Set_Ljava_util_Set_;
		#pragma warning disable 0169
		static Delegate GetGetDependencies_Ljava_util_Set_Ljava_util_Set_Handler ()
		{
			if (cb_getDependencies_Ljava_util_Set_Ljava_util_Set_ == null)
				cb_getDependencies_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDependencies_Ljava_util_Set_Ljava_util_Set_);
			return cb_getDependencies_Ljava_util_Set_Ljava_util_Set_;
		}
		
		/// <summary>
		/// Wraps the two Java sets as ICollection views with DoNotTransfer, because the Java caller
		/// still owns them, and then calls the virtual GetDependencies.
		/// </summary>
		static void n_GetDependencies_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection p0 = global::Android.Runtime.JavaSet.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection p1 = global::Android.Runtime.JavaSet.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDependencies (p0, p1);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='getDependencies' and count(parameter)=2 and parameter[1][@type='java.util.Set'] and parameter[2][@type='java.util.Set']]"
		[Register ("getDependencies", "(Ljava/util/Set;Ljava/util/Set;)V", "GetGetDependencies_Ljava_util_Set_Ljava_util_Set_Handler")]
		public virtual unsafe void GetDependencies (global::System.Collections.ICollection p0, global::System.Collections.ICollection p1)
		{
			if (id_getDependencies_Ljava_util_Set_Ljava_util_Set_ == IntPtr.Zero)
				id_getDependencies_Ljava_util_Set_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "getDependencies", "(Ljava/util/Set;Ljava/util/Set;)V");
			// Both conversions happen before the try block, and both references are deleted in its
			// finally block. The order of arguments must match the signature.
			IntPtr native_p0 = global::Android.Runtime.JavaSet.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaSet.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getDependencies_Ljava_util_Set_Ljava_util_Set_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDependencies", "(Ljava/util/Set;Ljava/util/Set;)V"), __args);
			} finally {
				// Releases the two set references whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for the Java method injectMembers.
		/// </summary>
		static IntPtr id_injectMembers_Ljava_lang_Object_;
		static Delegate cb_injectMembers_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetInjectMembers_Ljava_lang_Object_Handler ()
		{
			if (cb_injectMembers_Ljava_lang_Object_ == null)
				cb_injectMembers_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InjectMembers_Ljava_lang_Object_);
			return cb_injectMembers_Ljava_lang_Object_;
		}
		
		/// <summary>
		/// Resolves both the receiver and the target object without taking ownership, then calls
		/// the virtual InjectMembers so that an override runs.
		/// </summary>
		static void n_InjectMembers_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InjectMembers (p0);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='injectMembers' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("injectMembers", "(Ljava/lang/Object;)V", "GetInjectMembers_Ljava_lang_Object_Handler")]
		public virtual unsafe void InjectMembers (global::Java.Lang.Object p0)
		{
			if (id_injectMembers_Ljava_lang_Object_ == IntPtr.Zero)
				id_injectMembers_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "injectMembers", "(Ljava/lang/Object;)V");
			// ToLocalJniHandle creates a reference owned by this method, so it needs the matching
			// DeleteLocalRef in the finally block.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_injectMembers_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "injectMembers", "(Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for the Java method library.
		/// </summary>
		static IntPtr id_library;
		static Delegate cb_library;
		#pragma warning disable 0169
		static Delegate GetLibraryHandler ()
		{
			if (cb_library == null)
				cb_library = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Library);
			return cb_library;
		}
		
		/// <summary>
		/// Java-to-.NET entry for library. It returns the result of the possibly overridden Library
		/// method.
		/// </summary>
		static bool n_Library (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Library ();
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='library' and count(parameter)=0]"
		[Register ("library", "()Z", "GetLibraryHandler")]
		public virtual unsafe bool Library ()
		{
			if (id_library == IntPtr.Zero)
				id_library = JNIEnv.GetMethodID (class_ref, "library", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_library);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "library", "()Z"));
			} finally {
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for setDependedOn.
		/// </summary>
		static IntPtr id_setDependedOn_Z;
		static Delegate cb_setDependedOn_Z;
		#pragma warning disable 0169
		static Delegate GetSetDependedOn_ZHandler ()
		{
			if (cb_setDependedOn_Z == null)
				cb_setDependedOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDependedOn_Z);
			return cb_setDependedOn_Z;
		}
		
		/// <summary>
		/// Forwards a Java call to setDependedOn to the virtual SetDependedOn method.
		/// </summary>
		static void n_SetDependedOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDependedOn (p0);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='setDependedOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDependedOn", "(Z)V", "GetSetDependedOn_ZHandler")]
		public virtual unsafe void SetDependedOn (bool p0)
		{
			if (id_setDependedOn_Z == IntPtr.Zero)
				id_setDependedOn_Z = JNIEnv.GetMethodID (class_ref, "setDependedOn", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDependedOn_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDependedOn", "(Z)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Method ID and delegate cache for setLibrary.
		/// </summary>
		static IntPtr id_setLibrary_Z;
		static Delegate cb_setLibrary_Z;
		#pragma warning disable 0169
		static Delegate GetSetLibrary_ZHandler ()
		{
			if (cb_setLibrary_Z == null)
				cb_setLibrary_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLibrary_Z);
			return cb_setLibrary_Z;
		}
		
		/// <summary>
		/// Java-side setLibrary calls on a managed subclass arrive here and reach the SetLibrary
		/// override.
		/// </summary>
		static void n_SetLibrary_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Dagger.Internal.Binding __this = global::Java.Lang.Object.GetObject<Dagger.Internal.Binding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLibrary (p0);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']/method[@name='setLibrary' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLibrary", "(Z)V", "GetSetLibrary_ZHandler")]
		public virtual unsafe void SetLibrary (bool p0)
		{
			if (id_setLibrary_Z == IntPtr.Zero)
				id_setLibrary_Z = JNIEnv.GetMethodID (class_ref, "setLibrary", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLibrary_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLibrary", "(Z)V"), __args);
			} finally {
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Binding.InvalidBindingException']"
		[Register ("dagger/internal/Binding$InvalidBindingException", DoNotGenerateAcw=true)]
		public class InvalidBindingException : global::Java.Lang.RuntimeException {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='Binding.InvalidBindingException']/field[@name='type']"
			[Register ("type")]
			public string Type {
				// Reads the field type of the exception and converts it to a .NET string,
				// releasing the local reference.
				get {
					if (type_jfieldId == IntPtr.Zero)
						type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, type_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Creates a temporary Java string, stores it in the field type, and always deletes
				// the temporary reference.
				set {
					if (type_jfieldId == IntPtr.Zero)
						type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, type_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Cached JNI ID for the field type of the exception.
			/// </summary>
			static IntPtr type_jfieldId;
			/// <summary>
			/// Hides the outer class's handle cache. Without this, lookups made here would resolve
			/// against dagger/internal/Binding instead of the nested exception class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Returns the nested class; the $ in the name is the JNI form for a nested class.
			/// </summary>
			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("dagger/internal/Binding$InvalidBindingException", ref java_class_handle);
				}
			}
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			/// <summary>
			/// Makes the dispatch check in inherited members treat only an exact
			/// InvalidBindingException as the non-derived case.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InvalidBindingException); }
			}
			
			/// <summary>
			/// Wraps an existing Java exception object, with ownership of the reference given by
			/// transfer.
			/// </summary>
			protected InvalidBindingException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
			/// <summary>
			/// Cached ID of the two-string constructor of the exception.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='dagger.internal']/class[@name='Binding.InvalidBindingException']/constructor[@name='Binding.InvalidBindingException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe InvalidBindingException (string p0, string p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java instance is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;
				
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				try {
					// A managed subclass creates its own registered Java type with the same
					// two-string signature. The exact type uses the cached constructor ID.
					if (GetType () != typeof (InvalidBindingException)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
						return;
					}
					
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
				} finally {
					// Both string references are freed after construction on every path.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			
			/// <summary>
			/// Cached ID of the constructor that also takes a Throwable cause.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='dagger.internal']/class[@name='Binding.InvalidBindingException']/constructor[@name='Binding.InvalidBindingException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public unsafe InvalidBindingException (string p0, string p1, global::Java.Lang.Throwable p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The cause is passed as the third JValue, built from the Throwable wrapper's
				// handle, so no extra local reference needs freeing.
				__args [2] = new JValue (p2);
				try {
					// Uses the same split as the two-argument constructor: a subclass type, or
					// else the cached ID on class_ref.
					if (GetType () != typeof (InvalidBindingException)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
						return;
					}
					
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args);
				} finally {
					// Only the two string references were created in this constructor, so only
					// those two are deleted here.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			
		}
	}
}
