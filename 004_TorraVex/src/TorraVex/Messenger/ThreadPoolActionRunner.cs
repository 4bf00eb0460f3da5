using System;
using System.Threading.Tasks;

namespace TorraVex.Messenger
{
	public class ThreadPoolActionRunner : IActionRunner
	{
		public ThreadPoolActionRunner()
		{
		}

		public void Run(System.Action action)
		{
			// The returned task is not awaited, so the action may finish after Run returns.
			Task.Run(action);
		}

		/// <summary>
		/// Steps the enumerator to its end on a thread-pool thread.
		/// </summary>
		public void Run(Func<System.Collections.IEnumerator> action)
		{
			if (action == null) return;
			Task.Run(() => {
				var enumerator = action();
				while (enumerator != null && enumerator.MoveNext()) { }
			});
		}
	}
}
