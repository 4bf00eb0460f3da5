/*
 * Holds a process-wide IClock that Register can replace; the Clock getter creates a host clock
 * lazily under a lock when none was registered.
 */
namespace Pelnevel.Clock
{
	public class ClockLocator
	{
		private static IClock _clock;

		public static void Register(IClock clock)
		{
			_clock = clock;
		}
		
		public static IClock Clock
		{
			get
			{
				lock (typeof (ClockLocator))
				{
					if (_clock == null)
						_clock = new Clock();
				}
				return _clock;
			}
		}
		
	}
}
