/*
 * Interstitial ad handle with dismiss, click and load callbacks; ShowIfReady returns a bool.
 */
using System;

namespace TorraVex.Core.Services
{
    public interface IInterstitialAd
    {
        Action OnAdDismiss { get; set; }
        Action OnAdClicked { get; set; }
        Action OnLoadCompleted { get; set; }

        void Stop();
        bool ShowIfReady();
    }
}
