// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Droid.Platform.MvxAndroidSetup: the Android setup
// sequence on top of MvxSetup (the app's Setup overrides its steps): Android globals, plugins from
// "<plugin>.Droid", the app's presenter behind the view dispatcher, and in the last chance the
// binding builder with the app's value converters (the app assembly's converters by class name
// first), target factories and binding names. MvxAndroidSetupSingleton creates the app's Setup
// once and runs it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Views;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Binding.Droid;
using Cirrious.MvvmCross.Binding.Droid.Binders;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Platform;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Platform
{
    public abstract class MvxAndroidSetup : MvxSetup, IMvxAndroidGlobals
    {
        private readonly Context _applicationContext;

        protected MvxAndroidSetup(Context applicationContext)
        {
            _applicationContext = applicationContext;
        }

        public Context ApplicationContext
        {
            get { return _applicationContext; }
        }

        public virtual string ExecutableNamespace
        {
            get { return GetType().Namespace; }
        }

        public virtual Assembly ExecutableAssembly
        {
            get { return GetType().Assembly; }
        }

        protected override void InitializePlatformServices()
        {
            Mvx.RegisterSingleton<IMvxAndroidGlobals>(this);
        }

        protected override IMvxPluginManager CreatePluginManager()
        {
            return new MvxPluginManager("Droid");
        }

        protected abstract IMvxAndroidViewPresenter CreateViewPresenter();

        protected override IMvxViewDispatcher CreateViewDispatcher()
        {
            var presenter = CreateViewPresenter();
            Mvx.RegisterSingleton<IMvxAndroidViewPresenter>(presenter);
            return new MvxAndroidViewDispatcher(presenter);
        }

        // The assemblies whose views layouts may name.
        protected virtual IList<Assembly> AndroidViewAssemblies
        {
            get { return new List<Assembly> { typeof(View).Assembly, GetType().Assembly }; }
        }

        protected override void InitializeLastChance()
        {
            InitializeBindingBuilder();
            base.InitializeLastChance();
        }

        protected virtual void InitializeBindingBuilder()
        {
            Mvx.RegisterSingleton<IMvxViewTypeResolver>(new MvxViewTypeResolver(AndroidViewAssemblies));
            Mvx.CallbackWhenRegistered<IMvxValueConverterRegistry>(FillValueConverters);
            Mvx.CallbackWhenRegistered<IMvxTargetBindingFactoryRegistry>(FillTargetFactories);
            Mvx.CallbackWhenRegistered<IMvxBindingNameRegistry>(FillBindingNames);
            CreateBindingBuilder().DoRegistration();
        }

        protected virtual MvxAndroidBindingBuilder CreateBindingBuilder()
        {
            return new MvxAndroidBindingBuilder();
        }

        // Every value converter class of the app assembly, named by its class name without a
        // "ValueConverter" or "Converter" ending.
        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            var converterTypes = ExecutableAssembly.CreatableTypes()
                .Where(t => typeof(IMvxValueConverter).IsAssignableFrom(t));
            foreach (var type in converterTypes)
            {
                var name = type.Name;
                foreach (var ending in new[] { "ValueConverter", "Converter" })
                {
                    if (name.EndsWith(ending, StringComparison.Ordinal) && name.Length > ending.Length)
                    {
                        name = name.Substring(0, name.Length - ending.Length);
                        break;
                    }
                }
                try
                {
                    registry.AddOrOverwrite(name, (IMvxValueConverter)Mvx.IocConstruct(type));
                }
                catch (MvxException exception)
                {
                    MvxTrace.Warning("Value converter {0} not registered: {1}", type.Name, exception.Message);
                }
            }
        }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
        }

        protected virtual void FillBindingNames(IMvxBindingNameRegistry registry)
        {
        }
    }

    public static class MvxAndroidSetupSingleton
    {
        private static MvxAndroidSetup _setup;
        private static readonly object Lock = new object();

        public static MvxAndroidSetup Instance
        {
            get { return _setup; }
        }

        // Creates the app's Setup (the one concrete MvxAndroidSetup among the loaded assemblies)
        // with the application context, and runs it, once.
        public static MvxAndroidSetup EnsureInitialized(Context applicationContext)
        {
            lock (Lock)
            {
                if (_setup != null)
                    return _setup;
                var stubsName = typeof(MvxAndroidSetup).Assembly.GetName().Name;
                var setupType = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(assembly => assembly.GetReferencedAssemblies().Any(reference => reference.Name == stubsName))
                    .SelectMany(assembly => assembly.CreatableTypes())
                    .FirstOrDefault(type => typeof(MvxAndroidSetup).IsAssignableFrom(type));
                if (setupType == null)
                    throw new MvxException("No Setup class (an MvxAndroidSetup) found");
                var setup = (MvxAndroidSetup)Activator.CreateInstance(setupType, applicationContext);
                setup.Initialize();
                _setup = setup;
                return setup;
            }
        }
    }
}
