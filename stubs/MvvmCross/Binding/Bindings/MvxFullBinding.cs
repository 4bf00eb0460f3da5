// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Bindings: a live binding from a source (a
// property path read on the data context, following INotifyPropertyChanged and
// INotifyCollectionChanged at every step, or a literal) to a target binding (a registered custom
// factory, a property set by reflection, or an event that executes the bound command), through an
// optional value converter, with a fallback value when the source cannot be read. Two-way and
// one-way-to-source bindings write the target's changes back through ConvertBack. The fluent API
// and the layouts' MvxBind attributes both make these.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows.Input;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Binders.TargetBindings;
using Cirrious.MvvmCross.Binding.Bindings.Source;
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
        // x => x.A.B gives "A.B"; x => x.Items[2] gives "Items[2]"; x => x gives "".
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
                if (body is MethodCallExpression call && call.Method.Name == "get_Item" && call.Arguments.Count == 1
                    && call.Arguments[0] is ConstantExpression index)
                {
                    names.Insert(0, "[" + (index.Value is string ? "'" + index.Value + "'" : Convert.ToString(index.Value, CultureInfo.InvariantCulture)) + "]");
                    body = call.Object;
                    continue;
                }
                if (body is ParameterExpression || body == null)
                    break;
                throw new MvxException("Binding expressions must be property paths like x => x.A.B, not {0}", expression);
            }
            return string.Join(".", names).Replace(".[", "[");
        }
    }

    public class MvxFullBinding : IMvxUpdateableBinding
    {
        private readonly MvxBindingDescription _description;
        private readonly MvxSourcePropertyPathChain _source;
        private readonly MvxBindingMode _mode;
        private IMvxTargetBinding _targetBinding;
        private object _dataContext;
        private bool _updatingTarget;
        private bool _updatingSource;
        private bool _disposed;

        public MvxFullBinding(object target, string targetName, string sourcePath, MvxBindingMode mode, IMvxValueConverter converter, object converterParameter)
            : this(target, new MvxBindingDescription
            {
                TargetName = targetName,
                SourcePath = sourcePath,
                Mode = mode,
                Converter = converter,
                ConverterParameter = converterParameter
            })
        {
        }

        public MvxFullBinding(object target, MvxBindingDescription description)
        {
            _description = description;
            _targetBinding = MvxTargetBindingCreator.Create(target, description.TargetName);
            _mode = description.Mode;
            if (_mode == MvxBindingMode.Default)
                _mode = _targetBinding != null ? _targetBinding.DefaultMode : MvxBindingMode.OneWay;
            if (_mode == MvxBindingMode.Default)
                _mode = MvxBindingMode.OneWay;
            var listen = _mode == MvxBindingMode.OneWay || _mode == MvxBindingMode.TwoWay;
            if (!description.HasLiteral)
                _source = new MvxSourcePropertyPathChain(description.SourcePath ?? string.Empty, listen, UpdateTargetFromSource);
            if (_targetBinding != null && (_mode == MvxBindingMode.TwoWay || _mode == MvxBindingMode.OneWayToSource))
            {
                _targetBinding.ValueChanged += OnTargetValueChanged;
                _targetBinding.SubscribeToEvents();
            }
        }

        public MvxBindingDescription Description
        {
            get { return _description; }
        }

        public object DataContext
        {
            get { return _dataContext; }
            set
            {
                _dataContext = value;
                if (_disposed)
                    return;
                if (_source != null)
                    _source.DataContext = value;
                if (_mode == MvxBindingMode.OneWayToSource)
                    return;
                UpdateTargetFromSource();
            }
        }

        private void UpdateTargetFromSource()
        {
            if (_disposed || _targetBinding == null || _updatingSource)
                return;
            object value;
            if (!TryGetTargetValue(out value))
                return;
            _updatingTarget = true;
            try
            {
                _targetBinding.SetValue(value);
            }
            catch (Exception exception)
            {
                MvxBindingTrace.Trace(MvxTraceLevel.Error, "Binding {0} failed to set its target: {1}", _description, exception.ToLongString());
            }
            finally
            {
                _updatingTarget = false;
            }
        }

        // The value the target gets: the source's, converted; the fallback value when the source
        // cannot be read or the converter gives none; nothing at all when there is no fallback
        // and the converter gives none.
        private bool TryGetTargetValue(out object value)
        {
            bool complete;
            if (_description.HasLiteral)
            {
                value = _description.Literal;
                complete = true;
            }
            else
            {
                complete = _source.TryGetValue(out value);
            }
            if (!complete)
            {
                if (_description.HasFallbackValue)
                {
                    value = _description.FallbackValue;
                    return true;
                }
                value = null;
            }
            if (_description.Converter != null)
            {
                try
                {
                    value = _description.Converter.Convert(value, _targetBinding.TargetType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
                }
                catch (Exception exception)
                {
                    MvxBindingTrace.Trace(MvxTraceLevel.Warning, "Converter of binding {0} failed: {1}", _description, exception.Message);
                    value = MvxBindingConstant.UnsetValue;
                }
                if (ReferenceEquals(value, MvxBindingConstant.UnsetValue))
                {
                    value = _description.HasFallbackValue ? _description.FallbackValue : null;
                    if (!_description.HasFallbackValue)
                        return false;
                }
            }
            if (_description.HasCommandParameter && value is ICommand)
                value = new MvxWithParameterCommand((ICommand)value, _description.CommandParameter);
            return true;
        }

        private void OnTargetValueChanged(object sender, MvxTargetChangedEventArgs args)
        {
            if (_disposed || _updatingTarget || _source == null)
                return;
            var value = args.Value;
            if (_description.Converter != null)
            {
                var sourceType = _source.LastStepType() ?? typeof(object);
                value = _description.Converter.ConvertBack(value, sourceType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
                if (ReferenceEquals(value, MvxBindingConstant.UnsetValue))
                    return;
            }
            _updatingSource = true;
            try
            {
                if (!_source.TrySetValue(value))
                    MvxBindingTrace.Trace(MvxTraceLevel.Warning, "Binding {0} could not write back to its source", _description);
            }
            catch (Exception exception)
            {
                MvxBindingTrace.Trace(MvxTraceLevel.Error, "Binding {0} failed to set its source: {1}", _description, exception.ToLongString());
            }
            finally
            {
                _updatingSource = false;
            }
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            _source?.Dispose();
            if (_targetBinding != null)
            {
                _targetBinding.ValueChanged -= OnTargetValueChanged;
                _targetBinding.Dispose();
                _targetBinding = null;
            }
        }
    }

    // A bound command that always runs with the binding's CommandParameter.
    public class MvxWithParameterCommand : ICommand
    {
        private readonly ICommand _command;
        private readonly object _parameter;

        public MvxWithParameterCommand(ICommand command, object parameter)
        {
            _command = command;
            _parameter = parameter;
        }

        public event EventHandler CanExecuteChanged
        {
            add { _command.CanExecuteChanged += value; }
            remove { _command.CanExecuteChanged -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return _command.CanExecute(_parameter);
        }

        public void Execute(object parameter)
        {
            _command.Execute(_parameter);
        }
    }
}
