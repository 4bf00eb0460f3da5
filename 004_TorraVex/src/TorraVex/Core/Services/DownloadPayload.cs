/*
 * Holds the state of one keyed download: its URLs, status, progress, per-URL exceptions and
 * timing, plus hooks for status changes and for fetching URLs asynchronously. Derived properties
 * give the total size once the download has succeeded and the share of URLs with no recorded
 * exception. NotifyStatusChanged passes status, progress and that share to the StatusChanged
 * subscriber.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorraVex.Core.Services
{
    public class DownloadPayload
    {
        public Action<DownloadStatus, float, float> StatusChanged;

        public Action<string, Action<IEnumerable<string>>> GetUrlsAsync;

        List<Action<DownloadPayload>> _listCallbacks;

        public string Key { get; set; }

        public List<DownloadUrl> Urls { get; set; }

        public DownloadStatus Status { get; set; }

        public float Progress { get; set; }

        /// <summary>
        /// No including images'bytes. Just wrapper information.
        /// </summary>
        public object Data { get; set; }

        public object UserInfo { get; set; }

        public DateTime RequestTime { get; set; }

        public DateTime FinishTime { get; set; }

        /// <summary>
        /// Dictionary of url to exception
        /// </summary>
        /// <value>The exceptions.</value>
        public Dictionary<string, Exception> Exceptions { get; private set; }

        public bool RequestCancel { get; set; }

        public long DataSize
        {
            get
            {
                if (Status != DownloadStatus.Succeeded)
                    return 0;

                return Urls.Sum(u => u.DataSize);
            }
        }

        /// <summary>
        /// Created on first access and kept in the field, so callers never get null.
        /// </summary>
        public List<Action<DownloadPayload>> listCallbacks => this._listCallbacks = this._listCallbacks ?? new List<Action<DownloadPayload>>();

        public float SuccessRatio
        {
            get
            {
                if (Urls == null || Urls.Count == 0)
                    return 0f;

                // Exceptions is keyed by URL, so each failing URL counts once; for example, 4 URLs
                // with 1 exception give (4-1)/4 = 0.75.
                return (float)(Urls.Count - Exceptions.Count) / Urls.Count;
            }
        }

        public bool IsFailed
        {
            get
            {
                // With 4 URLs, 3 exceptions give 0.25 and count as failed, while 2 give 0.5 and do
                // not. An empty list gives 0 and also counts as failed.
                return Urls != null && SuccessRatio < 0.5f;
            }
        }

        public DownloadPayload(string key, Action<string, Action<IEnumerable<string>>> getUrlsAsync)
        {
            Key = key;
            Status = DownloadStatus.Notyet;
            Progress = 0.0f;
            GetUrlsAsync = getUrlsAsync;
            Exceptions = new Dictionary<string, Exception>();
        }

        public void NotifyStatusChanged()
        {
            if (StatusChanged != null)
                StatusChanged(Status, Progress, SuccessRatio);
        }
    }
}
