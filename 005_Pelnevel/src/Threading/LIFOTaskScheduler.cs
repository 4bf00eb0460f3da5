/*
 * Runs tasks newest-first by pushing them on a concurrent stack. Each QueueTask starts a worker on
 * the target scheduler that pops and runs tasks until the stack is empty, so several workers can
 * drain at once. A thread-static flag marks worker threads, and only those may run tasks inline.
 */
namespace Pelnevel.Threading {
  using System;
  using System.Collections.Concurrent;
  using System.Collections.Generic;
  using System.Threading;
  using System.Threading.Tasks;

  public class LIFOTaskScheduler : TaskScheduler {
    /// <summary>
    /// True only while the current thread is inside a drain loop.
    /// </summary>
    [ThreadStatic]
    private static Boolean _currentThreadIsProcessingItems;

    private TaskScheduler _targetScheduler;
    private ConcurrentStack<Task> _tasks;

    public LIFOTaskScheduler(TaskScheduler targetScheduler) {
      if (targetScheduler == null)
        throw new ArgumentNullException("targetScheduler", "Target scheduler must not be null.");

      _targetScheduler = targetScheduler;
      _tasks = new ConcurrentStack<Task>();
    }

    public LIFOTaskScheduler()
      : this(TaskScheduler.Default) {
    }

    protected override void QueueTask(Task task) {
      _tasks.Push(task);

      NotifyTargetSchedulerOfPendingWork();
    }

    private void NotifyTargetSchedulerOfPendingWork() {
      // There is one worker per queued task. A worker that finds the stack already drained exits
      // at once.
      Task.Factory.StartNew(() => {

        try {
          _currentThreadIsProcessingItems = true;
          while (true) {
            Task item;
            if (_tasks.TryPop(out item)) {
              base.TryExecuteTask(item);
            } else {
              break;
            }
          }
        } finally {
          _currentThreadIsProcessingItems = false;
        }
      }, CancellationToken.None, TaskCreationOptions.None, _targetScheduler);
    }

    /// <summary>
    /// Returns the live stack when the monitor on it can be taken immediately, and throws
    /// NotSupportedException otherwise.
    /// </summary>
    protected override IEnumerable<Task> GetScheduledTasks() {
      Boolean lockTaken = false;
      try {
        Monitor.TryEnter(_tasks, ref lockTaken);
        if (lockTaken)
          return _tasks;
        else
          throw new NotSupportedException();
      } finally {
        if (lockTaken)
          Monitor.Exit(_tasks);
      }
    }

    /// <summary>
    /// Inlining happens only on worker threads. TryDequeue is not overridden, so the base returns
    /// false and a previously queued task is left for the drain loop.
    /// </summary>
    protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) {
      if (!_currentThreadIsProcessingItems) return false;

      if (taskWasPreviouslyQueued)
        if (TryDequeue(task))
          return TryExecuteTask(task);
        else
          return false;
      else
        return TryExecuteTask(task);
    }
  }
}
