namespace Pelnevel.Threading {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Threading;
  using System.Threading.Tasks;

  /// <summary>
  /// Keeps tasks in queues ordered by priority (the lowest number first) and hands them to the
  /// target scheduler one at a time, so a task from a lower-numbered queue always runs before the
  /// waiting tasks of higher-numbered ones. Tasks queued on the scheduler itself use priority 0.
  /// </summary>
  public class QueuedTaskScheduler : TaskScheduler, ICancelableTaskScheduler {
    [ThreadStatic]
    private static Boolean _currentThreadIsProcessingItems;

    private readonly TaskScheduler _targetScheduler;
    private readonly SortedList<int, QueuedTaskSchedulerQueue> _queues;
    private readonly QueuedTaskSchedulerQueue _defaultQueue;

    public QueuedTaskScheduler(TaskScheduler targetScheduler) {
      if (targetScheduler == null)
        throw new ArgumentNullException("targetScheduler", "Target scheduler must not be null.");

      _targetScheduler = targetScheduler;
      _queues = new SortedList<int, QueuedTaskSchedulerQueue>();
      _defaultQueue = ActivateNewQueue(0);
    }

    public QueuedTaskScheduler()
      : this(TaskScheduler.Default) { }

    /// <summary>
    /// Returns the queue of the given priority, creating it on first use.
    /// </summary>
    public QueuedTaskSchedulerQueue ActivateNewQueue(int priority) {
      lock(_queues) {
        QueuedTaskSchedulerQueue queue;
        if (!_queues.TryGetValue(priority, out queue)) {
          queue = new QueuedTaskSchedulerQueue(this);
          _queues.Add(priority, queue);
        }
        return queue;
      }
    }

    #region TaskScheduler overrides
    protected override IEnumerable<Task> GetScheduledTasks() {
      lock(_queues) {
        return _queues.Values.SelectMany(q => q._workItems).ToList();
      }
    }

    protected override void QueueTask(Task task) {
      _defaultQueue.Enqueue(task);
    }

    protected override Boolean TryExecuteTaskInline(Task task, Boolean taskWasPreviouslyQueued) {
      if (!_currentThreadIsProcessingItems) return false;

      if (taskWasPreviouslyQueued && !TryDequeue(task))
        return false;

      return TryExecuteTask(task);
    }

    protected override bool TryDequeue(Task task) {
      return _defaultQueue.TryCancelTask(task);
    }
    #endregion

    /// <summary>
    /// Each queued task posts one run to the target scheduler; the run takes the first task of the
    /// highest-priority queue that has one, which may be a task queued after it was posted.
    /// </summary>
    private void NotifyTargetSchedulerOfPendingWork() {
      Task.Factory.StartNew(() => {
        Task task = null;
        QueuedTaskSchedulerQueue owner = null;

        lock(_queues) {
          foreach (var queue in _queues.Values) {
            if (queue._workItems.First != null) {
              task = queue._workItems.First.Value;
              queue._workItems.RemoveFirst();
              owner = queue;
              break;
            }
          }
        }

        if (task == null)
          return;

        _currentThreadIsProcessingItems = true;
        try {
          // Tasks of the default queue were queued to this scheduler, so only it can run them.
          if (owner == _defaultQueue)
            TryExecuteTask(task);
          else
            owner.ExecuteTask(task);
        } finally {
          _currentThreadIsProcessingItems = false;
        }
      }, CancellationToken.None, TaskCreationOptions.None, _targetScheduler);
    }

    #region ICancelableTaskScheduler implementation
    public bool TryCancelTask(Task task) {
      return TryDequeue(task);
    }
    #endregion

    #region QueuedTaskSchedulerQueue class
    public class QueuedTaskSchedulerQueue : TaskScheduler, ICancelableTaskScheduler {
      private readonly QueuedTaskScheduler _pool;
      internal readonly LinkedList<Task> _workItems;

      public QueuedTaskSchedulerQueue(QueuedTaskScheduler pool) {
        _pool = pool;
        _workItems = new LinkedList<Task>();
      }

      internal void Enqueue(Task task) {
        lock(_pool._queues) {
          _workItems.AddLast(task);
        }

        _pool.NotifyTargetSchedulerOfPendingWork();
      }

      internal void ExecuteTask(Task task) {
        TryExecuteTask(task);
      }

      protected override IEnumerable<Task> GetScheduledTasks() {
        lock(_pool._queues) {
          return _workItems.ToList();
        }
      }

      protected override void QueueTask(Task task) {
        Enqueue(task);
      }

      protected override Boolean TryExecuteTaskInline(Task task, Boolean taskWasPreviouslyQueued) {
        if (!_currentThreadIsProcessingItems) return false;

        if (taskWasPreviouslyQueued && !TryDequeue(task))
          return false;

        return TryExecuteTask(task);
      }

      protected override bool TryDequeue(Task task) {
        if (task == null) throw new ArgumentNullException("task");

        lock(_pool._queues) {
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
