using System.Runtime.CompilerServices;
using TorraVex.Core.Logging;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Core.Services
{
    public enum DownloadStatus
    {
        /// <summary>
        /// Zero value, so a chapter with no recorded state reads as Notyet.
        /// </summary>
        Notyet = 0,
        Queuing = 1,
        Downloading = 2,
        Succeeded = 3,
        Failed = 4,

        /// <summary>
        /// A chapter put aside to be downloaded later; like Succeeded it is not counted as
        /// downloading.
        /// </summary>
        NextDownload = 5
    }
}
