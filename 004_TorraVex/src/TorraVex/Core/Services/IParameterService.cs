/*
 * Stores arbitrary objects under returned ParameterKey values so they can be retrieved later
 * untyped, by Type or generically; Count and Clear manage the store.
 */
using System;

namespace TorraVex.Core.Services
{
    public interface IParameterService
    {
        ParameterKey Store(object parameter);

        object Retrieve(ParameterKey key);

        object Retrieve(ParameterKey key, Type type);

        T Retrieve<T>(ParameterKey key);

        int Count { get; }

        void Clear();
    }
}
