/*
 * Lets a Java dagger/internal/Binding object be held as a managed Binding. It is built only from
 * an existing JNI handle and an ownership flag.
 */
using System;

namespace Dagger.Internal {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal']/class[@name='Binding']"
	[global::Android.Runtime.Register("dagger/internal/Binding", DoNotGenerateAcw=true)]
	internal class BindingInvoker : global::Dagger.Internal.Binding, IMembersInjector, global::Javax.Inject.IProvider {
		
		public BindingInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (handle, transfer)
		{
		}
		
		/// <summary>
		/// Matches GetType(), so any wrapper method that compares the two calls into Java
		/// virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BindingInvoker); }
		}
	}
}
