// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Binders registries: value converters and
// default binding names (the property a binding targets when it names none), by name / by type.
using System;
using System.Collections.Generic;
using Cirrious.CrossCore.Converters;
using Cirrious.MvvmCross.Binding.BindingContext;

namespace Cirrious.MvvmCross.Binding.Binders
{
    public class MvxValueConverterRegistry : IMvxValueConverterRegistry, IMvxValueConverterLookup
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters = new Dictionary<string, IMvxValueConverter>();

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            lock (_converters)
                _converters[name] = converter;
        }

        public IMvxValueConverter Find(string name)
        {
            IMvxValueConverter converter;
            lock (_converters)
                return name != null && _converters.TryGetValue(name, out converter) ? converter : null;
        }
    }

    public class MvxBindingNameRegistry : IMvxBindingNameRegistry, IMvxBindingNameLookup
    {
        private readonly Dictionary<Type, string> _names = new Dictionary<Type, string>();

        public void AddOrOverwrite(Type type, string name)
        {
            lock (_names)
                _names[type] = name;
        }

        // The name registered for the type or its nearest base type.
        public string DefaultFor(Type type)
        {
            lock (_names)
            {
                for (var current = type; current != null; current = current.BaseType)
                {
                    string name;
                    if (_names.TryGetValue(current, out name))
                        return name;
                }
            }
            return null;
        }
    }
}
