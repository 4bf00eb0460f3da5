// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Droid.Views view lookup: which activity shows a view
// model (an MvvmCross view activity of the app assembly whose generic base argument, or typed
// ViewModel property, is that view model type), the intent that starts it (the request serialized
// under MvxAndroidViewsConstants.ViewModelRequestBundleKey) and loading the view model back from
// such an intent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Views
{
    public static class MvxAndroidViewsConstants
    {
        public const string ViewModelRequestBundleKey = "MvxLaunchData";
    }

    public interface IMvxAndroidViewModelRequestTranslator
    {
        Intent GetIntentFor(MvxViewModelRequest request);
    }

    public interface IMvxAndroidViewModelLoader
    {
        IMvxViewModel Load(Intent intent, IMvxBundle savedState, Type viewModelTypeHint);
    }

    public class MvxAndroidViewsContainer : IMvxAndroidViewModelRequestTranslator, IMvxAndroidViewModelLoader
    {
        private readonly Context _applicationContext;
        private readonly Dictionary<Type, Type> _viewTypes = new Dictionary<Type, Type>();

        public MvxAndroidViewsContainer(Context applicationContext, IEnumerable<Assembly> viewAssemblies)
        {
            _applicationContext = applicationContext;
            var views = viewAssemblies.SelectMany(assembly => assembly.CreatableTypes())
                .Where(type => typeof(Activity).IsAssignableFrom(type) && typeof(IMvxView).IsAssignableFrom(type));
            foreach (var view in views)
            {
                var viewModelType = FindAssociatedViewModelType(view);
                if (viewModelType != null && !_viewTypes.ContainsKey(viewModelType))
                    _viewTypes[viewModelType] = view;
            }
        }

        public void Add(Type viewModelType, Type viewType)
        {
            _viewTypes[viewModelType] = viewType;
        }

        public Type GetViewType(Type viewModelType)
        {
            Type viewType;
            if (!_viewTypes.TryGetValue(viewModelType, out viewType))
                throw new MvxException("No view found for view model {0}", viewModelType.Name);
            return viewType;
        }

        // The view model type a view shows: a generic argument of its base types, else the type of
        // its most derived ViewModel property; null when it names only IMvxViewModel.
        public static Type FindAssociatedViewModelType(Type viewType)
        {
            for (var type = viewType; type != null && type != typeof(object); type = type.BaseType)
            {
                if (!type.IsGenericType)
                    continue;
                var argument = type.GetGenericArguments().FirstOrDefault(a => typeof(IMvxViewModel).IsAssignableFrom(a) && !a.IsGenericParameter);
                if (argument != null)
                    return argument;
            }
            var property = viewType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.Name == "ViewModel" && typeof(IMvxViewModel).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(IMvxViewModel))
                .OrderByDescending(p => Depth(p.DeclaringType))
                .FirstOrDefault();
            return property != null && !property.PropertyType.IsInterface && !property.PropertyType.IsAbstract ? property.PropertyType : null;
        }

        private static int Depth(Type type)
        {
            var depth = 0;
            for (; type != null; type = type.BaseType)
                depth++;
            return depth;
        }

        public Intent GetIntentFor(MvxViewModelRequest request)
        {
            var intent = new Intent(_applicationContext, GetViewType(request.ViewModelType));
            var serializer = Mvx.Resolve<IMvxNavigationSerializer>();
            intent.PutExtra(MvxAndroidViewsConstants.ViewModelRequestBundleKey, serializer.Serializer.SerializeObject(request));
            intent.AddFlags(ActivityFlags.NewTask);
            return intent;
        }

        // The view model the intent asks for, or a new one of the hinted type when it asks for none.
        public IMvxViewModel Load(Intent intent, IMvxBundle savedState, Type viewModelTypeHint)
        {
            var requestText = intent != null ? intent.GetStringExtra(MvxAndroidViewsConstants.ViewModelRequestBundleKey) : null;
            MvxViewModelRequest request;
            if (requestText != null)
            {
                request = Mvx.Resolve<IMvxNavigationSerializer>().Serializer.DeserializeObject<MvxViewModelRequest>(requestText);
            }
            else
            {
                if (viewModelTypeHint == null || viewModelTypeHint.IsInterface || viewModelTypeHint.IsAbstract)
                    return null;
                request = new MvxViewModelRequest(viewModelTypeHint, null, null, MvxRequestedBy.Unknown);
            }
            return Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, savedState);
        }
    }
}
