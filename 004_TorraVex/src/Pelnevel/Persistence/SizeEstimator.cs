/*
 * Reports how many bytes an Image's bitmap takes in memory, using the most exact property the
 * running API level offers; any other object counts as zero bytes.
 */
using Pelnevel.Objects;
using Android.OS;

namespace Pelnevel.Persistence
{
    public class SizeEstimator : ISizeEstimator
    {
        #region Constructors

        public SizeEstimator()
        {
        }

        #endregion

        #region ISizeEstimator implementations

        public int GetObjectSize(object value)
        {
            if (value is Image)
            {
                var image = (Image)value;
                if ((int)Build.VERSION.SdkInt >= 19)
                {
                    return image.Bitmap.AllocationByteCount;
                }
                else if ((int)Build.VERSION.SdkInt >= 12)
                {
                    return image.Bitmap.ByteCount;
                }
                else
                {
                    // Before API 12 the size is bytes per row times rows, for example 400 x 100 =
                    // 40,000 for a 100x100 bitmap at 4 bytes per pixel.
                    return image.Bitmap.RowBytes * image.Bitmap.Height;
                }
            }

            return 0;
        }

        #endregion
    }
}
