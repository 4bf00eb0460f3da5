/*
 * Wraps a Java dagger/ObjectGraph object for managed callers. Every override follows the same
 * pattern: it looks up the JNI method ID once and caches it in a static field, then turns its
 * arguments into JNI values. It then calls the Java method on the wrapped handle and wraps any
 * returned reference as a managed object. Argument references it creates are released in finally
 * blocks.
 */
using System;

using Android.Runtime;

namespace Dagger
{
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting a Java wrapper class, so this type binds
	/// to the existing dagger/ObjectGraph.
	/// </summary>
	[Register("dagger/ObjectGraph", DoNotGenerateAcw=true)]
	internal class ObjectGraphInvoker : ObjectGraph
	{
		/// <summary>
		/// Wraps an existing Java object; transfer tells whether the wrapper takes over the
		/// handle's JNI reference.
		/// </summary>
		public ObjectGraphInvoker(IntPtr handle, JniHandleOwnership transfer) 
			: base (handle, transfer)
		{
		}

		protected override Type ThresholdType
		{
			get { return typeof (ObjectGraphInvoker); }
		}

		[Register ("get", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGet_Ljava_lang_Class_Handler")]
		public override Java.Lang.Object Get (Java.Lang.Class p0)
		{
			if (id_get_Ljava_lang_Class_ == IntPtr.Zero) id_get_Ljava_lang_Class_ = JNIEnv.GetMethodID (ObjectGraph.class_ref, "get", "(Ljava/lang/Class;)Ljava/lang/Object;");
			try {
				unsafe {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// TransferLocalRef hands the returned local reference to the new wrapper, so
					// it is not deleted here.
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod ((IntPtr) base.Handle, id_get_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
			}
		}

		[Register ("inject", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetInject_Ljava_lang_Object_Handler")]
		public override Java.Lang.Object Inject (Java.Lang.Object p0)
		{
			if (id_inject_Ljava_lang_Object_ == IntPtr.Zero) id_inject_Ljava_lang_Object_ = JNIEnv.GetMethodID (ObjectGraph.class_ref, "inject", "(Ljava/lang/Object;)Ljava/lang/Object;");
			// The argument gets its own local reference, which the finally block deletes even when
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				unsafe {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod ((IntPtr) base.Handle, id_inject_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("injectStatics", "()V", "GetInjectStaticsHandler")]
		public override void InjectStatics ()
		{
			if (id_injectStatics == IntPtr.Zero) id_injectStatics = JNIEnv.GetMethodID (ObjectGraph.class_ref, "injectStatics", "()V");
			try {
				JNIEnv.CallVoidMethod ((IntPtr) base.Handle, id_injectStatics);
			} finally {
			}
		}

		[Register ("plus", "([Ljava/lang/Object;)Ldagger/ObjectGraph;", "GetPlus_arrayLjava_lang_Object_Handler")]
		public override ObjectGraph Plus (params Java.Lang.Object[] p0)
		{
			if (id_plus_arrayLjava_lang_Object_ == IntPtr.Zero) id_plus_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (ObjectGraph.class_ref, "plus", "([Ljava/lang/Object;)Ldagger/ObjectGraph;");
			// Copies the managed elements into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				unsafe {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return Java.Lang.Object.GetObject<Dagger.ObjectGraph> (JNIEnv.CallObjectMethod ((IntPtr) base.Handle, id_plus_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
				if (p0 != null) {
					// Writes the Java array's elements back into the managed array, so any changes
					// Java made during the call reach the caller.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("validate", "()V", "GetValidateHandler")]
		public override void Validate ()
		{
			if (id_validate == IntPtr.Zero) id_validate = JNIEnv.GetMethodID (ObjectGraph.class_ref, "validate", "()V");
			try {
				JNIEnv.CallVoidMethod ((IntPtr) base.Handle, id_validate);
			} finally {
			}
		}

		/// <summary>
		/// These method IDs are shared by all instances; IntPtr.Zero means the lookup has not run
		/// yet.
		/// </summary>
		static IntPtr id_get_Ljava_lang_Class_;
		static IntPtr id_inject_Ljava_lang_Object_;
		static IntPtr id_injectStatics;
		static IntPtr id_plus_arrayLjava_lang_Object_;
		static IntPtr id_validate;
	}
}
