// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Mvx: the static facade over the IoC container
// (MvxSimpleIoCContainer.Instance, created by the setup or on first use) and the trace.
using System;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;

namespace Cirrious.CrossCore
{
    public static class Mvx
    {
        private static MvxSimpleIoCContainer Container
        {
            get
            {
                // This stub creates the container on first use, whereas the MvvmCross facade reads
                // the IoC provider singleton as it stands and so fails until the setup has created
                // one.
                if (MvxSimpleIoCContainer.Instance == null)
                    MvxSimpleIoCContainer.Initialize();
                return MvxSimpleIoCContainer.Instance;
            }
        }

        public static bool CanResolve<TService>() where TService : class
        {
            return Container.CanResolve(typeof(TService));
        }

        public static bool TryResolve<TService>(out TService service) where TService : class
        {
            object resolved;
            var found = Container.TryResolve(typeof(TService), out resolved);
            service = (TService)resolved;
            return found;
        }

        public static TService Resolve<TService>() where TService : class
        {
            return (TService)Container.Resolve(typeof(TService));
        }

        public static void RegisterSingleton<TInterface>(TInterface service) where TInterface : class
        {
            Container.RegisterSingleton(typeof(TInterface), service);
        }

        // The constructor runs once, on the first resolve.
        public static void RegisterSingleton<TInterface>(Func<TInterface> serviceConstructor) where TInterface : class
        {
            Container.RegisterSingleton(typeof(TInterface), () => serviceConstructor());
        }

        public static void LazyConstructAndRegisterSingleton<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface
        {
            Container.RegisterSingleton(typeof(TInterface), () => Container.IoCConstruct(typeof(TType)));
        }

        public static void LazyConstructAndRegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class
        {
            Container.RegisterSingleton(typeof(TInterface), () => constructor());
        }

        public static void ConstructAndRegisterSingleton<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface
        {
            Container.RegisterSingleton(typeof(TInterface), Container.IoCConstruct(typeof(TType)));
        }

        // Every resolve constructs a new TType.
        public static void RegisterType<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface
        {
            Container.RegisterType(typeof(TInterface), typeof(TType));
        }

        public static void RegisterType(Type interfaceType, Type implementationType)
        {
            Container.RegisterType(interfaceType, implementationType);
        }

        public static void CallbackWhenRegistered<TInterface>(Action<TInterface> action) where TInterface : class
        {
            Container.CallbackWhenRegistered(typeof(TInterface), () => action(Resolve<TInterface>()));
        }

        public static T IocConstruct<T>() where T : class
        {
            return (T)Container.IoCConstruct(typeof(T));
        }

        public static object IocConstruct(Type type)
        {
            return Container.IoCConstruct(type);
        }

        public static void Trace(string message, params object[] args)
        {
            MvxTrace.Trace(MvxTraceLevel.Diagnostic, message, args);
        }

        public static void Warning(string message, params object[] args)
        {
            MvxTrace.Trace(MvxTraceLevel.Warning, message, args);
        }

        public static void Error(string message, params object[] args)
        {
            MvxTrace.Trace(MvxTraceLevel.Error, message, args);
        }
    }
}
