/*
 * Event arguments that carry a single settable ReadingTime value as a long.
 */
using System;

namespace AdCallbacks
{
	/// <summary>
	/// Reading time event args.
	/// </summary>
	internal class ReadingTimeEventArgs : EventArgs
	{
		long readingTime;
	    public ReadingTimeEventArgs()
		{
		}
			
		public long ReadingTime
		{
			get
			{
				return readingTime;
			}
			set
			{
				readingTime = value;
			}
		}
	}
}
