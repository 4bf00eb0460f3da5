// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.BindingContext fluent binding:
// CreateBindingSet<TView, TViewModel>() on a binding context owner, Bind(target).For(v => v.Prop)
// .To(vm => vm.Path).OneWay()/.WithConversion(...), Apply() registering live bindings in the
// owner's binding context; DelayBind on the owner.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Exceptions;
using Cirrious.MvvmCross.Binding.Bindings;

namespace Cirrious.MvvmCross.Binding.BindingContext
{
    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>(this TTarget self)
            where TTarget : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TTarget, TSource>(self);
        }

        public static void DelayBind(this IMvxBindingContextOwner owner, Action action)
        {
            owner.BindingContext.DelayBind(action);
        }

        public static void AddBinding(this IMvxBindingContextOwner owner, object target, IMvxUpdateableBinding binding)
        {
            if (owner.BindingContext == null)
                throw new MvxException("{0} has no BindingContext to bind in", owner.GetType().Name);
            owner.BindingContext.RegisterBinding(target, binding);
        }
    }

    public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource>
        where TOwningTarget : class, IMvxBindingContextOwner
    {
        private readonly TOwningTarget _owner;
        private readonly List<IMvxApplicableBinding> _descriptions = new List<IMvxApplicableBinding>();

        public MvxFluentBindingDescriptionSet(TOwningTarget owner)
        {
            _owner = owner;
        }

        public MvxFluentBindingDescription<TOwningTarget, TSource> Bind()
        {
            return Bind(_owner);
        }

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget)
            where TChildTarget : class
        {
            var description = new MvxFluentBindingDescription<TChildTarget, TSource>(_owner, childTarget);
            _descriptions.Add(description);
            return description;
        }

        public void Apply()
        {
            foreach (var description in _descriptions)
                description.Apply();
            _descriptions.Clear();
        }
    }

    public interface IMvxApplicableBinding
    {
        void Apply();
    }

    public class MvxFluentBindingDescription<TTarget, TSource> : IMvxApplicableBinding
        where TTarget : class
    {
        private readonly IMvxBindingContextOwner _owner;
        private readonly TTarget _target;
        private string _targetName;
        private string _sourcePath;
        private MvxBindingMode _mode = MvxBindingMode.Default;
        private IMvxValueConverter _converter;
        private object _converterParameter;
        private bool _applied;

        public MvxFluentBindingDescription(IMvxBindingContextOwner owner, TTarget target)
        {
            _owner = owner;
            _target = target;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetPropertyName)
        {
            _targetName = targetPropertyName;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
        {
            _targetName = MvxPropertyPath.FromExpression(targetProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePropertyPath)
        {
            _sourcePath = sourcePropertyPath;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty)
        {
            _sourcePath = MvxPropertyPath.FromExpression(sourceProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> OneWay()
        {
            _mode = MvxBindingMode.OneWay;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(string converterName, object converterParameter = null)
        {
            IMvxValueConverterLookup lookup;
            var converter = Mvx.TryResolve(out lookup) ? lookup.Find(converterName) : null;
            if (converter == null)
                MvxBindingTrace.Trace(CrossCore.Platform.MvxTraceLevel.Warning, "Value converter {0} not found", converterName);
            return WithConversion(converter, converterParameter);
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object converterParameter = null)
        {
            _converter = converter;
            _converterParameter = converterParameter;
            return this;
        }

        // Applies this description alone (the set's Apply applies them all).
        public void Apply()
        {
            if (_applied)
                return;
            _applied = true;
            var binding = new MvxFullBinding(_target, _targetName, _sourcePath ?? string.Empty, _mode, _converter, _converterParameter);
            _owner.AddBinding(_target, binding);
        }
    }
}
