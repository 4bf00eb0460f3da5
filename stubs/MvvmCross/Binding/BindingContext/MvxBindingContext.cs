// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.BindingContext: the binding context a view
// owns (its DataContext is handed to every binding registered in it; actions given to DelayBind
// run when a DataContext is first set), the owner interface and the binding-name registry
// interfaces.
using System;
using System.Collections.Generic;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding.Bindings;

namespace Cirrious.MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext : IMvxDataConsumer
    {
        event EventHandler DataContextChanged;
        void DelayBind(Action action);
        void RegisterBinding(object target, IMvxUpdateableBinding binding);
        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    public interface IMvxBindingNameRegistry
    {
        void AddOrOverwrite(Type type, string name);
    }

    public interface IMvxBindingNameLookup
    {
        string DefaultFor(Type type);
    }

    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<KeyValuePair<object, IMvxUpdateableBinding>> _bindings = new List<KeyValuePair<object, IMvxUpdateableBinding>>();
        private readonly List<Action> _delayedActions = new List<Action>();
        private object _dataContext;

        public MvxBindingContext()
        {
        }

        public MvxBindingContext(object dataContext)
        {
            _dataContext = dataContext;
        }

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get { return _dataContext; }
            set
            {
                if (ReferenceEquals(_dataContext, value))
                    return;
                _dataContext = value;
                foreach (var binding in _bindings.ToArray())
                    binding.Value.DataContext = value;
                if (_delayedActions.Count > 0)
                {
                    var actions = _delayedActions.ToArray();
                    _delayedActions.Clear();
                    foreach (var action in actions)
                        action();
                }
                DataContextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void DelayBind(Action action)
        {
            _delayedActions.Add(action);
        }

        public void RegisterBinding(object target, IMvxUpdateableBinding binding)
        {
            _bindings.Add(new KeyValuePair<object, IMvxUpdateableBinding>(target, binding));
            binding.DataContext = _dataContext;
        }

        public void ClearAllBindings()
        {
            var bindings = _bindings.ToArray();
            _bindings.Clear();
            foreach (var binding in bindings)
                binding.Value.Dispose();
        }
    }
}
