/*
 * Implements ILogger so that every level reports as enabled, but each log call and its arguments
 * are discarded.
 */
using System;
using TorraVex.Core.Logging;

namespace AdCallbacks
{
	internal class NullLogger : ILogger
	{
		public NullLogger()
		{
		}

		public bool IsEnabled(LogLevel level)
		{
			return true;
		}

		public void Log(LogLevel level, Exception exception, String format, params Object[] args)
		{
		}
	}
}
