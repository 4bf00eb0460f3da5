using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace TorraVex.Droid
{
    /// <summary>
    /// Finds the fragment that shows a view model: among the app's support fragments that own
    /// their view model ([MvxOwnedViewModelFragment]), the one whose generic base names that view
    /// model type (FragmentBase&lt;HomeViewModel&gt;, MangaCollectionFragment&lt;…&gt;), or else whose
    /// ViewModel property has that type, or else whose name is the view model's with Fragment for
    /// ViewModel. The table is built once, when the lookup is made.
    /// </summary>
    public class FragmentTypeLookup : IFragmentTypeLookup
    {
        private readonly Dictionary<Type, Type> _fragmentTypes = new Dictionary<Type, Type>();

        public FragmentTypeLookup()
        {
            var fragmentTypes = typeof(FragmentTypeLookup).Assembly.GetTypes()
                .Where(type => type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters)
                .Where(type => typeof(Android.Support.V4.App.Fragment).IsAssignableFrom(type) && typeof(IMvxView).IsAssignableFrom(type))
                .Where(type => type.GetCustomAttributes(typeof(MvxOwnedViewModelFragmentAttribute), true).Length > 0);

            foreach (var fragmentType in fragmentTypes)
            {
                var viewModelType = FindViewModelType(fragmentType);
                if (viewModelType != null && !_fragmentTypes.ContainsKey(viewModelType))
                    _fragmentTypes.Add(viewModelType, fragmentType);
            }
        }

        public bool TryGetFragmentType(Type viewModelType, out Type fragmentType)
        {
            return _fragmentTypes.TryGetValue(viewModelType, out fragmentType);
        }

        private static Type FindViewModelType(Type fragmentType)
        {
            for (var type = fragmentType; type != null && type != typeof(object); type = type.BaseType)
            {
                if (!type.IsGenericType)
                    continue;

                var argument = type.GetGenericArguments().FirstOrDefault(IsConcreteViewModel);
                if (argument != null)
                    return argument;
            }

            // The most derived ViewModel property that names a concrete view model type.
            for (var type = fragmentType; type != null && type != typeof(object); type = type.BaseType)
            {
                var property = type.GetProperty("ViewModel", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && IsConcreteViewModel(property.PropertyType))
                    return property.PropertyType;
            }

            // Else the view model named like the fragment (FavoriteManga_v2_Fragment, whose base
            // names only the abstract paging view model, shows FavoriteManga_v2_ViewModel).
            var name = fragmentType.Name.EndsWith("Fragment", StringComparison.Ordinal)
                ? fragmentType.Name.Substring(0, fragmentType.Name.Length - "Fragment".Length) + "ViewModel"
                : null;
            return fragmentType.Assembly.GetTypes().FirstOrDefault(type => type.Name == name && IsConcreteViewModel(type));
        }

        private static bool IsConcreteViewModel(Type type)
        {
            return !type.IsGenericParameter && !type.IsInterface && !type.IsAbstract
                && typeof(IMvxViewModel).IsAssignableFrom(type);
        }
    }
}
