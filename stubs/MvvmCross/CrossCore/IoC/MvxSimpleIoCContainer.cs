// Stand-in for MvvmCross 3.x Cirrious.CrossCore.IoC: the IoC container behind the static Mvx
// facade. Registrations by interface type: an instance, a lazy singleton (created once, on first
// resolve) or a type (a new instance per resolve); construction injects the public constructor
// with the most parameters that can all be resolved.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cirrious.CrossCore.Exceptions;

namespace Cirrious.CrossCore.IoC
{
    public interface IMvxIoCProvider
    {
        bool CanResolve(Type type);
        bool TryResolve(Type type, out object resolved);
        object Resolve(Type type);
        void RegisterSingleton(Type interfaceType, object instance);
        void RegisterSingleton(Type interfaceType, Func<object> constructor);
        void RegisterType(Type interfaceType, Type implementationType);
        object IoCConstruct(Type type);
    }

    public class MvxSimpleIoCContainer : IMvxIoCProvider
    {
        private abstract class Resolver
        {
            public abstract object Resolve();
        }

        private sealed class InstanceResolver : Resolver
        {
            private readonly object _instance;
            public InstanceResolver(object instance) { _instance = instance; }
            public override object Resolve() { return _instance; }
        }

        private sealed class LazySingletonResolver : Resolver
        {
            private readonly Func<object> _constructor;
            private readonly Type _type;
            private object _value;
            private bool _created;
            private bool _constructing;

            public LazySingletonResolver(Type type, Func<object> constructor)
            {
                _type = type;
                _constructor = constructor;
            }

            // Built once, under a lock; a failed construction is retried on the next resolve.
            public override object Resolve()
            {
                lock (this)
                {
                    if (_created)
                        return _value;
                    if (_constructing)
                        throw new MvxException("Circular dependency while constructing the singleton for {0}", _type.FullName);
                    _constructing = true;
                    try
                    {
                        _value = _constructor();
                        _created = true;
                    }
                    finally
                    {
                        _constructing = false;
                    }
                    return _value;
                }
            }
        }

        private sealed class ConstructingResolver : Resolver
        {
            private readonly MvxSimpleIoCContainer _owner;
            private readonly Type _type;
            public ConstructingResolver(MvxSimpleIoCContainer owner, Type type) { _owner = owner; _type = type; }
            public override object Resolve() { return _owner.IoCConstruct(_type); }
        }

        private static MvxSimpleIoCContainer _instance;

        public static MvxSimpleIoCContainer Instance
        {
            get { return _instance; }
        }

        // Starts a fresh, empty container and makes it the one the Mvx facade uses.
        public static IMvxIoCProvider Initialize()
        {
            // Each call starts a new, empty container and replaces the current one; MvvmCross's
            // Initialize returns the existing instance when there is one.
            _instance = new MvxSimpleIoCContainer();
            return _instance;
        }

        private readonly Dictionary<Type, Resolver> _resolvers = new Dictionary<Type, Resolver>();
        private readonly Dictionary<Type, List<Action>> _waiters = new Dictionary<Type, List<Action>>();
        private readonly object _lock = new object();

        public bool CanResolve(Type type)
        {
            lock (_lock)
                return _resolvers.ContainsKey(type);
        }

        public bool TryResolve(Type type, out object resolved)
        {
            Resolver resolver;
            lock (_lock)
            {
                if (!_resolvers.TryGetValue(type, out resolver))
                {
                    resolved = null;
                    return false;
                }
            }
            resolved = resolver.Resolve();
            return true;
        }

        public object Resolve(Type type)
        {
            object resolved;
            if (!TryResolve(type, out resolved))
                throw new MvxException("Failed to resolve type {0}", type.FullName);
            return resolved;
        }

        public void RegisterSingleton(Type interfaceType, object instance)
        {
            Register(interfaceType, new InstanceResolver(instance));
        }

        public void RegisterSingleton(Type interfaceType, Func<object> constructor)
        {
            Register(interfaceType, new LazySingletonResolver(interfaceType, constructor));
        }

        public void RegisterType(Type interfaceType, Type implementationType)
        {
            Register(interfaceType, new ConstructingResolver(this, implementationType));
        }

        // Runs the action once the type is registered: now if it already is, else on registration.
        public void CallbackWhenRegistered(Type type, Action action)
        {
            lock (_lock)
            {
                if (!_resolvers.ContainsKey(type))
                {
                    List<Action> list;
                    if (!_waiters.TryGetValue(type, out list))
                        _waiters[type] = list = new List<Action>();
                    list.Add(action);
                    return;
                }
            }
            action();
        }

        private void Register(Type interfaceType, Resolver resolver)
        {
            List<Action> waiting;
            lock (_lock)
            {
                _resolvers[interfaceType] = resolver;
                if (_waiters.TryGetValue(interfaceType, out waiting))
                    _waiters.Remove(interfaceType);
            }
            if (waiting != null)
                foreach (var action in waiting)
                    action();
        }

        public object IoCConstruct(Type type)
        {
            if (type.IsAbstract || type.IsInterface)
                throw new MvxException("Cannot construct abstract type {0}", type.FullName);

            var constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length);
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (!parameters.All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                    continue;
                var arguments = parameters
                    .Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue)
                    .ToArray();
                try
                {
                    return constructor.Invoke(arguments);
                }
                catch (TargetInvocationException exception)
                {
                    throw new MvxException(exception.InnerException, "Failed to construct {0}", type.FullName);
                }
            }
            throw new MvxException("Failed to construct {0}: no public constructor whose parameters can all be resolved", type.FullName);
        }
    }
}
