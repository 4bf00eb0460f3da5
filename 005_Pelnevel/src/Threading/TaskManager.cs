/*
 * Runs actions on a TaskFactory chosen by priority. High work goes to a factory over the
 * PriorityTaskScheduler's PriorityQueue. Default and Low work go to factories over a
 * QueuedTaskScheduler and its queue 1. Work is started through a TaskBuilder from NewTask or
 * through the public StartNew overloads. Both wrap the action so its exceptions reach a completion
 * callback, and both can skip it through a late-cancel check. Each task is recorded with its
 * factory until it finishes, which lets TryCancelTask reach the right scheduler.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pelnevel.Threading
{
    public class TaskManager : ITaskManager
    {

        /// <summary>
        /// Links each unfinished task to the factory that started it. A continuation removes the
        /// entry on completion, so lookups fail for finished tasks.
        /// </summary>
        private readonly ConcurrentDictionary<Task, TaskFactory> _factoryOfTasks;
        private readonly QueuedTaskScheduler _queuedTaskScheduller;
        private readonly TaskFactory[] _taskFactories;
        private readonly PriorityTaskScheduler _priorityTaskScheduler;
        /// <summary>
        /// Used only for TaskPriority.High, whose value -1 has no slot in _taskFactories.
        /// </summary>
        private readonly TaskFactory _priorityTaskFactory;


        public TaskManager()
        {
            _priorityTaskScheduler = new PriorityTaskScheduler();
            _priorityTaskFactory = new TaskFactory(_priorityTaskScheduler.PriorityQueue);
            _factoryOfTasks = new ConcurrentDictionary<Task, TaskFactory>();
            _queuedTaskScheduller = new QueuedTaskScheduler(_priorityTaskScheduler);

            _taskFactories = new TaskFactory[2];
            _taskFactories[0] = new TaskFactory(_queuedTaskScheduller);

            // Runs once, with i = 1, filling the Low slot from queue 1 of the queued scheduler.
            for (var i = 1; i < 2; i++)
            {
                var taskScheduler = _queuedTaskScheduller.ActivateNewQueue(i);
                _taskFactories[i] = new TaskFactory(taskScheduler);
            }
        }


        public ITaskBuilder NewTask
        {
            // Each read returns a new TaskBuilder, so builders are not shared between reads.
            get { return new TaskBuilder(this); }
        }

        private class TaskBuilder
            : ITaskBuilder
        {
            public TaskBuilder(TaskManager taskManager)
            {
                TaskManager = taskManager;
                Priority = TaskPriority.Default;
            }

            public TaskManager TaskManager { get; protected set; }
            public Action Action { get; protected set; }
            public Action<Exception> Complete { get; protected set; }
            public Func<bool> LateCancel { get; protected set; }
            public TaskPriority Priority { get; protected set; }


            public ITaskBuilder WithAction(Action action)
            {
                Action = action;
                return this;
            }

            public ITaskBuilder WithComplete(Action<Exception> complete)
            {
                Complete = complete;
                return this;
            }

            public ITaskBuilder WithLateCancel(Func<bool> lateCancel)
            {
                LateCancel = lateCancel;
                return this;
            }

            public ITaskBuilder WithPriority(TaskPriority priority)
            {
                Priority = priority;
                return this;
            }

            /// <summary>
            /// Priority is read now to pick the factory. The task body reads Action, Complete and
            /// LateCancel only when it runs, so later With calls on this builder still change a
            /// queued task.
            /// </summary>
            public Task Execute()
            {
                return TaskManager.StartNew(this);
            }
        }



        /// <summary>
        /// Unlike the public overload, this path calls Complete even when LateCancel returns true
        /// and the action is skipped; the exception passed is null.
        /// </summary>
        private Task StartNew(TaskBuilder builder)
        {
            var taskFactory = GetTaskFactory(builder.Priority);
            var task = taskFactory.StartNew(() =>
            {
                Exception exception = null;
                var hasBeenExecuted = false;

                try
                {
                    // LateCancel is checked when the task starts, not when it is submitted. A null
                    // Action throws here, and that exception is handed to Complete.
                    if (builder.LateCancel == null || builder.LateCancel() == false)
                    {
                        builder.Action();
                        hasBeenExecuted = true;
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                finally
                {
                    // An exception thrown by Complete itself is not caught, so it faults the
                    // returned task.
                    if (builder.Complete != null)
                        builder.Complete(exception);
                }
            });

            // The entry is added before the continuation is attached. A task that has already
            // finished is therefore still removed, because its continuation runs right after the
            // add.
            _factoryOfTasks.TryAdd(task, taskFactory);
            task.ContinueWith(t =>
            {
                TaskFactory removedTf;
                _factoryOfTasks.TryRemove(t, out removedTf);

            });
            return task;
        }

        /// <summary>
        /// Uses TaskPriority.Default and no late-cancel check.
        /// </summary>
        public Task StartNew(System.Action action, Action<Exception> complete)
        {
            return StartNew(TaskPriority.Default, action, complete);
        }

        public Task StartNew(TaskPriority priority, Action action, Action<Exception> complete, Func<bool> lateCancel = null)
        {
            var taskFactory = GetTaskFactory(priority);
            var task = taskFactory.StartNew(() =>
            {
                Exception exception = null;
                var hasBeenExecuted = false;

                try
                {
                    if (lateCancel == null || lateCancel() == false)
                    {
                        action();
                        hasBeenExecuted = true;
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                finally
                {
                    // When lateCancel returns true, the action never ran and no exception was
                    // caught, so no callback is made.
                    if ((hasBeenExecuted || exception != null) && complete != null)
                        complete(exception);
                }
            });

            _factoryOfTasks.TryAdd(task, taskFactory);
            task.ContinueWith(t =>
            {
                TaskFactory removedTf;
                _factoryOfTasks.TryRemove(t, out removedTf);

            });

            return task;

        }

        public bool TryCancelTask(Task task)
        {
            TaskFactory taskFactory;
            var found = _factoryOfTasks.TryGetValue(task, out taskFactory);
            // Returns false for tasks that were never recorded or were already removed on
            // completion. Otherwise it defers to the scheduler of the recorded factory.
            return found ? taskFactory.Scheduler.TryCancelTask(task) : false;
        }

        /// <summary>
        /// High (-1) selects the priority factory. Other values index the array, so Default (0)
        /// gives slot 0 and Low (1) gives slot 1.
        /// </summary>
        private TaskFactory GetTaskFactory(TaskPriority priority)
        {
            if(priority == TaskPriority.High)
                return _priorityTaskFactory;

            return _taskFactories[(int) priority];
        }



    }
}
