/*
 * Bridges a rewarded-video SDK's singleton instance to IRewardedVideoAd. ZentezaRewardedVideo
 * initialises the singleton and registers a ZentezaEventListener, which raises DidFetchVideo
 * whenever an ad becomes playable. ShowIfReady plays an ad only while the singleton reports one as
 * playable. DidCompleteVideo is stored but never raised by the listener.
 */
namespace TorraVex.Droid
{
	using AdCallbacks;
	using Android.App;
	using Com.Zenteza.Publisher;
	using TorraVex.Core.Services;
	using System;

    /// <summary>
    /// Maps Zenteza events to the delegates of ZentezaRewardedVideo. Only a change to playable raises
    /// DidFetchVideo.
    /// </summary>
    public class ZentezaEventListener : Java.Lang.Object, IEventListener
    {
        private ZentezaRewardedVideo ZentezaAd;

        public ZentezaEventListener(ZentezaRewardedVideo item)
        {
            ZentezaAd = item;
        }

        /// <summary>
        /// The end of an ad is not forwarded, so DidCompleteVideo is never invoked from here.
        /// </summary>
        public void OnAdEnd(bool wasCallToActionClicked)
        {
        }

        /// <summary>
        /// Only a change to playable triggers the fetch delegate, and a change to not playable is
        /// ignored.
        /// </summary>
        public void OnAdPlayableChanged(bool isAdPlayable)
        {
           if (isAdPlayable)
           {
               if (ZentezaAd.DidFetchVideo != null)
                   ZentezaAd.DidFetchVideo();
           }
        }

        public void OnAdStart()
        {
           
        }

        public void OnAdUnavailable(string reason)
        {
           
        }

        /// <summary>
        /// Completed views are not reported either, whatever the values of isCompletedView and the
        /// durations.
        /// </summary>
        public void OnVideoView(bool isCompletedView, int watchedMillis, int videoDurationMillis)
        {
        }
    }

    /// <summary>
    /// Wraps Zenteza. The constructor initialises the shared ZentezaPub instance with the app id and
    /// registers the listener.
    /// </summary>
    public class ZentezaRewardedVideo : IRewardedVideoAd
    {
        /// <summary>
        /// Held so the same listener instance that was registered with the singleton stays
        /// referenced.
        /// </summary>
        private IEventListener Listener;
        private Activity MainActivity;

        public ZentezaRewardedVideo(Activity context)
        {
            MainActivity = context;
            Listener = new ZentezaEventListener(this);
            // Initialises the shared singleton, so every ZentezaRewardedVideo works against the
            // same SDK instance.
            ZentezaPub.Instance.Init(MainActivity, AppSettings2.AdPlacements.ReadingRewardedVideoAd.Info.Zenteza_AppId);

            ZentezaPub.Instance.AddEventListeners(Listener);
        }

        /// <summary>
        /// The SDK needs no create, start, stop or destroy handling here. Only pause and resume are
        /// forwarded.
        /// </summary>
        public void OnCreate(Activity activity)
        {

        }

        public void OnStart(Activity activity)
        {

        }

        public void OnResume(Activity activity)
        {
            // Forwards resume and pause to the singleton, ignoring the activity argument.
            ZentezaPub.Instance.OnResume();
        }

        public void OnPause(Activity activity)
        {
            ZentezaPub.Instance.OnPause();
        }

        public void OnStop(Activity activity)
        {

        }

        public void OnDestroyView(Activity activity)
        {
        }

        /// <summary>
        /// Returns true only when an ad was playable and playback was requested; otherwise nothing
        /// happens.
        /// </summary>
        public bool ShowIfReady()
        {
            if (ZentezaPub.Instance.IsAdPlayable)
            {
                ZentezaPub.Instance.PlayAd();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Invoked by the listener when an ad becomes playable; it may stay null.
        /// </summary>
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
    }
}
