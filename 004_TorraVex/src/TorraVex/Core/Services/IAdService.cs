/*
 * Ad service contract for Android. Factories create interstitial, banner and rewarded video ads
 * for a named ad item. A timer with a settable interval is started, stopped and checked, and
 * CheckTimer takes a handler and returns a bool. RefeshAdItems reloads the ad items and then calls
 * its completion.
 */
using System;

// Platform specific
using Android.Content;
using Android.Views;
using Android.Util;
using TorraVex.Core.Models;

namespace TorraVex.Core.Services
{
    public interface IAdService
    {
        AdStrategy Strategy { get; set; }

        IBannerAd BannerAd { get; }

        float TimerIntervalSeconds { get; set; }

        IInterstitialAd CreateInterstitialAd(string adItemName, Context context);

        IBannerAd CreateBannerAd(string adItemName, Context context, ViewGroup parent);

        IRewardedVideoAd CreateRewardedVideoAd(string adItemName, Context context);

        void StartTimer();

        void StopTimer();

        bool CheckTimer(Action handler);

        void RefeshAdItems(Action complete);
    }

    public enum AdProvider
    {
        AdMob
    }

    public enum AdStrategy
    {
        /// <summary>
        /// Numbering starts at 1, so the zero default matches no strategy.
        /// </summary>
        MixBannerAndReadInterstitial = 1,
        ReadInterstitialOnly,
        ReadBannerOnly,
    }

    public enum AdStrategyOption
    {
        Banner,
        FullscreenPopup
    }
}
