// Stand-in helper in the namespace the app imports as Cirrious.MvvmCross.Binding.Binders.TargetBindings
// (not a 3.5 namespace; no member of it is used by the app): picks the target binding for a
// binding's target and name: a custom factory registered for the target's type, else the
// property (set by reflection), else the event (executes the bound command). With no name, the
// default binding name registered for the target's type is used.
using System.Reflection;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings.Target;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;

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
            var property = target.GetType().GetProperty(targetName, BindingFlags.Public | BindingFlags.Instance);
            if (property != null && property.CanWrite)
                return new MvxPropertyInfoTargetBinding(target, property);
            var targetEvent = target.GetType().GetEvent(targetName, BindingFlags.Public | BindingFlags.Instance);
            if (targetEvent != null)
                return new MvxEventNameTargetBinding(target, targetEvent);
            MvxBindingTrace.Trace(MvxTraceLevel.Warning, "No binding target {0} on {1}", targetName, target.GetType().Name);
            return null;
        }
    }
}
