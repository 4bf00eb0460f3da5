using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Core;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding;

using Android.Support.V7.App;
using Cirrious.MvvmCross.Binding.Binders;
using Cirrious.MvvmCross.Binding.Bindings;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.MvvmCross.Binding.ExtensionMethods;
using Cirrious.MvvmCross.Droid.Support.AppCompat.Target;
using Cirrious.MvvmCross.Droid.Support.AppCompat.Widget;

namespace Cirrious.MvvmCross.Droid.Support.AppCompat
{
	public static class MvxAppCompatSetupHelper
	{
		public static void FillTargetFactories(
			IMvxTargetBindingFactoryRegistry registry)
		{
			// Binding the name "SelectedItem" on an MvxAppCompatSpinner creates a
			// selected-item binding. The string must match the name used in binding expressions
			// exactly.
			registry.RegisterCustomBindingFactory<MvxAppCompatSpinner>(
				"SelectedItem", spinner => new MvxAppCompatSpinnerSelectedItemBinding(spinner));
		}
	}
}
