/*
 * Subclasses the SDK delegate and, after each base call, forwards cache and completion events to
 * the owning RenratecRewardedVideo's delegates.
 */
namespace TorraVex.Droid.Services
{
	using Com.Renratec.Sdk;
	using Com.Renratec.Sdk.Model;

    /// <summary>
    /// Forwards Renratec rewarded-video callbacks to the delegates of the owning
    /// RenratecRewardedVideo.
    /// </summary>
    public class RenratecEventListener : RenratecDelegate
    {
        private RenratecRewardedVideo RenratecAd;

        public RenratecEventListener(RenratecRewardedVideo item)
        {
            RenratecAd = item;
        }

        /// <summary>
        /// The base handler runs first, and the owner's completion delegate is called only if one
        /// is set. The location and reward values are not passed on.
        /// </summary>
        public override void DidCompleteRewardedVideo(string location, int reward)
        {
            base.DidCompleteRewardedVideo(location, reward);
            if (RenratecAd.DidCompleteVideo != null)
            {
                RenratecAd.DidCompleteVideo();
            }
        }

        /// <summary>
        /// Load failures are not forwarded, so the owner gets no callback when caching fails.
        /// </summary>
        public override void DidFailToLoadRewardedVideo(string location, CBError.CBImpressionError error)
        {
            base.DidFailToLoadRewardedVideo(location, error);
        }

        /// <summary>
        /// A cached video is reported to the owner as a fetch, which signals that ShowIfReady can
        /// now succeed.
        /// </summary>
        public override void DidCacheRewardedVideo(string location)
        {
            base.DidCacheRewardedVideo(location);
            if (RenratecAd.DidFetchVideo != null)
            {
                RenratecAd.DidFetchVideo();
            }
        }

        public override void DidClickRewardedVideo(string location)
        {
            base.DidClickRewardedVideo(location);
        }
    }
}
