/*
 * Declares a fluent cache query. Each With method and ShouldStoreOnly return an ICacheQuery<T>, so
 * key, options, transformation, priority, value sources, callbacks, expiration and a late-cancel
 * check can be chained. Execute then returns an ICacheResult<T>.
 */
using System;
using Pelnevel.Threading;
using Pelnevel.Transformations;

namespace Pelnevel.Caching
{
    public interface ICacheQuery<T>
    {
        ICacheQuery<T> WithKey(string key);

        ICacheQuery<T> WithOptions(IOptions<T> options);

        ICacheQuery<T> WithTransformation(ITransformation<T> transformation);

        ICacheQuery<T> WithPriority(TaskPriority priority);

        ICacheQuery<T> WithState(Action<bool, bool> state);

        ICacheQuery<T> WithRetrieve(Func<T> retrive);

        ICacheQuery<T> WithAsyncRetrieve(IAsyncRetrieve<T> async);

        ICacheQuery<T> WithComplete(Action<T, Exception> complete);

        ICacheQuery<T> WithCompleteStoring(Action<byte[], Exception> complete);

        ICacheQuery<T> WithExpiration(DateTime expiration);

        ICacheQuery<T> WithLateCancel(Func<bool> lateCancel);

        ICacheQuery<T> ShouldStoreOnly();

        ICacheResult<T> Execute();
    }
  
}
