// Stand-in for Mono.Android's Android.Graphics.Color: an ARGB colour value.
using System;

namespace Android.Graphics
{
    public struct Color : IEquatable<Color>
    {
        int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public Color(byte r, byte g, byte b) : this(r, g, b, (byte)255) { }

        public Color(byte r, byte g, byte b, byte a)
        {
            argb = a << 24 | r << 16 | g << 8 | b;
        }

        public Color(int r, int g, int b) : this(r, g, b, 255) { }

        public Color(int r, int g, int b, int a) : this((byte)r, (byte)g, (byte)b, (byte)a) { }

        public byte A
        {
            get => (byte)(argb >> 24);
            set => argb = (argb & 0x00FFFFFF) | value << 24;
        }

        public byte R
        {
            get => (byte)(argb >> 16);
            set => argb = (int)((uint)argb & 0xFF00FFFF) | value << 16;
        }

        public byte G
        {
            get => (byte)(argb >> 8);
            set => argb = (int)((uint)argb & 0xFFFF00FF) | value << 8;
        }

        public byte B
        {
            get => (byte)argb;
            set => argb = (int)((uint)argb & 0xFFFFFF00) | value;
        }

        public int ToArgb() => argb;

        /// <summary>
        /// Only Black, White and Transparent are defined in this stub, unlike Xamarin's Color,
        /// which also has the full set of named colours.
        /// </summary>
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Transparent => new Color(0);

        public static implicit operator int(Color color) => color.argb;

        public static bool operator ==(Color a, Color b) => a.argb == b.argb;
        public static bool operator !=(Color a, Color b) => a.argb != b.argb;

        public bool Equals(Color other) => argb == other.argb;
        public override bool Equals(object obj) => obj is Color c && c.argb == argb;
        public override int GetHashCode() => argb;
        public override string ToString() => string.Format("Color [A={0}, R={1}, G={2}, B={3}]", A, R, G, B);
    }
}
