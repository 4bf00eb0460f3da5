// Binding of the Java annotation dagger/Module as an interface: what a module injects, includes
// and overrides. Java annotation objects are wrapped by IModuleInvoker, which makes the calls.
using System;
using Android.Runtime;

namespace Dagger {
	[global::Android.Runtime.Register ("dagger/Module", "", "Dagger.IModuleInvoker")]
	public interface IModule : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("addsTo", "()Ljava/lang/Class;", "GetAddsToHandler:Dagger.IModuleInvoker, Zenteza")]
		global::Java.Lang.Class AddsTo ();

		[global::Android.Runtime.Register ("complete", "()Z", "GetCompleteHandler:Dagger.IModuleInvoker, Zenteza")]
		bool Complete ();

		[global::Android.Runtime.Register ("includes", "()[Ljava/lang/Class;", "GetIncludesHandler:Dagger.IModuleInvoker, Zenteza")]
		global::Java.Lang.Class[] Includes ();

		[global::Android.Runtime.Register ("injects", "()[Ljava/lang/Class;", "GetInjectsHandler:Dagger.IModuleInvoker, Zenteza")]
		global::Java.Lang.Class[] Injects ();

		[global::Android.Runtime.Register ("library", "()Z", "GetLibraryHandler:Dagger.IModuleInvoker, Zenteza")]
		bool Library ();

		[global::Android.Runtime.Register ("overrides", "()Z", "GetOverridesHandler:Dagger.IModuleInvoker, Zenteza")]
		bool Overrides ();

		[global::Android.Runtime.Register ("staticInjections", "()[Ljava/lang/Class;", "GetStaticInjectionsHandler:Dagger.IModuleInvoker, Zenteza")]
		global::Java.Lang.Class[] StaticInjections ();
	}
}
