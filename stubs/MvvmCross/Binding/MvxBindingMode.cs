// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding: MvxBindingMode (the direction a binding
// carries values), MvxBindingTrace (the binding trace tag) and MvxBindingBuilder, which registers
// the binding registries and the MvxBind parser in IoC and lets the setup fill them.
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
        // Each registry gets the builder's own entries before it is registered, so the setup's
        // fillers (called back on registration) come after them and may overwrite them.
        public virtual void DoRegistration()
        {
            Mvx.RegisterSingleton<IMvxBindingDescriptionParser>(new MvxBindingDescriptionParser());

            var converters = new MvxValueConverterRegistry();
            FillValueConverters(converters);
            Mvx.RegisterSingleton<IMvxValueConverterLookup>(converters);
            Mvx.RegisterSingleton<IMvxValueConverterRegistry>(converters);

            var targetFactories = new MvxTargetBindingFactoryRegistry();
            FillTargetFactories(targetFactories);
            Mvx.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(targetFactories);

            var bindingNames = new MvxBindingNameRegistry();
            FillDefaultBindingNames(bindingNames);
            Mvx.RegisterSingleton<IMvxBindingNameLookup>(bindingNames);
            Mvx.RegisterSingleton<IMvxBindingNameRegistry>(bindingNames);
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
