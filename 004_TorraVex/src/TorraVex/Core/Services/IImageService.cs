using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.IO;
using TorraVex.Core.Models;

namespace TorraVex.Core.Services
{
    public interface IImageService
    {
        /// <summary>
        /// Optimize the image binary data asynchronously
        /// </summary>
        /// <param name="imageData">Image data.</param>
        void Optimize(byte[] imageData, ImageQuality imageQuality, Action<byte[], Exception> complete);

        void Save(Stream imageStream, string destPath, ImageFormat format);

        /// <summary>
        /// Writes one source stream to several destinations, each in its own format, in a single
        /// call.
        /// </summary>
        void SaveMulti(Stream imageStream, Dictionary<string, ImageFormat> destFiles);

        /// <summary>
        /// Save png with icon
        /// </summary>
        /// <param name="imageStream">Image stream.</param>
        /// <param name="filePath">File path.</param>
        /// <param name="iconSize">Icon size.</param>
        void SavePngWithIcon(Stream imageStream, string filePath, int iconSize);
    }
}
