// Stand-in for Mono.Android's Android.Graphics.Bitmap (with Bitmap.Config and Bitmap.CompressFormat):
// a bitmap knows its size and pixel format but holds no pixels; Compress writes an image header only.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed class Bitmap : Java.Lang.Object
    {
        int allocationByteCount;

        internal Bitmap(int width, int height, Config config, bool mutable)
        {
            if (width <= 0 || height <= 0)
                throw new Java.Lang.IllegalArgumentException("width and height must be > 0");
            Reconfigure(width, height, config);
            IsMutable = mutable;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public bool IsMutable { get; private set; }
        public bool IsRecycled { get; private set; }

        public int RowBytes => Width * GetConfig().BytesPerPixel;
        public int ByteCount => RowBytes * Height;
        public int AllocationByteCount => Math.Max(allocationByteCount, ByteCount);

        Config config;

        public Config GetConfig() => config;

        /// <summary>Gives this bitmap a new size and format, as a reused (InBitmap) bitmap gets.</summary>
        internal void Reconfigure(int width, int height, Config newConfig)
        {
            Width = width;
            Height = height;
            config = newConfig ?? Config.Argb8888;
            allocationByteCount = Math.Max(allocationByteCount, ByteCount);
        }

        /// <summary>
        /// Only the flag is set here. Android also frees the bitmap's native pixel memory, and
        /// drawing or reading a recycled bitmap fails.
        /// </summary>
        public void Recycle()
        {
            IsRecycled = true;
        }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            return new Bitmap(width, height, config, true);
        }

        /// <summary>A new bitmap of the given size and this one's format (no pixels to filter).</summary>
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            return new Bitmap(dstWidth, dstHeight, src.GetConfig(), src.IsMutable);
        }

        /// <summary>Writes an image of this bitmap's size in the given format (header only: no pixels).</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (IsRecycled)
                throw new Java.Lang.IllegalStateException("Can't compress a recycled bitmap");
            // The quality argument is never read or range-checked here. Android throws
            // IllegalArgumentException for a quality outside 0 to 100.
            var bytes = ImageHeader.Write(format ?? CompressFormat.Png, Width, Height);
            stream.Write(bytes, 0, bytes.Length);
            return true;
        }

        [Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
        public sealed class Config : Java.Lang.Enum
        {
            /// <summary>
            /// The base gets a null handle, so no Java enum constant stands behind these values. In
            /// Mono.Android, the values wrap the Java constants.
            /// </summary>
            Config(string name, int bytesPerPixel) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
                BytesPerPixel = bytesPerPixel;
            }

            internal string Name { get; }
            internal int BytesPerPixel { get; }

            public static Config Alpha8 { get; } = new Config("ALPHA_8", 1);
            public static Config Rgb565 { get; } = new Config("RGB_565", 2);
            public static Config Argb4444 { get; } = new Config("ARGB_4444", 2);
            public static Config Argb8888 { get; } = new Config("ARGB_8888", 4);

            public override string ToString() => Name;
        }

        [Register("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
        public sealed class CompressFormat : Java.Lang.Enum
        {
            CompressFormat(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
            }

            internal string Name { get; }

            public static CompressFormat Jpeg { get; } = new CompressFormat("JPEG");
            public static CompressFormat Png { get; } = new CompressFormat("PNG");
            public static CompressFormat Webp { get; } = new CompressFormat("WEBP");

            public override string ToString() => Name;
        }
    }
}
