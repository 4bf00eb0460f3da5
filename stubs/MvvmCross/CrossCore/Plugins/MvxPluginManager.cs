// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Plugins: plugin loaders (each plugin's
// PluginLoader.Instance), the plugin manager that loads each once, the platform part of a plugin
// (a "<plugin namespace>.Droid.Plugin" class, found in the loaded assemblies) and the bootstrap
// actions that ask for a plugin once the manager exists.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Platform;

namespace Cirrious.CrossCore.Plugins
{
    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }

    public interface IMvxPlugin
    {
        void Load();
    }

    public interface IMvxPluginManager
    {
        void EnsurePluginLoaded<TType>() where TType : IMvxPluginLoader;
        void EnsurePlatformAdaptionLoaded<TPluginLoader>() where TPluginLoader : IMvxPluginLoader;
        bool IsPluginLoaded<TType>() where TType : IMvxPluginLoader;
    }

    public class MvxPluginManager : IMvxPluginManager
    {
        private readonly string _platformName;
        private readonly HashSet<Type> _loaded = new HashSet<Type>();
        private readonly HashSet<Type> _adapted = new HashSet<Type>();

        public MvxPluginManager(string platformName)
        {
            _platformName = platformName;
        }

        public bool IsPluginLoaded<TType>() where TType : IMvxPluginLoader
        {
            lock (_loaded)
                return _loaded.Contains(typeof(TType));
        }

        public void EnsurePluginLoaded<TType>() where TType : IMvxPluginLoader
        {
            lock (_loaded)
            {
                if (!_loaded.Add(typeof(TType)))
                    return;
            }
            FindLoader(typeof(TType)).EnsureLoaded();
        }

        public void EnsurePlatformAdaptionLoaded<TPluginLoader>() where TPluginLoader : IMvxPluginLoader
        {
            lock (_adapted)
            {
                if (!_adapted.Add(typeof(TPluginLoader)))
                    return;
            }
            var pluginTypeName = typeof(TPluginLoader).Namespace + "." + _platformName + ".Plugin";
            var pluginType = FindType(pluginTypeName);
            // A missing platform part only gives a warning in this stub; the MvvmCross manager's
            // EnsurePlatformAdaptionLoaded throws an MvxException here, and only its
            // TryEnsurePlatformAdaptionLoaded swallows the failure.
            if (pluginType == null)
            {
                MvxTrace.Warning("No {0} part found for plugin {1} ({2})", _platformName, typeof(TPluginLoader).Namespace, pluginTypeName);
                return;
            }
            ((IMvxPlugin)Activator.CreateInstance(pluginType)).Load();
        }

        private static IMvxPluginLoader FindLoader(Type loaderType)
        {
            var field = loaderType.GetField("Instance", BindingFlags.Public | BindingFlags.Static);
            var loader = field != null
                ? field.GetValue(null)
                : loaderType.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
            if (loader == null)
                throw new MvxException("Plugin loader {0} has no static Instance", loaderType.FullName);
            return (IMvxPluginLoader)loader;
        }

        private static Type FindType(string fullName)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var type = assembly.GetType(fullName, false);
                if (type != null && typeof(IMvxPlugin).IsAssignableFrom(type))
                    return type;
            }
            return null;
        }
    }

    public interface IMvxBootstrapAction
    {
        void Run();
    }

    public class MvxPluginBootstrapAction<TPluginLoader> : IMvxBootstrapAction
        where TPluginLoader : IMvxPluginLoader
    {
        public virtual void Run()
        {
            Mvx.CallbackWhenRegistered<IMvxPluginManager>(manager => manager.EnsurePluginLoaded<TPluginLoader>());
        }
    }
}
