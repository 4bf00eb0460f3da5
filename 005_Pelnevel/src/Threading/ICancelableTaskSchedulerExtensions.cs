/*
 * Lets code holding any TaskScheduler subclass ask it to cancel a queued task. The call is
 * forwarded to ICancelableTaskScheduler, and InvalidOperationException is thrown when the
 * scheduler does not implement it.
 */
namespace Pelnevel.Threading {
  using System;
  using System.Collections.Concurrent;
  using System.Threading.Tasks;

  public static class ICancelableTaskSchedulerExtensions {
    public static bool TryCancelTask<T>(this T scheduler, Task task) where T : TaskScheduler {
      ICancelableTaskScheduler sched = scheduler as ICancelableTaskScheduler;
      if (sched == null) {
        throw new InvalidOperationException("Specified scheduler does not support ICancelableTaskScheduler operations.");
      }

      return sched.TryCancelTask(task);
    }
  }
}
