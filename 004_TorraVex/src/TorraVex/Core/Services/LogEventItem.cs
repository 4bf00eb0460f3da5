/*
 * Log event record that is posted as JSON; Number defaults to 1 on creation.
 */
using System;

namespace TorraVex.Core.Services
{
	public class LogEventItem
	{
		public LogEventItem ()
		{
			Number = 1;
		}

		public int UserId { get; set; }

		public string Action { get; set; }

		public string Category { get; set; }

		public string Label { get; set; }

		public int Number { get; set; }
	}
}
