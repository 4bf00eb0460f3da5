// Stand-in helper in the namespace the app imports as Cirrious.MvvmCross.Binding.Binders.TargetBindings
// (not a 3.5 namespace; no member of it is used by the app): picks the target binding for a
// binding's target and name: a custom factory registered for the target's type (the app's and the
// platform's), else the property (set by reflection), else the event (executes the bound
// command). With no name, the default binding name registered for the target's type is used (a
// view with an ItemsSource and no registered default binds that).
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings.Source;
using Cirrious.MvvmCross.Binding.Bindings.Target;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using System.Reflection;

namespace Cirrious.MvvmCross.Binding.Binders.TargetBindings
{
    public static class MvxTargetBindingCreator
    {
        public static IMvxTargetBinding Create(object target, string targetName)
        {
            if (target == null)
                return null;
            if (string.IsNullOrEmpty(targetName))
            {
                IMvxBindingNameLookup names;
                targetName = Mvx.TryResolve(out names) ? names.DefaultFor(target.GetType()) : null;
                if (targetName == null && MvxSourcePropertyPath.FindProperty(target.GetType(), "ItemsSource") != null)
                    targetName = "ItemsSource";
                if (targetName == null)
                {
                    MvxBindingTrace.Trace(MvxTraceLevel.Warning, "No default binding property for {0}", target.GetType().Name);
                    return null;
                }
            }
            IMvxTargetBindingFactoryRegistry registry;
            IMvxTargetBinding binding;
            if (Mvx.TryResolve(out registry) && registry.TryCreateBinding(target, targetName, out binding))
                return binding;
            var property = MvxSourcePropertyPath.FindProperty(target.GetType(), targetName);
            if (property != null && property.CanWrite && property.SetMethod != null && property.SetMethod.IsPublic)
                return new MvxPropertyInfoTargetBinding(target, property);
            var targetEvent = target.GetType().GetEvent(targetName, BindingFlags.Public | BindingFlags.Instance);
            if (targetEvent != null)
                return new MvxEventNameTargetBinding(target, targetEvent);
            MvxBindingTrace.Trace(MvxTraceLevel.Warning, "No binding target {0} on {1}", targetName, target.GetType().Name);
            return null;
        }
    }
}
