/*
 * Grants a timed free-ride period after a rewarded video has been watched to the end.
 * SetupRewardedAd creates the ad and wires its fetch and completion callbacks, and the Activity
 * lifecycle methods forward to that ad, so SetupRewardedAd must run before them or HichHiking.
 * When a video completes, the view time is stored in user preferences and a scheduler coroutine
 * recomputes RemainingTime on each tick, raising RemainingTimeChanged until the window lapses and
 * then RunOutOfTime. The constructor starts the coroutine at once, so a view time stored earlier
 * still counts.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.OS;
using Android.Preferences;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;

using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace AdCallbacks
{
    class FreeRideService : IFreeRideService
    {
        private readonly IUIService mUiService;

        private readonly IUserPreferenceService mUserPreference;
        private readonly IAdService mAdService;
		private IRewardedVideoAd mRewardedVideoAd;

		CoroutineNode mCheckToNonExpiredNode;

        private TimeSpan mFreeTime;

        public FreeRideService(IUserPreferenceService pUserPreference,IAdService pAdService,IUIService pUIService)
        {
            mUserPreference = pUserPreference;
            mAdService = pAdService;
            mUiService = pUIService;
            
            LimitedOfFreeRide = 24;
            RemainingTime = TimeSpan.Zero;

            // Length of the free window; the coroutine measures elapsed time since
            // ViewedRewardTime against it.
            mFreeTime = new TimeSpan(0, 5, 0); //5 minutes free time

            StartTimer();
        }
        
        #region Public Properties
        public int LimitedOfFreeRide { get; set; }

        private RewardedData RewardedData { get { return mUserPreference.RewardedData; } }

        public TimeSpan RemainingTime { get; private set; }

        public bool Enable
        {
            get
            {
                if (AppSettings2.AdPlacements.FreeRide.Enable)
                    return true;
                return false;
            }
        }
        public bool RemindEnabled { get { return RewardedData.EnableRemind; } set { RewardedData.EnableRemind = value; } }

        /// <summary>
        /// Only an exact zero counts as expired, and before the first tick RemainingTime is still
        /// the zero set in the constructor.
        /// </summary>
        public bool Expired
        {
            get
            {
                if (RemainingTime != TimeSpan.Zero)
                    return false;
                return true;
            }
        }

        public int RemindDelay { get { return 5000; } }
        public int RemindDuration { get { return 6000; } }

        #endregion

        #region Public Events

        public event EventHandler OnFetchComplete;

        public event EventHandler OnViewCompleteVideo;

        public event EventHandler RemainingTimeChanged;

        public event EventHandler RunOutOfTime;

        #endregion


        #region Public Methods

        public void StartTimer()
        {
            // Stopping first keeps a single coroutine alive, so calling this again on each
            // completed video does not stack ticks.
            StopTimer();
            mCheckToNonExpiredNode = Scheduler.SharedScheduler.Start(CheckToNonExpiredProc());
        }
        public void StopTimer()
        {
            if (mCheckToNonExpiredNode != null)
            {
                Scheduler.SharedScheduler.Stop(mCheckToNonExpiredNode);
                mCheckToNonExpiredNode = null;
            }
        }
        private System.Collections.IEnumerator CheckToNonExpiredProc()
        {
            while (true)
            {
                // Example: a view at 12:00:00 checked at 12:03:20 gives 3:20 elapsed, under 5:00,
                // so the else branch runs.
                if (DateTime.UtcNow - RewardedData.ViewedRewardTime > mFreeTime)
                {
                    // Clearing the node lets a later StartTimer begin a fresh coroutine.
                    StopTimer();
                    RemainingTime = TimeSpan.Zero;

                    if (RunOutOfTime != null)
                        RunOutOfTime(this, null);
                }
                else //remaining time
                {
                    // Continuing the example: 5:00 + (12:00:00 − 12:03:20) = 1:40 remaining.
                    RemainingTime = mFreeTime + (RewardedData.ViewedRewardTime - DateTime.UtcNow);

                    if (RemainingTimeChanged != null)
                        RemainingTimeChanged(this, new FreeRideEventArgs(RemainingTime));
                }

                // The yielded value is handed to the scheduler, which decides when the next check
                // runs.
                yield return 1f;
            }
        }

        public void HichHiking(Action adClicked)
        {
			bool flag = mRewardedVideoAd.ShowIfReady ();
        }

        public void SetupRewardedAd()
        {
			mRewardedVideoAd = mAdService.CreateRewardedVideoAd(
                StringTable.GetString(11817),
                mUiService.CurrentContext);

			mRewardedVideoAd.OnCreate (mUiService.CurrentContext as Android.App.Activity);

			// Plain assignment replaces any earlier handlers on this ad object.
			mRewardedVideoAd.DidFetchVideo = HandleDidFetch;
			mRewardedVideoAd.DidCompleteVideo = HandleDidComplete;
        }

        #endregion

        public void SetRemind(bool isReplay)
        {
			mUserPreference.RewardedData.EnableRemind = isReplay;
        }

		public void OnCreate(Activity activity)
		{
			mRewardedVideoAd.OnCreate (activity);
		}
		public void OnStart(Activity activity)
		{
			mRewardedVideoAd.OnStart (activity);
		}
		public void OnResume(Activity activity)
		{
			mRewardedVideoAd.OnResume (activity);
		}
		public void OnPause(Activity activity)
		{
			mRewardedVideoAd.OnPause (activity);
		}
		public void OnStop(Activity activity)
		{
			mRewardedVideoAd.OnStop (activity);
		}
		public void OnDestroyView(Activity activity)
		{
			mRewardedVideoAd.OnDestroyView (activity);
		}

		private void HandleDidFetch()
		{
			if (OnFetchComplete != null) 
			{
				OnFetchComplete.Invoke (this, null);
			}
		}

		private void HandleDidComplete()
		{
			// Restarting the timer makes ticks resume even if the coroutine stopped after an
			// earlier window ran out.
			StartTimer ();

			//get current time link reward has ended
			RewardedData.ViewedRewardTime = DateTime.UtcNow;
			// Right after the view time is stored, this comes out at almost the full five minutes,
			// so RemainingTime has a value before the first tick.
			RemainingTime = mFreeTime + (RewardedData.ViewedRewardTime - DateTime.UtcNow);

			if (OnViewCompleteVideo != null) {
				OnViewCompleteVideo.Invoke (this, null);
			}
		}

    }
}
