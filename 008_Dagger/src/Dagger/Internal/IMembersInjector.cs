// Binding of the Java interface dagger/internal/MembersInjector, which Dagger's Binding
// implements (injectMembers). No Java object reaches .NET typed as this interface, so it has no
// invoker.
using System;
using Android.Runtime;

namespace Dagger.Internal {

	[global::Android.Runtime.Register ("dagger/internal/MembersInjector", "", "")]
	public interface IMembersInjector : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("injectMembers", "(Ljava/lang/Object;)V", "GetInjectMembers_Ljava_lang_Object_Handler")]
		void InjectMembers (global::Java.Lang.Object p0);
	}
}
