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

			var posted = mainThreadDispatcher.RequestMainThreadAction(action);
		}
	}
}
