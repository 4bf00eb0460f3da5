/*
 * A fluent builder: the With methods set the action, completion callback, priority and late-cancel
 * check and return the builder, and Execute starts the Task.
 */
using System;
using System.Threading.Tasks;

namespace Pelnevel.Threading
{
    public interface ITaskBuilder
    {
        ITaskBuilder WithAction(Action action);

        ITaskBuilder WithComplete(Action<Exception> complete);

        ITaskBuilder WithPriority(TaskPriority priority);

        ITaskBuilder WithLateCancel(Func<bool> lateCancel);

        Task Execute();
    }
}
