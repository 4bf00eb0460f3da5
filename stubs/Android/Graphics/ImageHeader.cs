// Part of the stand-in for Mono.Android's Android.Graphics (no Android counterpart): reads the width and
// height from a PNG, JPEG, GIF, WebP or BMP header, and writes a header-only image of a given size, so
// BitmapFactory and Bitmap.Compress work on sizes without pixels.
using System;
using System.IO;
using System.Text;

namespace Android.Graphics
{
    internal static class ImageHeader
    {
        /// <summary>
        /// Like BitmapFactory with InJustDecodeBounds, this reads only the size, but the stub never
        /// decodes pixels at all. For any other format, or fewer than 10 readable bytes, it gives
        /// false with width and height -1.
        /// </summary>
        public static bool Read(byte[] d, int offset, int length, out int width, out int height)
        {
            width = height = -1;
            int end = Math.Min(d.Length, offset + length);
            int n = end - offset;
            if (n < 10)
                return false;
            int o = offset;
            // PNG: signature, then the IHDR chunk.
            if (n >= 24 && d[o] == 0x89 && d[o + 1] == 'P' && d[o + 2] == 'N' && d[o + 3] == 'G')
            {
                width = BE32(d, o + 16);
                height = BE32(d, o + 20);
                return width > 0 && height > 0;
            }
            // GIF87a / GIF89a: logical screen size.
            if (d[o] == 'G' && d[o + 1] == 'I' && d[o + 2] == 'F')
            {
                width = d[o + 6] | d[o + 7] << 8;
                height = d[o + 8] | d[o + 9] << 8;
                return width > 0 && height > 0;
            }
            // BMP: BITMAPINFOHEADER.
            if (n >= 26 && d[o] == 'B' && d[o + 1] == 'M')
            {
                width = LE32(d, o + 18);
                height = Math.Abs(LE32(d, o + 22));
                return width > 0 && height > 0;
            }
            // JPEG: walk the segments up to a start-of-frame.
            if (d[o] == 0xFF && d[o + 1] == 0xD8)
                return ReadJpeg(d, o + 2, end, out width, out height);
            // WebP: RIFF container with a VP8, VP8L or VP8X first chunk.
            if (n >= 30 && Ascii(d, o, 4) == "RIFF" && Ascii(d, o + 8, 4) == "WEBP")
                return ReadWebp(d, o + 12, end, out width, out height);
            return false;
        }

        static bool ReadJpeg(byte[] d, int p, int end, out int width, out int height)
        {
            width = height = -1;
            while (p + 4 <= end)
            {
                if (d[p] != 0xFF)
                    return false;
                byte marker = d[p + 1];
                if (marker == 0xFF) { p++; continue; }
                if (marker == 0xD8 || marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7)) { p += 2; continue; }
                int len = d[p + 2] << 8 | d[p + 3];
                bool sof = marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC;
                if (sof)
                {
                    if (p + 9 > end)
                        return false;
                    height = d[p + 5] << 8 | d[p + 6];
                    width = d[p + 7] << 8 | d[p + 8];
                    return width > 0 && height > 0;
                }
                if (marker == 0xD9 || len < 2)
                    return false;
                p += 2 + len;
            }
            return false;
        }

        static bool ReadWebp(byte[] d, int p, int end, out int width, out int height)
        {
            width = height = -1;
            string chunk = Ascii(d, p, 4);
            int data = p + 8;
            if (chunk == "VP8X" && data + 10 <= end)
            {
                width = 1 + (d[data + 4] | d[data + 5] << 8 | d[data + 6] << 16);
                height = 1 + (d[data + 7] | d[data + 8] << 8 | d[data + 9] << 16);
            }
            else if (chunk == "VP8L" && data + 5 <= end && d[data] == 0x2F)
            {
                int bits = d[data + 1] | d[data + 2] << 8 | d[data + 3] << 16 | d[data + 4] << 24;
                width = 1 + (bits & 0x3FFF);
                height = 1 + ((bits >> 14) & 0x3FFF);
            }
            else if (chunk == "VP8 " && data + 10 <= end && d[data + 3] == 0x9D && d[data + 4] == 0x01 && d[data + 5] == 0x2A)
            {
                width = (d[data + 6] | d[data + 7] << 8) & 0x3FFF;
                height = (d[data + 8] | d[data + 9] << 8) & 0x3FFF;
            }
            return width > 0 && height > 0;
        }

        /// <summary>
        /// Android's Bitmap.Compress encodes the pixels, but this writes only a header that carries
        /// the size. A JPEG gets a start-of-frame with no tables or scan, a WebP gets a VP8X chunk
        /// with no image data, and any other format gets PNG IHDR and IEND with no IDAT.
        /// </summary>
        public static byte[] Write(Bitmap.CompressFormat format, int width, int height)
        {
            var ms = new MemoryStream();
            if (format == Bitmap.CompressFormat.Jpeg)
            {
                ms.Write(new byte[] { 0xFF, 0xD8, 0xFF, 0xC0, 0x00, 0x11, 0x08,
                    (byte)(height >> 8), (byte)height, (byte)(width >> 8), (byte)width,
                    0x03, 0x01, 0x22, 0x00, 0x02, 0x11, 0x01, 0x03, 0x11, 0x01, 0xFF, 0xD9 });
            }
            else if (format == Bitmap.CompressFormat.Webp)
            {
                int w = width - 1, h = height - 1;
                ms.Write(Encoding.ASCII.GetBytes("RIFF"));
                ms.Write(new byte[] { 22, 0, 0, 0 });
                ms.Write(Encoding.ASCII.GetBytes("WEBPVP8X"));
                ms.Write(new byte[] { 10, 0, 0, 0, 0x10, 0, 0, 0,
                    (byte)w, (byte)(w >> 8), (byte)(w >> 16), (byte)h, (byte)(h >> 8), (byte)(h >> 16) });
            }
            else
            {
                ms.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A });
                var ihdr = new byte[13];
                PutBE32(ihdr, 0, width);
                PutBE32(ihdr, 4, height);
                ihdr[8] = 8;  // bit depth
                ihdr[9] = 6;  // RGBA
                PngChunk(ms, "IHDR", ihdr);
                PngChunk(ms, "IEND", new byte[0]);
            }
            return ms.ToArray();
        }

        static void PngChunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            PutBE32(head, 0, data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8; i++) crc = Crc(crc, head[i]);
            foreach (var b in data) crc = Crc(crc, b);
            var tail = new byte[4];
            PutBE32(tail, 0, (int)~crc);
            s.Write(tail, 0, 4);
        }

        static uint Crc(uint crc, byte b)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++)
                crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            return crc;
        }

        static int BE32(byte[] d, int i) => d[i] << 24 | d[i + 1] << 16 | d[i + 2] << 8 | d[i + 3];
        static int LE32(byte[] d, int i) => d[i] | d[i + 1] << 8 | d[i + 2] << 16 | d[i + 3] << 24;
        static string Ascii(byte[] d, int i, int n) => i + n <= d.Length ? Encoding.ASCII.GetString(d, i, n) : "";

        static void PutBE32(byte[] d, int i, int v)
        {
            d[i] = (byte)(v >> 24); d[i + 1] = (byte)(v >> 16); d[i + 2] = (byte)(v >> 8); d[i + 3] = (byte)v;
        }
    }
}
