// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding: MvxBindingMode (the direction a binding
// carries values), MvxBindingTrace (the binding trace tag) and MvxBindingBuilder, which registers
// the binding registries in IoC and lets the setup fill them.
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Binders;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;

namespace Cirrious.MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneTime,
        OneWayToSource
    }

    public static class MvxBindingTrace
    {
        public const string Tag = "MvxBind";

        public static void Trace(MvxTraceLevel level, string message, params object[] args)
        {
            MvxTrace.TaggedTrace(level, Tag, message, args);
        }

        public static void Trace(string message, params object[] args)
        {
            Trace(MvxTraceLevel.Diagnostic, message, args);
        }
    }

    public class MvxBindingBuilder
    {
        public virtual void DoRegistration()
        {
            var converters = new MvxValueConverterRegistry();
            Mvx.RegisterSingleton<IMvxValueConverterRegistry>(converters);
            Mvx.RegisterSingleton<IMvxValueConverterLookup>(converters);
            FillValueConverters(converters);

            var targetFactories = new MvxTargetBindingFactoryRegistry();
            Mvx.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(targetFactories);
            FillTargetFactories(targetFactories);

            var bindingNames = new MvxBindingNameRegistry();
            Mvx.RegisterSingleton<IMvxBindingNameRegistry>(bindingNames);
            Mvx.RegisterSingleton<IMvxBindingNameLookup>(bindingNames);
            FillDefaultBindingNames(bindingNames);
        }

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
        }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
        }

        protected virtual void FillDefaultBindingNames(IMvxBindingNameRegistry registry)
        {
        }
    }
}
