// Stand-in for MvvmCross 3.x Cirrious.CrossCore.IoC.MvxTypeExtensions: the convention
// registration chain CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton().
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cirrious.CrossCore.IoC
{
    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; private set; }

        public Type ImplementationType { get; private set; }
    }

    public static class MvxTypeExtensions
    {
        // The non-abstract classes of the assembly that have a public constructor.
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exception)
            {
                types = exception.Types.Where(t => t != null).ToArray();
            }
            return types
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                .Where(t => t.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Length > 0);
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
        {
            return types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));
        }

        // Each type with every interface it implements.
        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));
        }

        // One lazy singleton per implementation type, registered under each of its interfaces, so
        // every interface resolves the same instance.
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            // This stub starts a container when none exists yet; MvvmCross registers through the
            // Mvx facade, which fails unless an IoC provider was set up first.
            var container = MvxSimpleIoCContainer.Instance ?? (MvxSimpleIoCContainer)MvxSimpleIoCContainer.Initialize();
            foreach (var pair in pairs)
            {
                if (pair.ServiceTypes.Count == 0)
                    continue;
                var implementationType = pair.ImplementationType;
                object instance = null;
                var created = false;
                var sync = new object();
                Func<object> create = () =>
                {
                    lock (sync)
                    {
                        if (!created)
                        {
                            instance = container.IoCConstruct(implementationType);
                            created = true;
                        }
                        return instance;
                    }
                };
                foreach (var serviceType in pair.ServiceTypes)
                    container.RegisterSingleton(serviceType, create);
            }
        }
    }
}
