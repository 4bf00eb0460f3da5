// Binding of the Java interface javax/inject/Provider, which Dagger's Binding implements (get).
// No Java object reaches .NET typed as this interface, so it has no invoker.
using System;
using Android.Runtime;

namespace Javax.Inject {

	[global::Android.Runtime.Register ("javax/inject/Provider", "", "")]
	public interface IProvider : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("get", "()Ljava/lang/Object;", "GetGetHandler")]
		global::Java.Lang.Object Get ();
	}
}
