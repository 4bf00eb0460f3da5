/*
 * Tracking API in two groups: view and read logging for manga, each with a follow-up variant and a
 * reporting call, and Google Analytics style views, events, exceptions, social actions and
 * timings.
 */
using System;
using TorraVex.Core.Models;

namespace TorraVex.Core.Services
{
    public interface ITrackingService
    {
        #region View & Read

        void Read(Manga manga);

        void FollowupRead(Manga manga, SourceManga source);

        void View(Manga manga);

        void FollowupView(Manga manga);

        /// <summary>
        /// The two reporting calls take a complete action, so callers learn when the report
        /// finishes; the other methods return nothing and give no completion signal.
        /// </summary>
        void ReportSourceManga(
            SourceManga source,
            string message,
            Action complete);

        void ReportUnhandledException(Exception ex,Action complete);

        #endregion

        #region Google Analytics

        void TrackView(string viewName);

        void TrackEvent(string category, string action, string label, int value);

        void TrackException(Exception ex, bool fatal);

        void TrackSocialInteractions(string socialNetworkName, string action, string target);

        void TrackUserTiming(string category, int value, string name, string label);

        #endregion
    }
}
