// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Platform.MvxSetup: the platform-independent setup
// sequence. Primary: IoC, first chance, debug trace, platform services. Secondary: plugin manager
// and bootstrap actions, the application (registered as IMvxApplication and as the view model
// locator collection; LoadPlugins, Initialize), the view model loader, the navigation serializer,
// the view dispatcher (also the main-thread dispatcher), last chance.
using System;
using System.Linq;
using System.Reflection;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Platform
{
    public abstract class MvxSetup
    {
        public virtual void Initialize()
        {
            InitializePrimary();
            InitializeSecondary();
        }

        public virtual void InitializePrimary()
        {
            InitializeIoC();
            InitializeFirstChance();
            InitializeDebugServices();
            InitializePlatformServices();
        }

        public virtual void InitializeSecondary()
        {
            var pluginManager = InitializePluginFramework();
            InitializeApp(pluginManager);
            // The view model loader is registered in this stub only after the app has been created
            // and initialized, so the app's Initialize cannot resolve it; MvvmCross sets up its
            // view model framework before it creates the app.
            InitializeViewModelFramework();
            InitializeNavigationSerializer();
            InitializeViewDispatcher();
            InitializeLastChance();
        }

        protected virtual void InitializeIoC()
        {
            MvxSimpleIoCContainer.Initialize();
        }

        protected virtual void InitializeFirstChance()
        {
        }

        protected virtual IMvxTrace CreateDebugTrace()
        {
            return null;
        }

        protected virtual void InitializeDebugServices()
        {
            var trace = CreateDebugTrace();
            if (trace != null)
                Mvx.RegisterSingleton<IMvxTrace>(trace);
        }

        protected virtual void InitializePlatformServices()
        {
        }

        protected abstract IMvxPluginManager CreatePluginManager();

        protected virtual IMvxPluginManager InitializePluginFramework()
        {
            var pluginManager = CreatePluginManager();
            Mvx.RegisterSingleton<IMvxPluginManager>(pluginManager);
            PerformBootstrapActions();
            return pluginManager;
        }

        // The assemblies whose IMvxBootstrapAction classes run at setup: the setup's own.
        protected virtual Assembly[] GetBootstrapOwningAssemblies()
        {
            return new[] { GetType().Assembly };
        }

        protected virtual void PerformBootstrapActions()
        {
            var actions = GetBootstrapOwningAssemblies()
                .SelectMany(assembly => assembly.CreatableTypes())
                .Where(type => typeof(IMvxBootstrapAction).IsAssignableFrom(type));
            foreach (var type in actions)
            {
                try
                {
                    ((IMvxBootstrapAction)Activator.CreateInstance(type)).Run();
                }
                catch (Exception exception)
                {
                    MvxTrace.Error("Bootstrap action {0} failed: {1}", type.Name, exception.Message);
                }
            }
        }

        protected abstract IMvxApplication CreateApp();

        protected virtual IMvxApplication InitializeApp(IMvxPluginManager pluginManager)
        {
            var app = CreateApp();
            Mvx.RegisterSingleton<IMvxApplication>(app);
            Mvx.RegisterSingleton<IMvxViewModelLocatorCollection>(app);
            app.LoadPlugins(pluginManager);
            app.Initialize();
            return app;
        }

        protected virtual void InitializeViewModelFramework()
        {
            Mvx.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader());
        }

        protected virtual void InitializeNavigationSerializer()
        {
            // This stub keeps a navigation serializer that is already registered, whereas
            // MvvmCross registers its own serializer without checking.
            if (!Mvx.CanResolve<IMvxNavigationSerializer>())
                Mvx.RegisterSingleton<IMvxNavigationSerializer>(new MvxNavigationSerializer(new MvxJsonTextSerializer()));
        }

        protected abstract IMvxViewDispatcher CreateViewDispatcher();

        protected virtual void InitializeViewDispatcher()
        {
            var dispatcher = CreateViewDispatcher();
            Mvx.RegisterSingleton<IMvxViewDispatcher>(dispatcher);
            Mvx.RegisterSingleton<IMvxMainThreadDispatcher>(dispatcher);
        }

        protected virtual void InitializeLastChance()
        {
        }
    }
}
