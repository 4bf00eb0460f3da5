/*
 * Internal contract for a scheduler that tries to cancel a Task and reports success as a bool.
 */
using System.Threading.Tasks;

namespace Pelnevel.Threading
{
    internal interface ICancelableTaskScheduler
    {
        bool TryCancelTask(Task task);
    }
}
