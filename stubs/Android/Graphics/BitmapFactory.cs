// Stand-in for Mono.Android's Android.Graphics.BitmapFactory and BitmapFactory.Options: decoding reads
// the width and height from the image header (no pixels), honouring InJustDecodeBounds, InSampleSize
// and InBitmap.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeStream(Stream stream)
        {
            return DecodeStream(stream, null, null);
        }

        public static Bitmap DecodeStream(Stream stream, Rect outPadding, Options opts)
        {
            if (stream == null)
                return null;
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            var data = ms.ToArray();
            return Decode(data, 0, data.Length, opts);
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            return DecodeByteArray(data, offset, length, null);
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts)
        {
            if (data == null || offset < 0 || length < 0 || offset + length > data.Length)
                throw new Java.Lang.ArrayIndexOutOfBoundsException();
            return Decode(data, offset, length, opts);
        }

        public static Bitmap DecodeFile(string pathName)
        {
            return DecodeFile(pathName, null);
        }

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            if (pathName == null || !File.Exists(pathName))
                return null;
            var data = File.ReadAllBytes(pathName);
            return Decode(data, 0, data.Length, opts);
        }

        /// <summary>The bitmap of a drawable resource: the resource's image bytes, or its image file
        /// (see ResourceValues); null when there is none or it is not an image.</summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
        {
            return DecodeResource(res, id, null);
        }

        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id, Options opts)
        {
            if (!Android.Content.Res.ResourceTable.TryGetValue(id, out var value))
                return null;
            if (value is byte[] data)
                return Decode(data, 0, data.Length, opts);
            if (value is Android.Content.Res.ResourceFile file)
                return DecodeFile(file.Path, opts);
            return null;
        }

        static Bitmap Decode(byte[] data, int offset, int length, Options opts)
        {
            if (!ImageHeader.Read(data, offset, length, out int width, out int height))
            {
                if (opts != null)
                {
                    opts.OutWidth = -1;
                    opts.OutHeight = -1;
                }
                return null;
            }
            if (opts != null && opts.InJustDecodeBounds)
            {
                opts.OutWidth = width;
                opts.OutHeight = height;
                return null;
            }
            // The decoder samples by the largest power of two not above InSampleSize.
            int sample = 1;
            if (opts != null)
                while (sample <= opts.InSampleSize / 2)
                    sample *= 2;
            width = Math.Max(1, width / sample);
            height = Math.Max(1, height / sample);
            var config = opts?.InPreferredConfig ?? Bitmap.Config.Argb8888;
            Bitmap bitmap;
            if (opts?.InBitmap != null)
            {
                bitmap = opts.InBitmap;
                if (!bitmap.IsMutable || bitmap.IsRecycled || bitmap.AllocationByteCount < width * height * config.BytesPerPixel)
                    throw new Java.Lang.IllegalArgumentException("Problem decoding into existing bitmap");
                bitmap.Reconfigure(width, height, config);
            }
            else
            {
                bitmap = new Bitmap(width, height, config, opts != null && opts.InMutable);
            }
            if (opts != null)
            {
                opts.OutWidth = width;
                opts.OutHeight = height;
            }
            return bitmap;
        }

        [Register("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public Bitmap InBitmap { get; set; }
            public bool InMutable { get; set; }
            public bool InPurgeable { get; set; }
            public Bitmap.Config InPreferredConfig { get; set; } = Bitmap.Config.Argb8888;
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }
    }
}
