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
	}
}
