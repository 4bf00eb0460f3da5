/*
 * Carries a remaining TimeSpan as event data; the constructor sets it through RemainingTime, which
 * stays writable after construction.
 */
using TorraVex.Core.Models.Disqus;
using Refractored.MvxPlugins.Settings;
using System;

namespace TorraVex.Core.Services
{
    public class FreeRideEventArgs : EventArgs
    {
        private TimeSpan _remainingTime;

        public FreeRideEventArgs(TimeSpan remaining)
        {
            this.RemainingTime = remaining;
        }

        public TimeSpan RemainingTime
        {
            get { return _remainingTime; }
            set { _remainingTime = value; }
        }
    }
}
