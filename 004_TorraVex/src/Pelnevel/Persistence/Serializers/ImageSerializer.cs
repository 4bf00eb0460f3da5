/*
 * Turns Image objects into JPEG bytes and back into Android bitmaps, shrunk to fit the screen or a
 * size the caller asks for. Reading decodes the stream twice. A bounds-only pass reads the
 * dimensions and the stream is rewound. CalculateBoundDownSampleSize and CalculateInSampleSize
 * then turn those dimensions into a power-of-two sample factor, and from API 11 on
 * ConfigReusableBitmap lets the full decode reuse a cached bitmap. The screen size is read once
 * and kept in a static field shared by all instances and threads. Most read failures are logged
 * and give null instead of an exception.
 */
using System;
using System.IO;

using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Cirrious.CrossCore.Platform;
using Pelnevel.Objects;
using Android.OS;

namespace Pelnevel.Persistence.Serializers
{
    public class ImageSerializer : SerializerBase<Image>
    {
        #region Constants

        public const int BUFFER_SIZE = 4096;
        /// <summary>
        /// Upper limit in pixels for either side of the bound that CalculateBoundDownSampleSize
        /// produces, whatever the screen or image size.
        /// </summary>
        public const int MAX_IMAGE_SIZE = 2048;

        #endregion

        #region Class members

        /// <summary>
        /// Screen size in pixels; null until the first read fills it, then reused by every instance
        /// for the rest of the process.
        /// </summary>
        private static Point _screenSize;

        #endregion

        #region Constructors

        public ImageSerializer()
        {
        }

        #endregion

        #region Overrides

        public override string Guid
        {
            get
            {
                return "D12CBDBE-BC82-45A7-AF21-F7493F502DF6";
            }
        }

        /// <summary>
        /// Writes the bitmap as JPEG at quality 80; JPEG has no alpha channel, so transparency does
        /// not survive a write and read round trip.
        /// </summary>
        protected override void OnWrite(Stream stream, Image value, object options)
        {
            if (value == null)
            {
                throw new Exception("Cannot serialize null value");
            }

            value.Bitmap.Compress(Bitmap.CompressFormat.Jpeg, 80, stream);
        }

        /// <summary>
        /// Reads the image from the file
        /// </summary>
        /// <exception cref="System.Exception">May throw exceptions</exception>
        protected override Image OnRead(Stream stream, object options)
        {
            var imageOptions = options as ImageOptions;

            // Remembered so the stream can be rewound to this spot after the bounds pass has
            // consumed it.
            var position = stream.Position;

            // Decode bound first
            var opts = new BitmapFactory.Options() { InJustDecodeBounds = true };

            try
            {
                // Decode bounds
                try
                {
                    // With InJustDecodeBounds set, only OutWidth and OutHeight are filled and no
                    // pixel memory is allocated; the returned value is ignored.
                    BitmapFactory.DecodeStream(stream, null, opts);

                    // A stream that cannot seek cannot be rewound for the second pass, so it is
                    // treated as a failure and the catch below returns null.
                    if (!stream.CanSeek)
                    {
                        throw new InvalidDataException("Not found any data");
                    }
                    else
                    {
                        var result = stream.Seek(position, SeekOrigin.Begin);
                    }
                }
                catch (Exception e)
                {
                    MvxTrace.Error("Error happened while deserializing images. {0}", e);
                    return null;
                }

                // Switches to a real decode for the second pass; the dimensions from the first
                // pass stay in OutWidth and OutHeight for the sizing steps.
                opts.InPurgeable = false;
                opts.InJustDecodeBounds = false;

                try
                {
                    // Calculate suitable preferred size
                    var preferredWidth = 0;
                    var preferredHeight = 0;
                    // A preferred side of zero means no preference, so that side's bound falls
                    // back to the screen-derived length.
                    if (imageOptions != null)
                    {
                        preferredWidth = imageOptions.DownSampleSize != null ? imageOptions.DownSampleSize.Item1 : 0;
                        preferredHeight = imageOptions.DownSampleSize != null ? imageOptions.DownSampleSize.Item2 : 0;
                    }

                    // The preferred sizes are overwritten with the final bounds that the sample
                    // factor is computed against.
                    CalculateBoundDownSampleSize(preferredWidth, preferredHeight, opts.OutWidth, opts.OutHeight, out preferredWidth, out preferredHeight);

                    opts.InSampleSize = CalculateInSampleSize(opts, preferredWidth, preferredHeight);

                    // Decoding into an existing bitmap through InBitmap needs API 11 or later, so
                    // older devices always allocate a new bitmap.
                    if ((int)Build.VERSION.SdkInt >= 11)
                    {
                        ConfigReusableBitmap(opts);
                    }
                }
                catch (Exception e)
                {
                    // Sizing errors are only logged; the decode below still runs with the options
                    // as far as they were set.
                    MvxTrace.Error("Error happened while deserializing images. {0}", e.StackTrace);
                }

                Bitmap bmp = null;
                try
                {
                    bmp = BitmapFactory.DecodeStream(stream, null, opts);
                }
                catch (Exception e)
                {
                    MvxTrace.Error("Error happened while deserializing images. {0}", e.StackTrace);
                    return null;
                }

                // DecodeStream returns null for data it cannot decode, which is passed on as a
                // null Image.
                if (bmp == null)
                {
                    return null;
                }

                return new Image(bmp);
            }
            finally
            {
                // The stream is disposed on every path out of the try, including the null returns,
                // so callers must not use it after reading.
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Computes the pixel box the image is sampled into. The shorter image side is matched to
        /// the average of screen width and height, the longer side scales with it, and the result
        /// is capped at MAX_IMAGE_SIZE; a non-zero preferred side then lowers its own bound
        /// further. Example: a 1080x1920 screen gives 1500, and a 3000x2000 image gives
        /// 1500/2000*3000 = 2250, capped to 2048, so with no preference both bounds are 2048.
        /// </summary>
        private void CalculateBoundDownSampleSize(int preferredWidth, int preferredHeight, int outWidth, int outHeight, out int bondWidth, out int bondHeight)
        {
            if (_screenSize == null)
            {
                var wm = Android.App.Application.Context.GetSystemService("window").JavaCast<IWindowManager>();
                var display = wm.DefaultDisplay;
                // Filled before it is shared: images decode on several threads, and one that saw
                // the empty point would size its image to a screen of 0.
                var screenSize = new Point();
                display.GetSize(screenSize);
                _screenSize = screenSize;
            }

            var maxImageLength = (_screenSize.X + _screenSize.Y) / 2;

            var maxLength = maxImageLength;

            // Images 8 pixels or smaller on a side, or whose dimensions were not read, keep the
            // plain screen average.
            if (outWidth > 8 && outHeight > 8)
            {
                if (outWidth > outHeight)
                {
                    maxLength = (int)(((float)maxImageLength / outHeight) * outWidth);
                }
                else
                {
                    maxLength = (int)(((float)maxImageLength / outWidth) * outHeight);
                }
            }

            maxLength = Math.Min(maxLength, MAX_IMAGE_SIZE);

            bondWidth = (preferredWidth == 0) ? maxLength : Math.Min(preferredWidth, maxLength);
            bondHeight = (preferredHeight == 0) ? maxLength : Math.Min(preferredHeight, maxLength);
        }

        /// <summary>
        /// Returns the power-of-two factor BitmapFactory uses to shrink the image while decoding.
        /// The loop tests half the image size against the bounds, so the factor doubles only while
        /// half the size divided by the factor still exceeds a bound. Example: 8000x6000 against
        /// 2048x2048 gives halves of 4000 and 3000; 4000/1 &gt; 2048, so the factor becomes 2, then
        /// 4000/2 = 2000 and 3000/2 = 1500 both fit, so 2 is returned.
        /// </summary>
        private int CalculateInSampleSize(BitmapFactory.Options opts, int preferredWidth, int preferredHeight)
        {
            var height = (float)opts.OutHeight;
            var width = (float)opts.OutWidth;
            double sampleSize = 1;

            // Bound the size up
            if (height > preferredHeight || width > preferredWidth)
            {
                var heightRatio = (int)Math.Floor(height / 2);
                var widthRatio = (int)Math.Floor(width / 2);

                while ((heightRatio / sampleSize) > preferredHeight ||
                        (widthRatio / sampleSize) > preferredWidth)
                {
                    sampleSize *= 2;
                }
            }

            return (int)sampleSize;
        }

        /// <summary>
        /// Makes the decoded bitmap mutable and, when the shared cache holds a bitmap that fits
        /// these options, points InBitmap at it so the decode writes into that memory; with no
        /// match the decode allocates a new bitmap.
        /// </summary>
        private void ConfigReusableBitmap(BitmapFactory.Options options)
        {
            //And to use a Bitmap as the target of a subsequent decode operation, 
            //set InMutable to true in your BitmapFactory.Options object and then pass it to a new BitmapFactory.DecodeStream method:
            options.InMutable = true;

            //Another option is to use the InBitmap field and decode into a previously created bitmap:
            Bitmap tempInBitmap = ReusableBitmapCache.SharedCache.GetBitmapFromReusableSet(options);

            if (tempInBitmap != null)
            {
                options.InBitmap = tempInBitmap;
            }
        }

        #endregion
    }
}
