// Stand-in for the app's portal back end: the page, thumbnail, banner and avatar images, made at
// request time as small solid-colour PNGs (an 8-bit RGB image, one zlib-compressed IDAT chunk).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace PortalServer
{
    public static class Png
    {
        static readonly ConcurrentDictionary<string, byte[]> Cache = new ConcurrentDictionary<string, byte[]>();
        static readonly uint[] CrcTable = MakeCrcTable();

        /// <summary>The image for /img/{kind}/{name}: its size from the kind, its colour from the name.</summary>
        public static byte[] For(string kind, string name)
        {
            return Cache.GetOrAdd(kind + "/" + name, key => {
                int w, h;
                switch (kind)
                {
                    case "thumb": w = 60; h = 90; break;
                    case "page": w = 80; h = 120; break;
                    case "banner": w = 160; h = 60; break;
                    case "collection": w = 120; h = 60; break;
                    case "avatar": w = 32; h = 32; break;
                    default: w = 40; h = 40; break;
                }
                byte r, g, b;
                Colour(key, out r, out g, out b);
                return Solid(w, h, r, g, b);
            });
        }

        public static byte[] Solid(int width, int height, byte r, byte g, byte b)
        {
            var raw = new byte[height * (1 + 3 * width)];
            for (int y = 0, i = 0; y < height; y++)
            {
                raw[i++] = 0; // filter type: none
                for (int x = 0; x < width; x++)
                {
                    raw[i++] = r; raw[i++] = g; raw[i++] = b;
                }
            }
            byte[] idat;
            using (var z = new MemoryStream())
            {
                using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true))
                    zs.Write(raw, 0, raw.Length);
                idat = z.ToArray();
            }
            var header = new byte[13];
            WriteInt(header, 0, width);
            WriteInt(header, 4, height);
            header[8] = 8;  // bit depth
            header[9] = 2;  // colour type: RGB
            using (var png = new MemoryStream())
            {
                png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
                Chunk(png, "IHDR", header);
                Chunk(png, "IDAT", idat);
                Chunk(png, "IEND", new byte[0]);
                return png.ToArray();
            }
        }

        static void Colour(string key, out byte r, out byte g, out byte b)
        {
            uint hash = 2166136261;
            foreach (char c in key) hash = (hash ^ c) * 16777619;
            double hue = hash % 360, s = 0.45, v = 0.85;
            double c1 = v * s, x = c1 * (1 - Math.Abs(hue / 60 % 2 - 1)), m = v - c1;
            double[] rgb = hue < 60 ? new[] { c1, x, 0 } : hue < 120 ? new[] { x, c1, 0 } : hue < 180 ? new[] { 0, c1, x }
                : hue < 240 ? new[] { 0, x, c1 } : hue < 300 ? new[] { x, 0, c1 } : new[] { c1, 0, x };
            r = (byte)((rgb[0] + m) * 255); g = (byte)((rgb[1] + m) * 255); b = (byte)((rgb[2] + m) * 255);
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            WriteInt(head, 0, data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8; i++) crc = CrcTable[(crc ^ head[i]) & 0xFF] ^ (crc >> 8);
            foreach (byte d in data) crc = CrcTable[(crc ^ d) & 0xFF] ^ (crc >> 8);
            var tail = new byte[4];
            WriteInt(tail, 0, (int)(crc ^ 0xFFFFFFFF));
            s.Write(tail, 0, 4);
        }

        static void WriteInt(byte[] buffer, int offset, int value)
        {
            buffer[offset] = (byte)(value >> 24); buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8); buffer[offset + 3] = (byte)value;
        }

        static uint[] MakeCrcTable()
        {
            var table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
            return table;
        }
    }
}
