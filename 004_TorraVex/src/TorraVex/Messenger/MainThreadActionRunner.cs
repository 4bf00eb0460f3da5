using System;
using Cirrious.CrossCore.Core;
using Cirrious.CrossCore.Platform;

namespace TorraVex.Messenger
{
	/// <summary>
	/// Runs each message handler on the main thread through the MvvmCross dispatcher.
	/// </summary>
	public class MainThreadActionRunner : IActionRunner
	{
		public MainThreadActionRunner()
		{
		}

		public void Run(System.Action action)
		{
			var mainThreadDispatcher = MvxSingleton<IMvxMainThreadDispatcher>.Instance;
			// With no dispatcher registered, the action is dropped rather than queued, so the
			// handler never runs.
			if (mainThreadDispatcher == null) {
				MvxTrace.Warning ("Failed to find main thread dispatcher - so Action will never be run");
				return;
			}

			mainThreadDispatcher.RequestMainThreadAction(action);
		}

		/// <summary>
		/// Steps the enumerator to its end on the main thread, as SimpleActionRunner does on the
		/// calling thread.
		/// </summary>
		public void Run(Func<System.Collections.IEnumerator> action)
		{
			if (action == null) return;
			Run(() => {
				var enumerator = action();
				while (enumerator != null && enumerator.MoveNext()) { }
			});
		}
	}
}
