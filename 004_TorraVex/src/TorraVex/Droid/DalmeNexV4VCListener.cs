/*
 * Receives DalmeNex callbacks. A successful reward is passed to the owning DalmeNexRewardedVideo's
 * DidCompleteVideo, and an availability change is only written to the console.
 */
using System;
using Com.Privato.Dalmenex;

namespace TorraVex.Droid
{
	/// <summary>
	/// Forwards a successful DalmeNex reward to the owning wrapper's DidCompleteVideo; unsuccessful
	/// rewards are ignored.
	/// </summary>
	public class DalmeNexV4VCListener : Java.Lang.Object, IDalmeNexV4VCListener
	{
		DalmeNexRewardedVideo _item;

		public DalmeNexV4VCListener (DalmeNexRewardedVideo item)
		{
			_item = item;
		}

		#region IDalmeNexV4VCListener implementation
		public void OnDalmeNexV4VCReward (DalmeNexV4VCReward reward)
		{
			if (reward.Success()) {
				// With no handler assigned, the reward is dropped silently.
				if (_item.DidCompleteVideo != null) {
					_item.DidCompleteVideo ();
				}
			}
		}
		#endregion
	}

	public class DalmeNexAdAvailabilityListener : Java.Lang.Object, IDalmeNexAdAvailabilityListener
	{
		#region IDalmeNexAdAvailabilityListener implementation
		public void OnDalmeNexAdAvailabilityChange (bool p0, string p1)
		{
			Console.WriteLine ("availability change: {0}, {1}", p0, p1);
		}
		#endregion
	}
}
