// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Bindings.Target: the target side of a
// binding. A target binding takes values (SetValue) and, for two-way bindings, reports the
// target's own changes (ValueChanged, once SubscribeToEvents is called).
// MvxConvertingTargetBinding converts the value to the target type and hands it to SetValueImpl;
// MvxPropertyInfoTargetBinding sets a property by reflection (two-way when the target has a
// "<Property>Changed" event; set back to null on dispose when marked MvxSetToNullAfterBinding);
// MvxEventNameTargetBinding executes the bound command when the target's event fires.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Input;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Bindings.Source;

namespace Cirrious.MvvmCross.Binding.Bindings.Target
{
    public class MvxTargetChangedEventArgs : EventArgs
    {
        public MvxTargetChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetType { get; }
        MvxBindingMode DefaultMode { get; }
        void SetValue(object value);
        void SubscribeToEvents();
        event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
    }

    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        private readonly WeakReference _target;

        protected MvxTargetBinding(object target)
        {
            _target = new WeakReference(target);
        }

        protected object Target
        {
            get { return _target.Target; }
        }

        public abstract Type TargetType { get; }

        public virtual MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;

        public abstract void SetValue(object value);

        // Two-way target bindings start listening to their target here.
        public virtual void SubscribeToEvents()
        {
        }

        protected virtual void FireValueChanged(object newValue)
        {
            ValueChanged?.Invoke(this, new MvxTargetChangedEventArgs(newValue));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing)
        {
        }
    }

    public abstract class MvxConvertingTargetBinding : MvxTargetBinding
    {
        protected MvxConvertingTargetBinding(object target)
            : base(target)
        {
        }

        public override void SetValue(object value)
        {
            var target = Target;
            if (target == null)
            {
                MvxTrace.Trace(MvxTraceLevel.Warning, "Binding target {0} has been collected", GetType().Name);
                return;
            }
            SetValueImpl(target, MakeSafeValue(value));
        }

        protected abstract void SetValueImpl(object target, object value);

        // The value made fit for TargetType: null gives a value type's default, a convertible value
        // is converted, a bool set on a visibility gives Visible or Gone.
        protected virtual object MakeSafeValue(object value)
        {
            var type = TargetType;
            if (value == null)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value) || type == typeof(object))
                return value;
            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentUICulture);
            // Turning a bool into Visible or Gone here is this stub's own. MvvmCross's converting
            // bindings change values generically and do not map a bool onto ViewStates.
            if (type == typeof(Android.Views.ViewStates) && value is bool)
                return (bool)value ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            object converted;
            return MvxSourcePropertyPath.TryConvert(value, type, out converted) ? converted : value;
        }
    }

    public class MvxPropertyInfoTargetBinding : MvxConvertingTargetBinding
    {
        private readonly PropertyInfo _property;
        private EventInfo _changedEvent;
        private Delegate _changedHandler;

        public MvxPropertyInfoTargetBinding(object target, PropertyInfo property)
            : base(target)
        {
            _property = property;
        }

        public override Type TargetType
        {
            get { return _property.PropertyType; }
        }

        // Two-way when the target says when the property changes (a "<Property>Changed" event).
        public override MvxBindingMode DefaultMode
        {
            get { return ChangedEvent() != null ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay; }
        }

        private EventInfo ChangedEvent()
        {
            var target = Target;
            return target == null ? null : target.GetType().GetEvent(_property.Name + "Changed", BindingFlags.Public | BindingFlags.Instance);
        }

        protected override void SetValueImpl(object target, object value)
        {
            _property.SetValue(target, value);
        }

        public override void SubscribeToEvents()
        {
            var target = Target;
            var changedEvent = ChangedEvent();
            if (target == null || changedEvent == null || _changedHandler != null)
                return;
            _changedEvent = changedEvent;
            _changedHandler = MvxEventHandlers.Create(changedEvent.EventHandlerType, () =>
            {
                var current = Target;
                if (current != null)
                    FireValueChanged(_property.GetValue(current));
            });
            _changedEvent.AddEventHandler(target, _changedHandler);
        }

        protected override void Dispose(bool isDisposing)
        {
            var target = Target;
            if (!isDisposing || target == null)
                return;
            if (_changedHandler != null)
                _changedEvent.RemoveEventHandler(target, _changedHandler);
            _changedHandler = null;
            if (_property.GetCustomAttribute<MvxSetToNullAfterBindingAttribute>() != null
                || TargetInterfacePropertyIsMarked(target))
                _property.SetValue(target, null);
        }

        // The mark may sit on the interface property the target's property implements.
        private bool TargetInterfacePropertyIsMarked(object target)
        {
            foreach (var type in target.GetType().GetInterfaces())
            {
                var property = type.GetProperty(_property.Name);
                if (property != null && property.GetCustomAttribute<MvxSetToNullAfterBindingAttribute>() != null)
                    return true;
            }
            return false;
        }
    }

    public class MvxEventNameTargetBinding : MvxTargetBinding
    {
        private readonly EventInfo _event;
        private readonly Delegate _handler;
        private ICommand _command;

        public MvxEventNameTargetBinding(object target, EventInfo targetEvent)
            : base(target)
        {
            _event = targetEvent;
            _handler = MvxEventHandlers.Create(targetEvent.EventHandlerType, OnEvent);
            _event.AddEventHandler(target, _handler);
        }

        public override Type TargetType
        {
            get { return typeof(ICommand); }
        }

        public override void SetValue(object value)
        {
            _command = value as ICommand;
        }

        private void OnEvent()
        {
            var command = _command;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        protected override void Dispose(bool isDisposing)
        {
            var target = Target;
            if (isDisposing && target != null)
                _event.RemoveEventHandler(target, _handler);
        }
    }

    public static class MvxEventHandlers
    {
        // A handler of the event's delegate type (any parameters) that runs the action.
        public static Delegate Create(Type handlerType, Action action)
        {
            var invoke = handlerType.GetMethod("Invoke");
            var parameters = Array.ConvertAll(invoke.GetParameters(), p => System.Linq.Expressions.Expression.Parameter(p.ParameterType, p.Name));
            var call = System.Linq.Expressions.Expression.Invoke(System.Linq.Expressions.Expression.Constant(action));
            return System.Linq.Expressions.Expression.Lambda(handlerType, call, parameters).Compile();
        }
    }
}
