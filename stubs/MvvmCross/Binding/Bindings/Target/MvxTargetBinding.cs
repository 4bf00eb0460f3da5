// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Bindings.Target: the target side of a
// binding. MvxConvertingTargetBinding converts the value to the target type and hands it to
// SetValueImpl; MvxPropertyInfoTargetBinding sets a property by reflection (and sets it back to
// null on dispose when it is marked MvxSetToNullAfterBinding); MvxEventNameTargetBinding executes
// the bound command when the target's event fires.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Input;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Attributes;

namespace Cirrious.MvvmCross.Binding.Bindings.Target
{
    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetType { get; }
        MvxBindingMode DefaultMode { get; }
        void SetValue(object value);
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

        public abstract void SetValue(object value);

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
        // is converted.
        protected virtual object MakeSafeValue(object value)
        {
            var type = TargetType;
            if (value == null)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value) || type == typeof(object))
                return value;
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentUICulture);
            if (underlying.IsEnum)
                return value is string text ? Enum.Parse(underlying, text, true) : Enum.ToObject(underlying, value);
            if (value is IConvertible)
                return Convert.ChangeType(value, underlying, CultureInfo.CurrentUICulture);
            return value;
        }
    }

    public class MvxPropertyInfoTargetBinding : MvxConvertingTargetBinding
    {
        private readonly PropertyInfo _property;

        public MvxPropertyInfoTargetBinding(object target, PropertyInfo property)
            : base(target)
        {
            _property = property;
        }

        public override Type TargetType
        {
            get { return _property.PropertyType; }
        }

        protected override void SetValueImpl(object target, object value)
        {
            _property.SetValue(target, value);
        }

        protected override void Dispose(bool isDisposing)
        {
            var target = Target;
            if (isDisposing && target != null && _property.GetCustomAttribute<MvxSetToNullAfterBindingAttribute>() != null)
                _property.SetValue(target, null);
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
            _handler = CreateHandler(targetEvent.EventHandlerType);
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

        // A handler of the event's delegate type (any parameters) that calls OnEvent.
        private Delegate CreateHandler(Type handlerType)
        {
            var invoke = handlerType.GetMethod("Invoke");
            var parameters = Array.ConvertAll(invoke.GetParameters(), p => System.Linq.Expressions.Expression.Parameter(p.ParameterType, p.Name));
            var call = System.Linq.Expressions.Expression.Call(
                System.Linq.Expressions.Expression.Constant(this),
                typeof(MvxEventNameTargetBinding).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance));
            return System.Linq.Expressions.Expression.Lambda(handlerType, call, parameters).Compile();
        }

        protected override void Dispose(bool isDisposing)
        {
            var target = Target;
            if (isDisposing && target != null)
                _event.RemoveEventHandler(target, _handler);
        }
    }
}
