// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Bindings: a live binding from a source
// property path (read on the data context, following INotifyPropertyChanged at every step) to a
// target binding (a registered custom factory, a property set by reflection, or an event that
// executes the bound command), through an optional value converter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Binders.TargetBindings;
using Cirrious.MvvmCross.Binding.Bindings.Target;

namespace Cirrious.MvvmCross.Binding.Bindings
{
    public interface IMvxBinding : IDisposable
    {
    }

    public interface IMvxUpdateableBinding : IMvxBinding
    {
        object DataContext { get; set; }
    }

    public static class MvxPropertyPath
    {
        // x => x.A.B gives "A.B"; x => x gives "".
        public static string FromExpression(LambdaExpression expression)
        {
            var names = new List<string>();
            var body = expression.Body;
            while (true)
            {
                if (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
                {
                    body = unary.Operand;
                    continue;
                }
                if (body is MemberExpression member)
                {
                    names.Insert(0, member.Member.Name);
                    body = member.Expression;
                    continue;
                }
                if (body is ParameterExpression || body == null)
                    break;
                throw new MvxException("Binding expressions must be property paths like x => x.A.B, not {0}", expression);
            }
            return string.Join(".", names);
        }
    }

    public class MvxFullBinding : IMvxUpdateableBinding
    {
        private readonly object _target;
        private readonly string _targetName;
        private readonly string[] _path;
        private readonly MvxBindingMode _mode;
        private readonly IMvxValueConverter _converter;
        private readonly object _converterParameter;
        private readonly List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>> _subscriptions =
            new List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>>();
        private IMvxTargetBinding _targetBinding;
        private object _dataContext;
        private bool _disposed;

        public MvxFullBinding(object target, string targetName, string sourcePath, MvxBindingMode mode, IMvxValueConverter converter, object converterParameter)
        {
            _target = target;
            _targetName = targetName;
            _path = string.IsNullOrEmpty(sourcePath) ? new string[0] : sourcePath.Split('.');
            _mode = mode;
            _converter = converter;
            _converterParameter = converterParameter;
            _targetBinding = MvxTargetBindingCreator.Create(target, targetName);
        }

        public object DataContext
        {
            get { return _dataContext; }
            set
            {
                _dataContext = value;
                if (!_disposed)
                    Update();
            }
        }

        private void Update()
        {
            Unsubscribe();
            object value;
            var complete = Resolve(out value);
            if (_targetBinding == null || !complete && _mode == MvxBindingMode.OneTime)
                return;
            if (!complete)
                value = null;
            if (_converter != null)
            {
                value = _converter.Convert(value, _targetBinding.TargetType, _converterParameter, CultureInfo.CurrentUICulture);
                if (ReferenceEquals(value, MvxBindingConstant.UnsetValue))
                    return;
            }
            _targetBinding.SetValue(value);
        }

        // Walks the path from the data context; subscribes to every step that notifies, unless the
        // binding is one-time. False when a step on the way is null.
        private bool Resolve(out object value)
        {
            var current = _dataContext;
            for (var i = 0; i < _path.Length; i++)
            {
                if (current == null)
                {
                    value = null;
                    return false;
                }
                var name = _path[i];
                if (_mode != MvxBindingMode.OneTime && current is INotifyPropertyChanged notifying)
                {
                    PropertyChangedEventHandler handler = (sender, args) =>
                    {
                        if (string.IsNullOrEmpty(args.PropertyName) || args.PropertyName == name)
                            Update();
                    };
                    notifying.PropertyChanged += handler;
                    _subscriptions.Add(new KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>(notifying, handler));
                }
                var property = current.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property == null)
                {
                    MvxBindingTrace.Trace(MvxTraceLevel.Warning, "No source property {0} on {1}", name, current.GetType().Name);
                    value = null;
                    return false;
                }
                current = property.GetValue(current);
            }
            value = current;
            return true;
        }

        private void Unsubscribe()
        {
            foreach (var subscription in _subscriptions)
                subscription.Key.PropertyChanged -= subscription.Value;
            _subscriptions.Clear();
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            Unsubscribe();
            if (_targetBinding != null)
            {
                _targetBinding.Dispose();
                _targetBinding = null;
            }
        }
    }
}
