using System;
using System.Collections.Generic;
using System.IO;
using Android.Graphics;
using Android.OS;
using TorraVex.Core.Services;
using Stream = System.IO.Stream;
using System.Runtime;
namespace TorraVex.Droid.Services
{
    public class ImageService : IImageService
    {
        public ImageService()
        {

        }

        /// <summary>
        /// The image is passed to the callback unchanged with no error, whatever quality is asked
        /// for.
        /// </summary>
        public void Optimize(byte[] imageData, ImageQuality imageQuality, Action<byte[], Exception> complete)
        {
            if (complete != null)
            {
                complete(imageData, null);
            }
        }

        public void Save(Stream imageStream, string destPath, ImageFormat format)
        {
            SaveMulti(imageStream, new Dictionary<string, ImageFormat> { { destPath, format } });
        }

        /// <summary>
        /// The stream is decoded once; each destination gets it re-encoded as PNG or JPEG (the other
        /// formats have no Android encoder and are written as PNG).
        /// </summary>
        public void SaveMulti(Stream imageStream, Dictionary<string, ImageFormat> destFiles)
        {
            var bitmap = BitmapFactory.DecodeStream(imageStream);
            if (bitmap == null)
                return;
            foreach (var dest in destFiles)
            {
                using (var file = File.Create(dest.Key))
                {
                    var compress = dest.Value == ImageFormat.Jpeg ? Bitmap.CompressFormat.Jpeg : Bitmap.CompressFormat.Png;
                    bitmap.Compress(compress, 100, file);
                }
            }
            bitmap.Recycle();
        }

        /// <summary>
        /// Saves the image as a square PNG icon of iconSize pixels.
        /// </summary>
        public void SavePngWithIcon(Stream imageStream, string filePath, int iconSize)
        {
            var bitmap = BitmapFactory.DecodeStream(imageStream);
            if (bitmap == null)
                return;
            var icon = Bitmap.CreateScaledBitmap(bitmap, iconSize, iconSize, true);
            using (var file = File.Create(filePath))
            {
                icon.Compress(Bitmap.CompressFormat.Png, 100, file);
            }
            icon.Recycle();
            bitmap.Recycle();
        }
    }
}
