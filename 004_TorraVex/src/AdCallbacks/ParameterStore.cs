/*
 * Hands out integer keys for objects and gives each object back once. Store files the object under
 * a freshly incremented counter, and every Retrieve overload removes the entry when it finds it,
 * so a second Retrieve with the same key yields null. The typed overloads filter that one-shot
 * lookup by exact runtime type or by `is T`, and the entry is gone even when the type check fails.
 */
using System;
using System.Collections.Generic;
using TorraVex.Core.Services;
using System.Threading;
namespace AdCallbacks
{
    internal class ParameterStore : IParameterService
    {
        int _counter;
        Dictionary<int, object> _store;

        public ParameterStore()
        {
            _counter = 0;
            _store = new Dictionary<int, object>();
        }

        int GetNextCounter()
        {
            // The counter starts at 0, so the first key handed out is 1.
            return Interlocked.Increment(ref _counter);
        }

        public ParameterKey Store(object parameter)
        {
            var key = GetNextCounter();
            _store.Add(key, parameter);
            return new ParameterKey { Key = key };
        }

        public object Retrieve(ParameterKey key)
        {
            object val;
            if (!_store.TryGetValue(key.Key, out val))
            {
                return null;
            }

            _store.Remove(key.Key);
            return val;

        }

        public object Retrieve(ParameterKey key, Type type)
        {
            var data = Retrieve(key);
            // This is an exact type match, so an instance of a subclass of type also yields null,
            // and it has already been removed from the store.
            if (data != null && data.GetType() == type)
            {
                return data;
            }
            return null;
        }
        public T Retrieve<T>(ParameterKey key)
        {
            var data = Retrieve(key);
            // A null or mismatched value yields default(T), which is 0 or false for value types
            // and so cannot be told apart from a stored default.
            if (data is T)
            {
                return (T)data;
            }
            return default(T);
        }

        public void Clear()
        {
            _store.Clear();
        }

        public int Count
        {
            get
            {
                return _store.Count;
            }
        }
    }
}
