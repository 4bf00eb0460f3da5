/*
 * Checks the task scheduling behind the caches. One test stacks a priority scheduler and a queued
 * scheduler on a single-threaded scheduler to show the order in which waiting tasks drain. The
 * other checks that a task cancelled late skips its action and completion, and that cancelling a
 * task the manager never started fails.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelnevel.Threading;

namespace TorraVex.Tests.Pelnevel
{
    public class TaskManagerTests
    {
        [Fact]
        public void WaitingTasksRunHighBeforeDefaultBeforeLow()
        {
            // One worker: every task waits behind the blocker, then the queues drain in priority order.
            var priority = new PriorityTaskScheduler(new LimitedScheduler());
            // The queued scheduler sits on the priority scheduler, so the high queue is served
            // ahead of its own queues.
            var scheduler = new QueuedTaskScheduler(priority);
            var high = new TaskFactory(priority.PriorityQueue);
            // ActivateNewQueue(1) gives the low tasks a queue drained after the default queue.
            var low = new TaskFactory(scheduler.ActivateNewQueue(1));
            var normal = new TaskFactory(scheduler);
            var order = new ConcurrentQueue<string>();
            var gate = new ManualResetEventSlim();

            // The blocker holds the only worker thread until the gate opens, and the pause lets it
            // start first.
            var blocker = normal.StartNew(() => gate.Wait());
            Thread.Sleep(100);
            var tasks = new List<Task>
            {
                low.StartNew(() => order.Enqueue("low")),
                normal.StartNew(() => order.Enqueue("default")),
                low.StartNew(() => order.Enqueue("low2")),
                high.StartNew(() => order.Enqueue("high")),
            };
            gate.Set();
            Task.WaitAll(tasks.Append(blocker).ToArray(), 5000);

            // Both low tasks keep their queueing order.
            Assert.Equal(new[] { "high", "default", "low", "low2" }, order);
        }

        [Fact]
        public void ALateCancelledTaskSkipsItsActionAndWithdrawnTasksNeverRun()
        {
            var manager = new TaskManager();
            var ran = false;
            var completed = false;

            // Because the late-cancel check returns true, neither the action nor the completion
            // callback runs.
            manager.StartNew(TaskPriority.Low, () => ran = true, e => completed = true, () => true).Wait(5000);

            Assert.False(ran);
            Assert.False(completed);
            // A task the manager never started cannot be cancelled through it.
            Assert.False(manager.TryCancelTask(Task.CompletedTask));
        }

        /// <summary>Runs its tasks one at a time on one thread.</summary>
        private sealed class LimitedScheduler : TaskScheduler
        {
            private readonly BlockingCollection<Task> _tasks = new BlockingCollection<Task>();

            public LimitedScheduler()
            {
                // One background consumer thread runs the queued tasks in the order they were
                // added.
                new Thread(() => { foreach (var t in _tasks.GetConsumingEnumerable()) TryExecuteTask(t); }) { IsBackground = true }.Start();
            }

            protected override IEnumerable<Task> GetScheduledTasks() => _tasks.ToArray();
            protected override void QueueTask(Task task) => _tasks.Add(task);
            /// <summary>
            /// Refusing inline execution sends every task through the queue and its one thread.
            /// </summary>
            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) => false;
        }
    }
}
