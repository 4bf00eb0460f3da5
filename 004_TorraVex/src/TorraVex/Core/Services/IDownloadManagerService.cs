using TorraVex.Core.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;

namespace TorraVex.Core.Services
{
    public interface IDownloadManagerService
    {
        /// <summary>
        /// Check queue interval in seconds
        /// </summary>
        /// <value>The check queue interval seconds.</value>
        float CheckQueueIntervalSeconds { get; set; }

        /// <summary>
        /// When download fail, maximum retry attempts. 0 means no repertition
        /// </summary>
        /// <value>The max retry attempts.</value>
        int MaxRetryAttempts { get; set; }

        /// <summary>
        /// Maximum download connections
        /// </summary>
        /// <value>The max connections.</value>
        int MaxConnections { get; set; }

        DownloadStatus Status(string payloadKey);

        DownloadPayload Get(string payloadKey);

        DownloadPayload[] GetAll();

        /// <summary>
        /// The first overload resolves URLs lazily: the resolver receives a string and must call
        /// the inner action with the URLs to fetch.
        /// </summary>
        DownloadPayload Add(string payloadKey, Action<string, Action<IEnumerable<string>>> getUrlsAsync, Action<DownloadPayload> complete);

        /// <summary>
        /// Each Add returns the payload immediately, while complete fires later when the download
        /// ends.
        /// </summary>
        DownloadPayload Add(string payloadKey, IEnumerable<string> urls, Action<DownloadPayload> complete);

        DownloadPayload Add(string payloadKey, string url, Action<DownloadPayload> complete);

        void Cancel(IEnumerable<string> keys);

        void CancelAll();

        void StartDownload();

        /// <summary>
        /// Downloading can also be driven as an iterator, advanced step by step, alongside
        /// StartDownload and StopDownload.
        /// </summary>
        IEnumerator DownloadCoroutine();

        void StopDownload();
    }
}
