// Binding of the Java interface com/zenteza/publisher/inject/OverrideModule: marks a Dagger
// module that overrides the SDK's default bindings (AdaptiveIdOverrideModule). No Java object
// reaches .NET typed as this interface, so it has no invoker.
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Inject {

	[global::Android.Runtime.Register ("com/zenteza/publisher/inject/OverrideModule", "", "")]
	public interface IOverrideModule : global::Android.Runtime.IJavaObject {
	}
}
