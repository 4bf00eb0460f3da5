using System;

namespace Pelnevel.Clock
{
	/// <summary>
	/// Host OS clock based clock factory.
	/// </summary>
	public class Clock : IClock
	{
		/// <summary>
		/// Returns local time.
		/// </summary>
		public DateTime Now
		{
			// DateTime.Now follows the host's time zone and can jump at daylight-saving changes;
			// use UtcNow for ordering.
			get { return DateTime.Now; }
		}

		/// <summary>
		/// Returns universal time.
		/// </summary>
		public DateTime UtcNow
		{
			get { return DateTime.UtcNow; }
		}
	}
}
