/*
 * Wraps the Java dagger.internal.Linker class and its nested types so managed code can build a
 * Java linker, install binding groups, request bindings by key and link them. Each call passes
 * through JNI to the Java object behind Handle. Every Linker method resolves its JNI method ID on
 * first use into a static field and reuses it afterwards, packs managed arguments into JValue
 * slots, and wraps any returned reference in a managed peer that takes the local reference. The
 * error-handler types work in two directions: IErrorHandlerInvoker lets managed code call a Java
 * handler, while the n_HandleErrors callbacks let Java call a managed HandleErrors. The
 * constructor must have attached a Java object before any instance method is called, since each
 * call targets Handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Dagger.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']"
	[global::Android.Runtime.Register ("dagger/internal/Linker", DoNotGenerateAcw=true)]
	public sealed partial class Linker : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference, filled by the FindClass call in class_ref; new hides
		/// the same-named member of the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passes the cache field by ref, so the class lookup can store its result there and later
		/// reads can reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("dagger/internal/Linker", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper stands for, resolved through class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Linker); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal Linker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']/constructor[@name='Linker' and count(parameter)=3 and parameter[1][@type='dagger.internal.Linker'] and parameter[2][@type='dagger.internal.Loader'] and parameter[3][@type='dagger.internal.Linker.ErrorHandler']]"
		[Register (".ctor", "(Ldagger/internal/Linker;Ldagger/internal/Loader;Ldagger/internal/Linker$ErrorHandler;)V", "")]
		public unsafe Linker (global::Dagger.Internal.Linker p0, global::Dagger.Internal.Loader p1, global::Dagger.Internal.Linker.IErrorHandler p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, the constructor stops here
			// instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments go into stack-allocated JValue slots in the order of the
				// Java constructor signature, and they are valid only while this method runs.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the instance is created from the subclass's own type, so
				// the Java object matches that subclass instead of plain Linker. The constructor
				// is then found by signature rather than through the cached ID.
				if (GetType () != typeof (Linker)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ldagger/internal/Linker;Ldagger/internal/Loader;Ldagger/internal/Linker$ErrorHandler;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ldagger/internal/Linker;Ldagger/internal/Loader;Ldagger/internal/Linker$ErrorHandler;)V", __args);
					return;
				}
				// Plain Linker path: the constructor ID is looked up once and kept in the static
				// field for later constructions.
				if (id_ctor_Ldagger_internal_Linker_Ldagger_internal_Loader_Ldagger_internal_Linker_ErrorHandler_ == IntPtr.Zero)
					id_ctor_Ldagger_internal_Linker_Ldagger_internal_Loader_Ldagger_internal_Linker_ErrorHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ldagger/internal/Linker;Ldagger/internal/Loader;Ldagger/internal/Linker$ErrorHandler;)V");
				// The instance is created in two steps, start then finish, with SetHandle
				// attaching the new object to this wrapper in between and taking over its local
				// reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ldagger_internal_Linker_Ldagger_internal_Loader_Ldagger_internal_Linker_ErrorHandler_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ldagger_internal_Linker_Ldagger_internal_Loader_Ldagger_internal_Linker_ErrorHandler_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method IDs, each zero until its method is first called; after that lookup, later calls
		/// reuse the stored ID.
		/// </summary>
		static IntPtr id_ctor_Ldagger_internal_Linker_Ldagger_internal_Loader_Ldagger_internal_Linker_ErrorHandler_;
		static IntPtr id_fullyLinkedBindings;
		static IntPtr id_installBindings_Ldagger_internal_BindingsGroup_;
		static IntPtr id_linkAll;
		static IntPtr id_linkRequested;
		static IntPtr id_requestBinding_Ljava_lang_String_Ljava_lang_Object_;
		static IntPtr id_requestBinding_Ljava_lang_String_Ljava_lang_Object_ZZ;
		static IntPtr id_requestBinding_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_ClassLoader_;
		static IntPtr id_requestBinding_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_ClassLoader_ZZ;

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']/method[@name='fullyLinkedBindings' and count(parameter)=0]"
		[Register ("fullyLinkedBindings", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string, global::Dagger.Internal.Binding> FullyLinkedBindings ()
		{
			// The Java method ID is looked up only when the field is still zero.
			if (id_fullyLinkedBindings == IntPtr.Zero)
				id_fullyLinkedBindings = JNIEnv.GetMethodID (class_ref, "fullyLinkedBindings", "()Ljava/util/Map;");
			try {
				// The returned java.util.Map is wrapped as a string-keyed dictionary of Binding
				// peers. TransferLocalRef gives the wrapper ownership of the local reference the
				// call returned.
				return JavaDictionary<string, global::Dagger.Internal.Binding>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_fullyLinkedBindings), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']/method[@name='installBindings' and count(parameter)=1 and parameter[1][@type='dagger.internal.BindingsGroup']]"
		[Register ("installBindings", "(Ldagger/internal/BindingsGroup;)V", "")]
		public unsafe void InstallBindings (global::Dagger.Internal.BindingsGroup p0)
		{
			if (id_installBindings_Ldagger_internal_BindingsGroup_ == IntPtr.Zero)
				id_installBindings_Ldagger_internal_BindingsGroup_ = JNIEnv.GetMethodID (class_ref, "installBindings", "(Ldagger/internal/BindingsGroup;)V");
			try {
				// The group is passed as an object reference in a single JValue slot, and nothing
				// is returned.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_installBindings_Ldagger_internal_BindingsGroup_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']/method[@name='linkAll' and count(parameter)=0]"
		[Register ("linkAll", "()Ljava/util/Map;", "")]
		public global::System.Collections.Generic.IDictionary<string, global::Dagger.Internal.Binding> LinkAll ()
		{
			if (id_linkAll == IntPtr.Zero)
				id_linkAll = JNIEnv.GetMethodID (class_ref, "linkAll", "()Ljava/util/Map;");
			try {
				// Same shape as FullyLinkedBindings, but it invokes the Java linkAll method; the
				// map it returns is wrapped the same way.
				return JavaDictionary<string, global::Dagger.Internal.Binding>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_linkAll), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']/method[@name='linkRequested' and count(parameter)=0]"
		[Register ("linkRequested", "()V", "")]
		public void LinkRequested ()
		{
			if (id_linkRequested == IntPtr.Zero)
				id_linkRequested = JNIEnv.GetMethodID (class_ref, "linkRequested", "()V");
			try {
				// There are no arguments, so the call needs no JValue array.
				JNIEnv.CallVoidMethod  (Handle, id_linkRequested);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']/method[@name='requestBinding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("requestBinding", "(Ljava/lang/String;Ljava/lang/Object;)Ldagger/internal/Binding;", "")]
		public unsafe global::Dagger.Internal.Binding RequestBinding (string p0, global::Java.Lang.Object p1)
		{
			if (id_requestBinding_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_requestBinding_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "requestBinding", "(Ljava/lang/String;Ljava/lang/Object;)Ldagger/internal/Binding;");
			// The key becomes a Java string held by a local reference. The finally block deletes
			// it whether the call returns or throws, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The returned Binding reference is looked up or wrapped as a managed peer, which
				// takes the local reference.
				global::Dagger.Internal.Binding __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallObjectMethod (Handle, id_requestBinding_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']/method[@name='requestBinding' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("requestBinding", "(Ljava/lang/String;Ljava/lang/Object;ZZ)Ldagger/internal/Binding;", "")]
		public unsafe global::Dagger.Internal.Binding RequestBinding (string p0, global::Java.Lang.Object p1, bool p2, bool p3)
		{
			// The two bool arguments are passed as JNI booleans in slots 2 and 3, after the string
			// and the object; string handling matches the two-argument overload.
			if (id_requestBinding_Ljava_lang_String_Ljava_lang_Object_ZZ == IntPtr.Zero)
				id_requestBinding_Ljava_lang_String_Ljava_lang_Object_ZZ = JNIEnv.GetMethodID (class_ref, "requestBinding", "(Ljava/lang/String;Ljava/lang/Object;ZZ)Ldagger/internal/Binding;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				global::Dagger.Internal.Binding __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallObjectMethod (Handle, id_requestBinding_Ljava_lang_String_Ljava_lang_Object_ZZ, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']/method[@name='requestBinding' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.ClassLoader']]"
		[Register ("requestBinding", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/ClassLoader;)Ldagger/internal/Binding;", "")]
		public unsafe global::Dagger.Internal.Binding RequestBinding (string p0, global::Java.Lang.Object p1, global::Java.Lang.ClassLoader p2)
		{
			// Adds a ClassLoader argument, passed as an object reference in slot 2; otherwise this
			// matches the two-argument overload.
			if (id_requestBinding_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_ClassLoader_ == IntPtr.Zero)
				id_requestBinding_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_ClassLoader_ = JNIEnv.GetMethodID (class_ref, "requestBinding", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/ClassLoader;)Ldagger/internal/Binding;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Dagger.Internal.Binding __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallObjectMethod (Handle, id_requestBinding_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_ClassLoader_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker']/method[@name='requestBinding' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.ClassLoader'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register ("requestBinding", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/ClassLoader;ZZ)Ldagger/internal/Binding;", "")]
		public unsafe global::Dagger.Internal.Binding RequestBinding (string p0, global::Java.Lang.Object p1, global::Java.Lang.ClassLoader p2, bool p3, bool p4)
		{
			// Combines the ClassLoader of the three-argument overload with the two bool flags in
			// slots 3 and 4; the key string is still freed in finally.
			if (id_requestBinding_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_ClassLoader_ZZ == IntPtr.Zero)
				id_requestBinding_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_ClassLoader_ZZ = JNIEnv.GetMethodID (class_ref, "requestBinding", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/ClassLoader;ZZ)Ldagger/internal/Binding;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				global::Dagger.Internal.Binding __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallObjectMethod (Handle, id_requestBinding_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_ClassLoader_ZZ, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.DeferredBinding']"
		[global::Android.Runtime.Register ("dagger/internal/Linker$DeferredBinding", DoNotGenerateAcw=true)]
		public partial class DeferredBinding : global::Dagger.Internal.Binding {
			/// <summary>
			/// The constructor shown only wraps an existing Java reference.
			/// </summary>
			protected DeferredBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.ErrorHandler.1']"
		[global::Android.Runtime.Register ("dagger/internal/Linker$ErrorHandler$1", DoNotGenerateAcw=true)]
		public partial class ErrorHandler1 : global::Java.Lang.Object, global::Dagger.Internal.Linker.IErrorHandler {
			/// <summary>
			/// Class handle cache for Linker$ErrorHandler$1, filled by class_ref below on first
			/// use.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("dagger/internal/Linker$ErrorHandler$1", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ErrorHandler1); }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer decides ownership of it.
			/// </summary>
			protected ErrorHandler1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate that Java uses to reach n_HandleErrors. It is built on first request and
			/// kept here, so later requests get the same instance.
			/// </summary>
			static Delegate cb_handleErrors_Ljava_util_List_;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of HandleErrors, which is how the runtime finds the
			/// callback that exposes a managed HandleErrors to Java.
			/// </summary>
			static Delegate GetHandleErrors_Ljava_util_List_Handler ()
			{
				if (cb_handleErrors_Ljava_util_List_ == null)
					cb_handleErrors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleErrors_Ljava_util_List_);
				return cb_handleErrors_Ljava_util_List_;
			}

			/// <summary>
			/// Entry point Java calls. It finds the managed peer for the Java object without taking
			/// ownership, wraps the list argument the same way, and calls the virtual HandleErrors
			/// so a managed override runs.
			/// </summary>
			static void n_HandleErrors_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Dagger.Internal.Linker.ErrorHandler1 __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Linker.ErrorHandler1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<string> p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.HandleErrors (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for handleErrors on ErrorHandler$1, cached on first call.
			/// </summary>
			static IntPtr id_handleErrors_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.ErrorHandler.1']/method[@name='handleErrors' and count(parameter)=1 and parameter[1][@type='java.util.List[java.lang.String]']]"
			[Register ("handleErrors", "(Ljava/util/List;)V", "GetHandleErrors_Ljava_util_List_Handler")]
			public unsafe virtual void HandleErrors (global::System.Collections.Generic.IList<string> p0)
			{
				if (id_handleErrors_Ljava_util_List_ == IntPtr.Zero)
					id_handleErrors_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "handleErrors", "(Ljava/util/List;)V");
				// The managed list becomes a local Java list reference, which the finally block
				// frees after the call.
				IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// When the object is exactly ErrorHandler1, a normal virtual call is made. For
					// a managed subclass, the Java method of ThresholdClass is called
					// non-virtually, so a subclass override that calls base reaches the Java code
					// instead of looping back through n_HandleErrors into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_handleErrors_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleErrors", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Exposes the NULL static field of the Java ErrorHandler$1 class.
			/// </summary>
			public static class InterfaceConsts {

				static IntPtr NULL_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.ErrorHandler.1']/field[@name='NULL']"
				[global::Android.Runtime.Register ("NULL")]
				public static global::Dagger.Internal.Linker.IErrorHandler Null {
					get {
						// The field is looked up on ErrorHandler1's class but declared with the
						// ErrorHandler interface type, so the value is wrapped as IErrorHandler.
						if (NULL_jfieldId == IntPtr.Zero)
							NULL_jfieldId = JNIEnv.GetStaticFieldID (global::Dagger.Internal.Linker.ErrorHandler1.class_ref, "NULL", "Ldagger/internal/Linker$ErrorHandler;");
						// The value is read fresh on every access; only the field ID is cached.
						IntPtr __ret = JNIEnv.GetStaticObjectField (global::Dagger.Internal.Linker.ErrorHandler1.class_ref, NULL_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Dagger.Internal.Linker.IErrorHandler> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.ErrorHandler']"
		[global::Android.Runtime.Register ("dagger/internal/Linker$ErrorHandler")]
		public abstract partial class ErrorHandler {
			/// <summary>
			/// The internal constructor keeps code outside this assembly from deriving from this
			/// abstract class.
			/// </summary>
			internal ErrorHandler ()
			{
			}

			/// <summary>
			/// Field ID for NULL, resolved on the first read of Null.
			/// </summary>
			static IntPtr NULL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.ErrorHandler']/field[@name='NULL']"
			[global::Android.Runtime.Register ("NULL")]
			public static global::Dagger.Internal.Linker.IErrorHandler Null {
				get {
					if (NULL_jfieldId == IntPtr.Zero)
						NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NULL", "Ldagger/internal/Linker$ErrorHandler;");
					// Reads through this class's own class_ref, so it gets the NULL field of the
					// ErrorHandler interface rather than of Linker; the value is not cached.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NULL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Dagger.Internal.Linker.IErrorHandler> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides Linker.class_ref inside this nested class. It is resolved once when the type
			/// is initialized, unlike the lazy class_ref properties.
			/// </summary>
			static IntPtr class_ref = JNIEnv.FindClass ("dagger/internal/Linker$ErrorHandler");
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.ErrorHandlerConsts']"
		[global::System.ObsoleteAttribute (@"Use the 'ErrorHandler' type. This type will be removed in a future release.")]
		public abstract partial class ErrorHandlerConsts : Dagger.Internal.Linker.ErrorHandler {
			/// <summary>
			/// A private constructor on an abstract class means no instance of this type can be
			/// made.
			/// </summary>
			private ErrorHandlerConsts ()
			{
			}
		}

		/// <summary>
		/// Managed face for a Java object implementing ErrorHandler that has no managed peer of its
		/// own; IErrorHandler's Register attribute names it as the invoker, and its calls go
		/// straight to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("dagger/internal/Linker$ErrorHandler", DoNotGenerateAcw=true)]
		internal class IErrorHandlerInvoker : global::Java.Lang.Object, global::Dagger.Internal.Linker.IErrorHandler {

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and deleted in Dispose; the method ID is resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing peer, or a new one, for the handle; transfer decides who owns
			/// the handle.
			/// </summary>
			public static global::Dagger.Internal.Linker.IErrorHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Dagger.Internal.Linker.IErrorHandler> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming the actual Java class when the handle does
				// not implement ErrorHandler, before the base constructor takes the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "dagger.internal.Linker.ErrorHandler"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check and the reset below keep a repeated Dispose from deleting the
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IErrorHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The runtime class arrives as a local reference. It is promoted to a global one
				// for storage, then freed, because JNI local references stop being valid once the
				// current native frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Interface class used by Validate, resolved when the type is initialized.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("dagger/internal/Linker$ErrorHandler");

			/// <summary>
			/// The threshold class is the object's concrete runtime class, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IErrorHandlerInvoker); }
			}

			static Delegate cb_handleErrors_Ljava_util_List_;
			#pragma warning disable 0169
			/// <summary>
			/// Same lazy delegate caching as in ErrorHandler1, pointing at this invoker's callback.
			/// </summary>
			static Delegate GetHandleErrors_Ljava_util_List_Handler ()
			{
				if (cb_handleErrors_Ljava_util_List_ == null)
					cb_handleErrors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleErrors_Ljava_util_List_);
				return cb_handleErrors_Ljava_util_List_;
			}

			/// <summary>
			/// Same dispatch as in ErrorHandler1, except the peer is looked up through the
			/// IErrorHandler interface.
			/// </summary>
			static void n_HandleErrors_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Dagger.Internal.Linker.IErrorHandler __this = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Linker.IErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<string> p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.HandleErrors (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// A per-instance method ID, because it is resolved against this object's own runtime
			/// class, and that class can differ between instances.
			/// </summary>
			IntPtr id_handleErrors_Ljava_util_List_;
			public unsafe void HandleErrors (global::System.Collections.Generic.IList<string> p0)
			{
				if (id_handleErrors_Ljava_util_List_ == IntPtr.Zero)
					id_handleErrors_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "handleErrors", "(Ljava/util/List;)V");
				// The Java list local reference is deleted right after the call returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_handleErrors_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.SingletonBinding']"
		[global::Android.Runtime.Register ("dagger/internal/Linker$SingletonBinding", DoNotGenerateAcw=true)]
		public partial class SingletonBinding : global::Dagger.Internal.Binding {
			/// <summary>
			/// The constructor shown only wraps an existing Java reference.
			/// </summary>
			protected SingletonBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.ErrorHandler']"
		[global::Android.Runtime.Register ("dagger/internal/Linker$ErrorHandler", "", "Dagger.Internal.Linker/IErrorHandlerInvoker")]
		public partial interface IErrorHandler : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='Linker.ErrorHandler']/method[@name='handleErrors' and count(parameter)=1 and parameter[1][@type='java.util.List[java.lang.String]']]"
			[Register ("handleErrors", "(Ljava/util/List;)V", "GetHandleErrors_Ljava_util_List_Handler:Dagger.Internal.Linker/IErrorHandlerInvoker, Zenteza")]
			void HandleErrors (global::System.Collections.Generic.IList<string> p0);

		}
	}
}
