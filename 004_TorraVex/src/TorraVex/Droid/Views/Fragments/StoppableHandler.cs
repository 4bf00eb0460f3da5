/*
 * A Handler that records every Runnable it posts through PostDelay. CancelAll can then remove all
 * of them from the queue and forget them; callbacks posted any other way are not tracked.
 */
using System;
using Android.OS;
using Java.Lang;
using System.Collections.Generic;

namespace TorraVex.Droid.Views.Fragments
{
	public class StoppableHandler : Handler
	{

		List<Runnable>  _runnables;
		public StoppableHandler(Looper looper)
			: base(looper)
		{
			_runnables = new List<Runnable>();
		}

		public void PostDelay(Action action, long delayTime)
		{

			var runnable = new Runnable(action);
			// The list only grows until CancelAll, even after a runnable has run.
			_runnables.Add(runnable);
			PostDelayed(runnable, delayTime);

		}
		public void CancelAll()
		{

			// RemoveCallbacks on a runnable that has already run does nothing, so calling
			// CancelAll at any time is harmless.
			foreach (var runnable in _runnables)
				RemoveCallbacks(runnable);
			_runnables.Clear();
		}
	}


}
