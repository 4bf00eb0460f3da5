/*
 * Runs normal tasks first-in first-out and lets tasks started through PriorityQueue jump ahead,
 * newest priority task first. A priority task puts a null placeholder at the front of _tasks and
 * itself at the front of _workItems. Each QueueTask starts a worker on the target scheduler. The
 * worker takes the first node of _tasks, and a null node means it takes the first priority task
 * instead. Both lists are changed only under a lock on the outer scheduler instance.
 */
namespace Pelnevel.Threading {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Threading;
  using System.Threading.Tasks;

  public class PriorityTaskScheduler : TaskScheduler, ICancelableTaskScheduler {
    [ThreadStatic]
    private static Boolean _currentThreadIsProcessingItems;

    private readonly TaskScheduler _targetScheduler;
    private readonly PriorityTaskSchedulerLIFOQueue _priorityQueue;
    /// <summary>
    /// Holds normal tasks in queue order plus one null placeholder for each priority task queued.
    /// </summary>
    private readonly LinkedList<Task> _tasks;

    public TaskScheduler PriorityQueue {
      get { return _priorityQueue; }
    }

    public PriorityTaskScheduler(TaskScheduler targetScheduler) {
      if (targetScheduler == null)
        throw new ArgumentNullException("targetScheduler", "Target scheduler must not be null.");

      _targetScheduler = targetScheduler;
      _tasks = new LinkedList<Task>();
      _priorityQueue = new PriorityTaskSchedulerLIFOQueue(this);
    }

    public PriorityTaskScheduler()
      : this(TaskScheduler.Default) { }

    #region TaskScheduler overrides
    /// <summary>
    /// Returns a copy without the null placeholders. It throws NotSupportedException when the
    /// monitor on the list cannot be taken at once.
    /// </summary>
    protected override IEnumerable<Task> GetScheduledTasks() {
      Boolean lockTaken = false;
      try {
        Monitor.TryEnter(_tasks, ref lockTaken);
        if (lockTaken)
          return _tasks.Where(t => t != null).ToList();
        else
          throw new NotSupportedException();
      } finally {
        if (lockTaken)
          Monitor.Exit(_tasks);
      }
    }

    protected override void QueueTask(Task task) {
      // This is the same lock the nested queue takes through _pool.
      lock(this) {
        _tasks.AddLast(task);
      }

      NotifyTargetSchedulerOfPendingWork();
    }

    private void NotifyTargetSchedulerOfPendingWork() {
      Task.Factory.StartNew(() => {
        _currentThreadIsProcessingItems = true;
        Task task = null;

        try {
          while (true) {
            Boolean isPriorityTask = false;
            Boolean stop = false;

            lock(this) {
              // Example: queue normal A and B, then priority P1 and P2. This gives _tasks = [null,
              // null, A, B] and _workItems = [P2, P1], so a worker runs P2, P1, A, B.
              if (_tasks.First != null) {
                task = _tasks.First.Value;
                _tasks.RemoveFirst();

                // A null task represents a priority task.
                if (task == null) {
                  isPriorityTask = true;
                  // This could be null if the priority task has been cancelled.
                  if (_priorityQueue._workItems.First != null) {
                    task = _priorityQueue._workItems.First.Value;
                    _priorityQueue._workItems.RemoveFirst();
                  }
                }
              } else {
                stop = true;
              }
            }

            if (stop)
              break;

            // Tasks run outside the lock so they can queue more work without deadlocking.
            if (task != null) {
              if (!isPriorityTask)
                TryExecuteTask(task);
              else
                _priorityQueue.ExecuteTask(task);
            }
          }
        } finally {
          _currentThreadIsProcessingItems = false;
        }
      }, CancellationToken.None, TaskCreationOptions.None, _targetScheduler);
    }

    protected override Boolean TryExecuteTaskInline(Task task, Boolean taskWasPreviouslyQueued) {
      if (!_currentThreadIsProcessingItems) return false;

      // TryDequeue removes the task from _tasks, so a queued normal task is inlined only when no
      // worker has taken it yet.
      if (taskWasPreviouslyQueued)
        if (TryDequeue(task))
          return TryExecuteTask(task);
        else
          return false;
      else
        return TryExecuteTask(task);
    }

    /// <summary>
    /// Null is refused because null marks priority placeholders. The call returns false once a
    /// worker has already removed the task.
    /// </summary>
    protected override bool TryDequeue(Task task) {
      if (task == null) throw new ArgumentNullException("task");

      lock(this) {
        return _tasks.Remove(task);
      }
    }
    #endregion

    #region ICancelableTaskScheduler implementation
    /// <summary>
    /// Cancelling only removes the task from the list; nothing here changes the task's status.
    /// </summary>
    public bool TryCancelTask(Task task) {
      return TryDequeue(task);
    }
    #endregion

    #region PriorityTaskSchedulerLIFOQueue class
    /// <summary>
    /// The scheduler exposed as PriorityQueue. Tasks started on it arrive through QueueTask below.
    /// </summary>
    public class PriorityTaskSchedulerLIFOQueue : TaskScheduler, ICancelableTaskScheduler {
      private readonly PriorityTaskScheduler _pool;
      /// <summary>
      /// Internal so the outer drain loop can read it while holding the shared lock.
      /// </summary>
      internal readonly LinkedList<Task> _workItems;

      public PriorityTaskSchedulerLIFOQueue(PriorityTaskScheduler pool) {
        _pool = pool;
        _workItems = new LinkedList<Task>();
      }

      protected override IEnumerable<Task> GetScheduledTasks() {
        lock(_pool) {
          return _workItems.ToList();
        }
      }

      protected override void QueueTask(Task task) {
        lock(_pool) {
          // Both front inserts happen under one lock, so every priority task is added together
          // with its placeholder.
          _pool._tasks.AddFirst(default(Task));
          _workItems.AddFirst(task);
        }

        _pool.NotifyTargetSchedulerOfPendingWork();
      }

      /// <summary>
      /// TryExecuteTask has to be called by the scheduler the task was queued to, so the outer loop
      /// runs priority tasks through this method.
      /// </summary>
      internal void ExecuteTask(Task task) {
        TryExecuteTask(task);
      }

      /// <summary>
      /// Uses the outer class's thread-static flag. The task is not dequeued, so if it was queued
      /// it stays in _workItems, and TryExecuteTask returns false when it is later popped.
      /// </summary>
      protected override Boolean TryExecuteTaskInline(Task task, Boolean taskWasPreviouslyQueued) {
        return _currentThreadIsProcessingItems && TryExecuteTask(task);
      }

      /// <summary>
      /// Removes only the task. Its placeholder stays in _tasks and is later consumed empty.
      /// </summary>
      protected override bool TryDequeue(Task task) {
        if (task == null) throw new ArgumentNullException("task");

        lock(_pool) {
          return _workItems.Remove(task);
        }
      }

      #region ICancelableTaskScheduler implementation
      public bool TryCancelTask(Task task) {
        return TryDequeue(task);
      }
      #endregion
    }
    #endregion
  }
}
