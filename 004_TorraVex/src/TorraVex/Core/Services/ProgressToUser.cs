/*
 * Carries a progress display's title, message, cancellation source and style. SetProgress calls
 * are forwarded to OnProgress subscribers and dropped when there are none.
 */
using System;
using System.Threading;

namespace TorraVex.Core.Services
{
	public class ProgressToUser
	{
		public enum ProgressType
		{
			Indicator,
			PercentBar
		}

		public event Action<string, int, int> OnProgress;

		public string Title{ get; set; }
		public string Message{ get; set; }
		public CancellationTokenSource CancellationTokenSource { get; set; }
		public ProgressType Type { get; set; }

		/// <summary>
		/// Sets the progress.
		/// </summary>
		/// <param name="msg">Message.</param>
		/// <param name="curr">Current.</param>
		/// <param name="total">Total.</param>
		public void SetProgress(string msg, int curr, int total)
		{
			if(this.OnProgress != null)
			{
				OnProgress(msg, curr, total);
			}
		}
	}
}
