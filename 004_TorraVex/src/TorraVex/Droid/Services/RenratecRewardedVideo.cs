/*
 * Adapts the ad SDK's static API to IRewardedVideoAd. The constructor starts the SDK with
 * configured credentials and installs a RenratecEventListener, which calls back into this object's
 * DidFetchVideo and DidCompleteVideo. Lifecycle methods forward to the SDK using the activity
 * captured at construction, not their parameter. OnStart also requests caching for the placement
 * that ShowIfReady later checks.
 */
namespace TorraVex.Droid.Services
{
	using AdCallbacks;
	using Android.App;
	using Com.Renratec.Sdk;
	using TorraVex.Core.Services;
	using System;

    /// <summary>
    /// Wraps Renratec rewarded video. The constructor starts the SDK and registers the listener
    /// before any lifecycle call.
    /// </summary>
    public class RenratecRewardedVideo : IRewardedVideoAd
    {
        private Activity Activity;
        private RenratecEventListener Listener;

        public RenratecRewardedVideo(Activity activity)
        {
            Activity = activity;
            // The SDK must be started before any other call in this class, because the lifecycle
            // and show methods all assume it is running.
            Renratec.StartWithAppId(Activity, AppSettings2.AdPlacements.ReadingRewardedVideoAd.Info.Renratec_AppId, AppSettings2.AdPlacements.ReadingRewardedVideoAd.Info.Renratec_AppSignature);

            // The listener is given this object so it can read whichever delegates are assigned
            // later.
            Listener = new RenratecEventListener(this);
            Renratec.SetDelegate(Listener);
        }

        private Action fetchDelegate;

        public Action DidFetchVideo
        {
            get { return fetchDelegate; }
            set { fetchDelegate = value; }
        }

        private Action watchDelegate;

        public Action DidCompleteVideo
        {
            get { return watchDelegate; }
            set { watchDelegate = value; }
        }

        /// <summary>
        /// The activity argument is ignored here and in the other lifecycle methods.
        /// </summary>
        public void OnStop(Activity activity)
        {
            Renratec.OnStop(Activity);
        }

        public void OnDestroyView(Activity activity)
        {
            Renratec.OnDestroy(Activity);
        }

        public void OnStart(Activity activity)
        {
            Renratec.OnStart(Activity);
            // Caching starts on every OnStart, and completion is reported through the listener's
            // DidCacheRewardedVideo.
            Renratec.CacheRewardedVideo(StringTable.GetString(16928));
        }

        public void OnResume(Activity activity)
        {
            Renratec.OnResume(Activity);
        }

        public void OnPause(Activity activity)
        {
            Renratec.OnPause(Activity);
        }

        public void OnCreate(Activity activity)
        {
            Renratec.OnCreate(Activity);
        }

        /// <summary>
        /// Returns false without side effects when nothing is cached for the placement. Otherwise
        /// it starts playback and returns true.
        /// </summary>
        public bool ShowIfReady()
        {
            if (Renratec.HasRewardedVideo(StringTable.GetString(16928)))
            {
                Renratec.ShowRewardedVideo(StringTable.GetString(16928));
                return true;
            }
            return false;
        }
    }
}
