/*
 * Declares a cache that starts typed queries by generic type or runtime Type, tests whether it
 * accepts a type or item, and invalidates keys.
 */
using System;
using Pelnevel.Persistence;
using Pelnevel.Threading;
using Pelnevel.Transformations;

namespace Pelnevel.Caching
{
    public interface ICache
    {
        ICacheQuery<T> Query<T>();

        ICacheQuery<object> Query(Type type);

        bool DoAccept(Type type);

        bool DoAccept(object item);

        void Invalidate(string key);
        
    }
}
