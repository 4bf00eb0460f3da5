using System;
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
    }
}
