/*
 * Runs either a plain action or a coroutine-style function that returns an IEnumerator.
 */
using System;
using System.Collections;

namespace TorraVex.Messenger
{
    public interface IActionRunner
    {
        void Run(Action action);
        void Run(Func<IEnumerator> action);
    }
}
