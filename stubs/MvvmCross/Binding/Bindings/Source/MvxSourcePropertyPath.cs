// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Bindings.Source: the source side of a
// binding. A property path ("Manga.Title", "Items[0].Name", "Texts['key']", "." for the data
// context itself) is parsed into steps; MvxSourcePropertyPathChain walks it on a data context,
// listening to INotifyPropertyChanged (and INotifyCollectionChanged under an indexer) at every
// step, and can write a value back to the last step for two-way bindings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Platform;

namespace Cirrious.MvvmCross.Binding.Bindings.Source
{
    public class MvxPropertyPathStep
    {
        public MvxPropertyPathStep(string propertyName)
        {
            PropertyName = propertyName;
        }

        public MvxPropertyPathStep(object index)
        {
            IsIndexer = true;
            Index = index;
        }

        public string PropertyName { get; private set; }

        public bool IsIndexer { get; private set; }

        // An int, or a string (quoted or bare in the path).
        public object Index { get; private set; }

        public override string ToString()
        {
            return IsIndexer ? "[" + Index + "]" : PropertyName;
        }
    }

    public static class MvxSourcePropertyPath
    {
        public static IList<MvxPropertyPathStep> Parse(string path)
        {
            var steps = new List<MvxPropertyPathStep>();
            if (string.IsNullOrWhiteSpace(path))
                return steps;
            path = path.Trim();
            if (path == ".")
                return steps;
            var i = 0;
            while (i < path.Length)
            {
                var c = path[i];
                if (c == '.' || char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                if (c == '[')
                {
                    i++;
                    steps.Add(new MvxPropertyPathStep(ReadIndex(path, ref i)));
                    continue;
                }
                var start = i;
                while (i < path.Length && (char.IsLetterOrDigit(path[i]) || path[i] == '_'))
                    i++;
                if (i == start)
                    throw new MvxException("Unexpected '{0}' at {1} in property path \"{2}\"", c, i, path);
                steps.Add(new MvxPropertyPathStep(path.Substring(start, i - start)));
            }
            return steps;
        }

        // Reads up to the closing bracket: a quoted string, an int, or a bare word.
        private static object ReadIndex(string path, ref int i)
        {
            while (i < path.Length && char.IsWhiteSpace(path[i]))
                i++;
            if (i < path.Length && (path[i] == '\'' || path[i] == '"'))
            {
                var quote = path[i++];
                var text = new StringBuilder();
                while (i < path.Length && path[i] != quote)
                {
                    if (path[i] == '\\' && i + 1 < path.Length)
                        i++;
                    text.Append(path[i++]);
                }
                i++;
                SkipTo(path, ref i, ']');
                return text.ToString();
            }
            var start = i;
            while (i < path.Length && path[i] != ']')
                i++;
            var raw = path.Substring(start, i - start).Trim();
            i++;
            int number;
            if (int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return number;
            return raw;
        }

        private static void SkipTo(string path, ref int i, char end)
        {
            while (i < path.Length && path[i] != end)
                i++;
            i++;
        }

        // The public instance property of that name declared nearest to the object's type (a
        // property hidden with "new" is not ambiguous here); indexers are left out.
        public static PropertyInfo FindProperty(Type type, string name)
        {
            for (var current = type; current != null; current = current.BaseType)
            {
                var property = current.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
                if (property != null)
                    return property;
            }
            if (type.IsInterface)
            {
                return type.GetInterfaces()
                    .SelectMany(i => i.GetProperties())
                    .FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
            }
            return null;
        }

        // The one-parameter indexer of the type whose parameter takes the index.
        public static PropertyInfo FindIndexer(Type type, object index)
        {
            var indexers = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 1)
                .ToList();
            return indexers.FirstOrDefault(p => p.GetIndexParameters()[0].ParameterType.IsInstanceOfType(index))
                ?? indexers.FirstOrDefault(p => CanConvert(index, p.GetIndexParameters()[0].ParameterType));
        }

        public static bool CanConvert(object value, Type type)
        {
            object converted;
            return TryConvert(value, type, out converted);
        }

        // The value as the type: as it is, null for a reference type, parsed from text, or changed
        // through IConvertible.
        public static bool TryConvert(object value, Type type, out object converted)
        {
            converted = null;
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                converted = type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
                return true;
            }
            if (type.IsInstanceOfType(value))
            {
                converted = value;
                return true;
            }
            try
            {
                if (underlying.IsEnum)
                {
                    converted = value is string text ? Enum.Parse(underlying, text, true) : Enum.ToObject(underlying, value);
                    return true;
                }
                if (underlying == typeof(string))
                {
                    converted = Convert.ToString(value, CultureInfo.InvariantCulture);
                    return true;
                }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying))
                {
                    converted = Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is OverflowException || exception is ArgumentException)
            {
            }
            return false;
        }
    }

    // Walks a property path on the data context and calls back when any step along it changes.
    public class MvxSourcePropertyPathChain : IDisposable
    {
        private readonly IList<MvxPropertyPathStep> _steps;
        private readonly bool _listen;
        private readonly Action _changed;
        private readonly List<Action> _unsubscribers = new List<Action>();
        private object _dataContext;
        private bool _disposed;

        public MvxSourcePropertyPathChain(string path, bool listen, Action changed)
        {
            _steps = MvxSourcePropertyPath.Parse(path);
            _listen = listen;
            _changed = changed;
        }

        public object DataContext
        {
            get { return _dataContext; }
            set { _dataContext = value; }
        }

        // The value at the end of the path; false when a step on the way is null or missing.
        // Listens again to every step it passes.
        public bool TryGetValue(out object value)
        {
            Unsubscribe();
            var current = _dataContext;
            for (var i = 0; i < _steps.Count; i++)
            {
                if (current == null)
                {
                    value = null;
                    return false;
                }
                if (_listen && !_disposed)
                    Subscribe(current, _steps[i]);
                object next;
                if (!TryReadStep(current, _steps[i], out next))
                {
                    value = null;
                    return false;
                }
                current = next;
            }
            value = current;
            return true;
        }

        // The type the last step holds, when the path can be walked that far; null otherwise.
        public Type LastStepType()
        {
            object owner;
            if (_steps.Count == 0 || !TryGetOwnerOfLastStep(out owner) || owner == null)
                return null;
            var step = _steps[_steps.Count - 1];
            if (!step.IsIndexer)
                return MvxSourcePropertyPath.FindProperty(owner.GetType(), step.PropertyName)?.PropertyType;
            var indexer = MvxSourcePropertyPath.FindIndexer(owner.GetType(), step.Index);
            return indexer?.PropertyType;
        }

        // Writes the value to the last step of the path (a settable property or indexer).
        public bool TrySetValue(object value)
        {
            object owner;
            if (_steps.Count == 0 || !TryGetOwnerOfLastStep(out owner) || owner == null)
                return false;
            var step = _steps[_steps.Count - 1];
            object converted;
            if (!step.IsIndexer)
            {
                var property = MvxSourcePropertyPath.FindProperty(owner.GetType(), step.PropertyName);
                if (property == null || !property.CanWrite || property.SetMethod == null || !property.SetMethod.IsPublic)
                    return false;
                if (!MvxSourcePropertyPath.TryConvert(value, property.PropertyType, out converted))
                    return false;
                property.SetValue(owner, converted);
                return true;
            }
            var list = owner as IList;
            if (list != null && step.Index is int && !list.IsReadOnly)
            {
                var index = (int)step.Index;
                if (index < 0 || index >= list.Count)
                    return false;
                list[index] = value;
                return true;
            }
            var indexer = MvxSourcePropertyPath.FindIndexer(owner.GetType(), step.Index);
            if (indexer == null || !indexer.CanWrite)
                return false;
            object key;
            if (!MvxSourcePropertyPath.TryConvert(step.Index, indexer.GetIndexParameters()[0].ParameterType, out key)
                || !MvxSourcePropertyPath.TryConvert(value, indexer.PropertyType, out converted))
                return false;
            indexer.SetValue(owner, converted, new[] { key });
            return true;
        }

        private bool TryGetOwnerOfLastStep(out object owner)
        {
            owner = _dataContext;
            for (var i = 0; i < _steps.Count - 1; i++)
            {
                object next;
                if (owner == null || !TryReadStep(owner, _steps[i], out next))
                {
                    owner = null;
                    return false;
                }
                owner = next;
            }
            return true;
        }

        private static bool TryReadStep(object source, MvxPropertyPathStep step, out object value)
        {
            value = null;
            if (!step.IsIndexer)
            {
                var property = MvxSourcePropertyPath.FindProperty(source.GetType(), step.PropertyName);
                if (property == null || !property.CanRead)
                {
                    MvxBindingTrace.Trace(MvxTraceLevel.Warning, "No source property {0} on {1}", step.PropertyName, source.GetType().Name);
                    return false;
                }
                value = property.GetValue(source);
                return true;
            }
            var list = source as IList;
            if (list != null && step.Index is int)
            {
                var index = (int)step.Index;
                if (index < 0 || index >= list.Count)
                    return false;
                value = list[index];
                return true;
            }
            var dictionary = source as IDictionary;
            if (dictionary != null)
            {
                if (!dictionary.Contains(step.Index))
                    return false;
                value = dictionary[step.Index];
                return true;
            }
            var indexer = MvxSourcePropertyPath.FindIndexer(source.GetType(), step.Index);
            if (indexer == null)
            {
                MvxBindingTrace.Trace(MvxTraceLevel.Warning, "No indexer for [{0}] on {1}", step.Index, source.GetType().Name);
                return false;
            }
            object key;
            if (!MvxSourcePropertyPath.TryConvert(step.Index, indexer.GetIndexParameters()[0].ParameterType, out key))
                return false;
            try
            {
                value = indexer.GetValue(source, new[] { key });
                return true;
            }
            catch (TargetInvocationException exception) when (exception.InnerException is KeyNotFoundException || exception.InnerException is ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        private void Subscribe(object source, MvxPropertyPathStep step)
        {
            var notifying = source as INotifyPropertyChanged;
            if (notifying != null)
            {
                var name = step.IsIndexer ? null : step.PropertyName;
                PropertyChangedEventHandler handler = (sender, args) =>
                {
                    var changed = args.PropertyName;
                    if (string.IsNullOrEmpty(changed)
                        || (name != null && changed == name)
                        || (name == null && (changed == "Item[]" || changed == "Item")))
                        OnChanged();
                };
                notifying.PropertyChanged += handler;
                _unsubscribers.Add(() => notifying.PropertyChanged -= handler);
            }
            var collection = source as INotifyCollectionChanged;
            if (step.IsIndexer && collection != null)
            {
                NotifyCollectionChangedEventHandler handler = (sender, args) => OnChanged();
                collection.CollectionChanged += handler;
                _unsubscribers.Add(() => collection.CollectionChanged -= handler);
            }
        }

        private void OnChanged()
        {
            if (!_disposed)
                _changed?.Invoke();
        }

        private void Unsubscribe()
        {
            foreach (var unsubscribe in _unsubscribers)
                unsubscribe();
            _unsubscribers.Clear();
        }

        public void Dispose()
        {
            _disposed = true;
            Unsubscribe();
        }
    }
}
