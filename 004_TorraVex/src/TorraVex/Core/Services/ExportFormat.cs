/*
 * Archive formats offered for export: TAR, ZIP and CBZ.
 */
using System.IO.Compression;
using TorraVex.Core.Logging;
using Pelnevel.FileSystems;
using TorraVex.Core.Extensions;

namespace TorraVex.Core.Services
{
    public enum ExportFormat
    {
        TAR,
        ZIP,
        CBZ
    }
}
