/*
 * Behaves exactly as AudienceInterstitial; it adds no members or overrides.
 */
using TorraVex.Core.Services;
using Android.Content;

namespace TorraVex.Droid.Services
{
	public class AudienceRewardedAd : AudienceInterstitial
	{
		public AudienceRewardedAd (string adUnitId, Context context) : base (adUnitId, context)
		{
		}
	}
}
