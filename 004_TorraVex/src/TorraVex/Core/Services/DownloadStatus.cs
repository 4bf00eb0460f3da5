using System.Runtime.CompilerServices;
using TorraVex.Core.Logging;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Services.ImageSources;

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
        Failed = 4
    }
}
