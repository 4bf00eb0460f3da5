using System;

// Platform specific
using Android.Views;

namespace TorraVex.Core.Services
{
    /// <summary>
    /// A banner can move between containers through ChangeParent without being created again.
    /// </summary>
    public interface IBannerAd
    {
        void Start();

        void Refresh();

        void Stop();

        /// <summary>
        /// Changes the parent.
        /// </summary>
        /// <param name="parent">Parent ViewGroup.</param>
        void ChangeParent(ViewGroup parent);

        /// <summary>
        /// Gets the current banner.
        /// </summary>
        /// <returns>The current banner.</returns>
        IBannerAd GetCurrentBanner();

        bool IsShowing { get; }

        event EventHandler Started;
    }
}
