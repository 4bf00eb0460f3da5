/*
 * The result of an executed query, with hit and ready flags, the value, the backing Task and a
 * cancel attempt.
 */
using System.Threading.Tasks;

namespace Pelnevel.Caching
{
    public interface ICacheResult<T>
    {
        ICacheQuery<T> Query { get; }

        bool IsHit { get; }

        bool IsReady { get; }

        T Value { get; }

        Task Task { get; }

        bool TryCancel();
    }

}
