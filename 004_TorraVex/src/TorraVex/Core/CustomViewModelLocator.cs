using System;
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.ViewModels;
using TorraVex.Core.Services;
using Cirrious.CrossCore;

namespace TorraVex.Core
{
	/// <summary>
	///  Lazyloader for parameter service to prevent circular and excessive dependencies.
	/// </summary>
	public class CustomViewModelLocator : MvxDefaultViewModelLocator
	{
		Lazy<IParameterService> parameterService = new Lazy<IParameterService>(() => Mvx.Resolve<IParameterService>());

		public override IMvxViewModel Load(Type viewModelType, IMvxBundle parameterValues, IMvxBundle savedState)
		{
			if (viewModelType == null)
			{
				return null;
			}

			Action<BaseViewModel> closedPageAction = null;

			// Check if we have a closed page callback, which the ViewModel(s) will
			// utilize.

			if (parameterValues != null) {
				// The token is removed below, so a bundle passed to Load a second time does not
				// look up the callback again.
				if (parameterValues.Data.ContainsKey("__ClosedCallback")) {

					// The value must be an integer string; int.Parse throws on anything else.
					int token = int.Parse(parameterValues.Data["__ClosedCallback"]);
					// The "as" cast leaves the callback null if the stored object is not an
					// Action<BaseViewModel>.
					closedPageAction = parameterService.Value.Retrieve(new ParameterKey { Key = token }) as Action<BaseViewModel>;

					parameterValues.Data.Remove("__ClosedCallback");
				}
			}

			// The key is removed before the base load, so the view model never gets the token
			// among its parameters.
			var result = base.Load (viewModelType, parameterValues, savedState);

			// Only BaseViewModel subclasses get the callback; every other view model is returned
			// unchanged.
			if (result is BaseViewModel)
			{
				(result as BaseViewModel).Closed = closedPageAction;
			}

			return result;
		}
	}
}
