/*
 * Hands out task builders and tries to cancel a given Task.
 */
using System.Threading.Tasks;

namespace Pelnevel.Threading
{
    public interface ITaskManager
    {
        ITaskBuilder NewTask { get; }

        bool TryCancelTask(Task task);

    }

}
