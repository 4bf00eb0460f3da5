// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.ViewModels view model location and loading:
// MvxDefaultViewModelLocator constructs the view model through IoC (constructor injection), calls
// Init(IMvxBundle) and every public Init(...) of the view model with the request's parameters
// (a single complex parameter is read from the bundle as an object; simple parameters by name),
// ReloadState the same way when there is a saved state, then Start. MvxViewModelLoader finds the
// locator through the application and loads a request.
using System;
using System.Linq;
using System.Reflection;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Exceptions;
using Cirrious.MvvmCross.Platform;

namespace Cirrious.MvvmCross.ViewModels
{
    public interface IMvxViewModelLocator
    {
        IMvxViewModel Load(Type viewModelType, IMvxBundle parameterValues, IMvxBundle savedState);
    }

    public interface IMvxViewModelLocatorCollection
    {
        IMvxViewModelLocator FindViewModelLocator(MvxViewModelRequest request);
    }

    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState);
    }

    public class MvxDefaultViewModelLocator : IMvxViewModelLocator
    {
        public virtual IMvxViewModel Load(Type viewModelType, IMvxBundle parameterValues, IMvxBundle savedState)
        {
            IMvxViewModel viewModel;
            try
            {
                viewModel = (IMvxViewModel)Mvx.IocConstruct(viewModelType);
            }
            catch (Exception exception)
            {
                throw new MvxException(exception, "Failed to construct and initialize view model for type {0}", viewModelType);
            }

            var parameters = parameterValues ?? new MvxBundle();
            viewModel.Init(parameters);
            CallBundleMethods(viewModel, "Init", parameters);
            if (savedState != null)
            {
                viewModel.ReloadState(savedState);
                CallBundleMethods(viewModel, "ReloadState", savedState);
            }
            viewModel.Start();
            return viewModel;
        }

        private static void CallBundleMethods(IMvxViewModel viewModel, string methodName, IMvxBundle bundle)
        {
            var methods = viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == methodName && !m.IsAbstract && !m.ContainsGenericParameters)
                .Where(m => !(m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(IMvxBundle)));
            foreach (var method in methods)
            {
                var parameters = method.GetParameters();
                object[] arguments;
                if (parameters.Length == 1 && !MvxStringToTypeParser.IsSimple(parameters[0].ParameterType))
                    arguments = new[] { bundle.Read(parameters[0].ParameterType) };
                else
                    arguments = parameters.Select(p => ReadArgument(bundle, p)).ToArray();
                try
                {
                    method.Invoke(viewModel, arguments);
                }
                catch (TargetInvocationException exception)
                {
                    throw new MvxException(exception.InnerException, "{0}.{1} failed", viewModel.GetType().Name, methodName);
                }
            }
        }

        private static object ReadArgument(IMvxBundle bundle, ParameterInfo parameter)
        {
            string text;
            object value;
            if (bundle.Data.TryGetValue(parameter.Name, out text) && MvxStringToTypeParser.TryParse(text, parameter.ParameterType, out value))
                return value;
            if (parameter.HasDefaultValue)
                return parameter.DefaultValue;
            return parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null;
        }
    }

    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        public IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState)
        {
            // Unlike MvvmCross, whose loader returns a new MvxNullViewModel for a request of that
            // type without asking a locator, this stub sends every request to the application's
            // locator.
            var locator = Mvx.Resolve<IMvxViewModelLocatorCollection>().FindViewModelLocator(request);
            if (locator == null)
                throw new MvxException("No view model locator found for {0}", request.ViewModelType);
            var parameters = new MvxBundle(request.ParameterValues != null
                ? new System.Collections.Generic.Dictionary<string, string>(request.ParameterValues)
                : null);
            var viewModel = locator.Load(request.ViewModelType, parameters, savedState);
            if (viewModel == null)
                throw new MvxException("Failed to load view model for {0}", request.ViewModelType);
            viewModel.RequestedBy = request.RequestedBy;
            return viewModel;
        }
    }
}
