/*
 * Runs plain actions and coroutines synchronously on the calling thread.
 */
using System;
using System.Collections;

namespace TorraVex.Messenger
{
    /// <summary>
    /// Simple action runner.
    /// Runs coroutines.
    /// </summary>
    public class SimpleActionRunner : IActionRunner
    {
        public void Run(Action action)
        {
            action();
        }

        public void Run(Func<IEnumerator> action)
        {
            if (action == null) return;
            var enumerator = action();
            // The enumerator is drained at once and yielded values are ignored, so any wait a
            // coroutine yields is skipped.
            while (enumerator.MoveNext()) { }
        }
    }
}
