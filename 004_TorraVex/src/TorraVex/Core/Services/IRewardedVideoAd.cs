/*
 * Rewarded-video ad wrapper tied to an Android Activity's lifecycle: the host forwards each
 * lifecycle callback to it, ShowIfReady returns a bool, and DidFetchVideo and DidCompleteVideo are
 * settable callbacks.
 */
using System;
using Android.App;

namespace TorraVex.Core.Services
{
    public interface IRewardedVideoAd
    {
        Action DidFetchVideo { get; set; }

        Action DidCompleteVideo { get; set; }

        void OnCreate(Activity activity);

        void OnStart(Activity activity);

        void OnResume(Activity activity);

        void OnPause(Activity activity);

        void OnStop(Activity activity);

        void OnDestroyView(Activity activity);

        bool ShowIfReady();
    }
}
