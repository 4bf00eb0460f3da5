/*
 * Gives managed code a concrete BindingsGroup for a Java object received from Java. It supplies
 * the one member the base leaves abstract, contributeSetBinding, by invoking it through JNI.
 */
using System;

using Android.Runtime;

namespace Dagger.Internal {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='BindingsGroup']"
	[global::Android.Runtime.Register("dagger/internal/BindingsGroup", DoNotGenerateAcw=true)]
	internal class BindingsGroupInvoker : global::Dagger.Internal.BindingsGroup {
		
		public BindingsGroupInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (handle, transfer)
		{
		}
		
		/// <summary>
		/// Returning this type keeps the base class's GetType() == ThresholdType test true, so the
		/// inherited wrappers call Java virtually and reach the Java object's own implementations.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BindingsGroupInvoker); }
		}
		
		/// <summary>
		/// Resolved against BindingsGroup.class_ref on the first call and reused after that.
		/// </summary>
		static IntPtr id_contributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_;
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.internal']/class[@name='BindingsGroup']/method[@name='contributeSetBinding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='dagger.internal.SetBinding']]"
		[global::Android.Runtime.Register ("contributeSetBinding", "(Ljava/lang/String;Ldagger/internal/SetBinding;)Ldagger/internal/Binding;", "GetContributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_Handler")]
		public override unsafe global::Dagger.Internal.Binding ContributeSetBinding (string p0, global::Dagger.Internal.SetBinding p1)
		{
			if (id_contributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_ == IntPtr.Zero)
				id_contributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_ = JNIEnv.GetMethodID (BindingsGroup.class_ref, "contributeSetBinding", "(Ljava/lang/String;Ldagger/internal/SetBinding;)Ldagger/internal/Binding;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Always a virtual call, so the Java object's own contributeSetBinding runs. The
				// wrapper takes ownership of the returned local reference.
				global::Dagger.Internal.Binding __ret = global::Java.Lang.Object.GetObject<global::Dagger.Internal.Binding> (JNIEnv.CallObjectMethod  (Handle, id_contributeSetBinding_Ljava_lang_String_Ldagger_internal_SetBinding_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the key string's local reference whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
