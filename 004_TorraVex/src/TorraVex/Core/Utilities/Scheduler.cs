/*
 * Wraps a CoroutineScheduler per instance and registers each one in a static list, so a single
 * call to UpdateAllSchedulers advances every live instance with a shared frame counter and the
 * seconds elapsed since the class was first used. Callers start work with Start, ScheduleAfter or
 * ScheduleEvery, and Dispose drops the instance from the list so later updates no longer reach it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cirrious.CrossCore;

namespace TorraVex.Core.Utilities
{
	public class Scheduler : IDisposable
	{
		static Scheduler _sharedScheduler;

		/// <summary>
		/// Created lazily on first read and not disposed anywhere in this class, so it stays in the
		/// update list for the life of the process.
		/// </summary>
		public static Scheduler SharedScheduler {
			get {
				if (_sharedScheduler == null) {
					_sharedScheduler = new Scheduler ();
				}
				return _sharedScheduler;
			}
		}

		public static Scheduler CreateScheduler()
		{
			return new Scheduler ();
		}

	
		CoroutineScheduler _scheduler;
		bool _disposed;

		Scheduler()
		{
			_scheduler = new CoroutineScheduler ();
			lock (_schedulers) {
				_schedulers.Add (_scheduler);
			}
		}

		static List<CoroutineScheduler> _schedulers = new List<CoroutineScheduler>();
		static long _currentFrame = 0;
		static DateTime _gameTime = DateTime.Now;

		public static void UpdateAllSchedulers()
		{
			_currentFrame++;
			// Time is measured from _gameTime, which is set once when the static fields
			// initialize, so every scheduler gets the same clock value within one update.
			var currentTime = (float) (DateTime.Now - _gameTime).TotalSeconds;
			lock (_schedulers) {
				foreach (var scheduler in _schedulers) {
					scheduler.UpdateAllCoroutines (_currentFrame, currentTime);
				}
			}
		}

		public void Dispose()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (_disposed) {
				return;
			}

			// Only an explicit Dispose touches the shared list; a call with false just marks the
			// instance as disposed.
			if (disposing) {
				lock (_schedulers) {
					var _ = _schedulers.Remove (_scheduler);
				}
			}

			_disposed = true;
		}

		/// <summary>
		/// Schedule a Coroutine from an IEnumerator. This does not
		/// actually dispatch work to any queues and is ideally used
		/// for lightweight non-blocking co-ordination.
		/// </summary>
		public CoroutineNode Start(IEnumerator coroutine)
		{
			return _scheduler.StartCoroutine (coroutine);
		}

		/// <summary>
		/// Stops the coroutine represented by the given CoroutineNode.
		/// </summary>
		public void Stop(CoroutineNode node)
		{
			_scheduler.StopCoroutine (node);
		}

		public CoroutineNode ScheduleAfter(float afterSeconds, Action action)
		{
			return Start (SafelyScheduleAfter (afterSeconds, action));
		}

		public CoroutineNode ScheduleEvery(float everySeconds, Func<bool> action)
		{
			return Start (SafelyScheduleEvery (everySeconds, action));
		}

		IEnumerator SafelyScheduleAfter(float delaySeconds, Action callback)
		{
			yield return delaySeconds;
			callback ();
		}

		IEnumerator SafelyScheduleEvery(float intervalSeconds, Func<bool> callback)
		{
			// The first callback runs only after one interval has been yielded, and repetition
			// continues while it returns true; returning false ends the coroutine.
			yield return intervalSeconds;
			while (callback ()) {
				yield return intervalSeconds;
			}
		}
	}
}
