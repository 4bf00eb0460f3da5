// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Bindings.Target.Construction: the registry
// of custom target bindings by target type and binding name (RegisterCustomBindingFactory<TView>),
// asked first when a binding is created.
using System;
using System.Collections.Generic;

namespace Cirrious.MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxTargetBindingFactory
    {
        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    public interface IMvxTargetBindingFactoryRegistry : IMvxTargetBindingFactory
    {
        void AddOrOverwrite(Type targetType, string targetName, Func<object, IMvxTargetBinding> factory);
    }

    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<string, Func<object, IMvxTargetBinding>> _factories = new Dictionary<string, Func<object, IMvxTargetBinding>>();

        public void AddOrOverwrite(Type targetType, string targetName, Func<object, IMvxTargetBinding> factory)
        {
            lock (_factories)
                _factories[Key(targetType, targetName)] = factory;
        }

        // The factory for the target's type or its nearest base type with that name.
        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            // Only registered factories are consulted here, walking base types. MvvmCross's
            // registry also falls back to a reflection-based property or event binding when no
            // factory matches.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                Func<object, IMvxTargetBinding> factory;
                lock (_factories)
                {
                    if (!_factories.TryGetValue(Key(type, targetName), out factory))
                        continue;
                }
                binding = factory(target);
                return binding != null;
            }
            binding = null;
            return false;
        }

        private static string Key(Type type, string name)
        {
            return type.FullName + "|" + name;
        }
    }

    public static class MvxTargetBindingFactoryRegistryExtensions
    {
        public static void RegisterCustomBindingFactory<TView>(this IMvxTargetBindingFactoryRegistry registry, string customName, Func<TView, IMvxTargetBinding> creator)
            where TView : class
        {
            registry.AddOrOverwrite(typeof(TView), customName, target => creator((TView)target));
        }
    }
}
