/*
 * Contract for a time-limited free ride. It exposes the remaining time, enable and expiry flags
 * and reminder settings. It raises events when fetching completes, a video finishes, the time
 * changes or the time runs out. The host Activity must forward its lifecycle calls from OnCreate
 * through OnDestroyView.
 */
using System;
using Android.App;

namespace TorraVex.Core.Services
{
    public interface IFreeRideService
    {
        event EventHandler OnFetchComplete;
        event EventHandler OnViewCompleteVideo;
        event EventHandler RemainingTimeChanged;
        event EventHandler RunOutOfTime;

        TimeSpan RemainingTime { get; }

        bool Enable { get; }

        bool RemindEnabled { get; set; }

        bool Expired { get; }

        int RemindDelay { get; }

        int RemindDuration { get; }

        void SetupRewardedAd();

        void HichHiking(Action adClicked);

        void OnCreate(Activity activity);

        void OnStart(Activity activity);

        void OnResume(Activity activity);

        void OnPause(Activity activity);

        void OnStop(Activity activity);

        void OnDestroyView(Activity activity);
    }
}
