// Stand-in for Mono.Android's Android.Graphics.Paint: keeps its drawing settings; text metrics are
// estimated from the text size (no font engine).
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public class Paint : Java.Lang.Object
    {
        Color color = Color.Black;

        public Paint() { }

        public bool AntiAlias { get; set; }

        public Color Color
        {
            get => color;
            set => color = value;
        }

        public int Alpha
        {
            get => color.A;
            set => color.A = (byte)Math.Max(0, Math.Min(255, value));
        }

        public float TextSize { get; set; } = 12f;
        internal Typeface Typeface { get; private set; }
        internal Shader Shader { get; private set; }
        internal ColorFilter ColorFilter { get; private set; }
        internal Xfermode Xfermode { get; private set; }

        public Typeface SetTypeface(Typeface typeface)
        {
            Typeface = typeface;
            return typeface;
        }

        public Shader SetShader(Shader shader)
        {
            Shader = shader;
            return shader;
        }

        public ColorFilter SetColorFilter(ColorFilter filter)
        {
            ColorFilter = filter;
            return filter;
        }

        public Xfermode SetXfermode(Xfermode xfermode)
        {
            Xfermode = xfermode;
            return xfermode;
        }

        // Typical Roboto proportions: ascent above the baseline (negative), descent below it.
        public float Ascent() => -0.928f * TextSize;

        public float Descent() => 0.244f * TextSize;

        /// <summary>
        /// Every character counts as 0.55 of the text size (size 12, "abc" gives 0.55 × 12 × 3 =
        /// 19.8), and null gives 0, unlike Android, which measures the font's glyph widths and
        /// throws on null text.
        /// </summary>
        public float MeasureText(string text) => text == null ? 0 : 0.55f * TextSize * text.Length;
    }

    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public class Typeface : Java.Lang.Object
    {
        Typeface(string family, TypefaceStyle style)
        {
            Family = family;
            Style = style;
        }

        internal string Family { get; }
        internal TypefaceStyle Style { get; }

        /// <summary>A typeface from a font file in the app's assets (the file must exist); the stand-in
        /// keeps the file's path as its family.</summary>
        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path)
        {
            if (mgr == null || path == null)
                throw new ArgumentNullException(mgr == null ? nameof(mgr) : nameof(path));
            using (mgr.Open(path))
                return new Typeface(path, TypefaceStyle.Normal);
        }

        /// <summary>The given family in the given style.</summary>
        internal static Typeface Create(Typeface family, TypefaceStyle style)
        {
            return new Typeface(family?.Family ?? "sans-serif", style);
        }
    }

    [Flags]
    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    [Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
    public class ColorFilter : Java.Lang.Object
    {
    }

    [Register("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        internal Color Color { get; }
        internal PorterDuff.Mode Mode { get; }
    }

    [Register("android/graphics/ColorMatrixColorFilter", DoNotGenerateAcw = true)]
    public class ColorMatrixColorFilter : ColorFilter
    {
        public ColorMatrixColorFilter(ColorMatrix matrix)
        {
            Matrix = new ColorMatrix(matrix);
        }

        internal ColorMatrix Matrix { get; }
    }

    [Register("android/graphics/ColorMatrix", DoNotGenerateAcw = true)]
    public class ColorMatrix : Java.Lang.Object
    {
        // 4x5 row-major: R, G, B, A rows, each with R, G, B, A factors and an offset.
        readonly float[] m = new float[20];

        public ColorMatrix()
        {
            Reset();
        }

        internal ColorMatrix(ColorMatrix src)
        {
            Array.Copy(src.m, m, 20);
        }

        internal float this[int index] => m[index];

        void Reset()
        {
            Array.Clear(m, 0, 20);
            m[0] = m[6] = m[12] = m[18] = 1;
        }

        /// <summary>0 maps to grey, 1 is the identity (luminance weights 0.213, 0.715, 0.072).</summary>
        public void SetSaturation(float sat)
        {
            Reset();
            float invSat = 1 - sat;
            float r = 0.213f * invSat, g = 0.715f * invSat, b = 0.072f * invSat;
            m[0] = r + sat; m[1] = g; m[2] = b;
            m[5] = r; m[6] = g + sat; m[7] = b;
            m[10] = r; m[11] = g; m[12] = b + sat;
        }
    }

    [Register("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
    public class PorterDuff : Java.Lang.Object
    {
        [Register("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
        public sealed class Mode : Java.Lang.Enum
        {
            Mode(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
            }

            internal string Name { get; }

            /// <summary>
            /// Only three of Android's Porter-Duff modes exist here; each is a fixed instance with
            /// no Java handle.
            /// </summary>
            public static Mode SrcIn { get; } = new Mode("SRC_IN");
            public static Mode SrcAtop { get; } = new Mode("SRC_ATOP");
            public static Mode DstIn { get; } = new Mode("DST_IN");

            public override string ToString() => Name;
        }
    }

    [Register("android/graphics/Xfermode", DoNotGenerateAcw = true)]
    public class Xfermode : Java.Lang.Object
    {
    }

    [Register("android/graphics/PorterDuffXfermode", DoNotGenerateAcw = true)]
    public class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode)
        {
            Mode = mode;
        }

        internal PorterDuff.Mode Mode { get; }
    }

    [Register("android/graphics/Shader", DoNotGenerateAcw = true)]
    public class Shader : Java.Lang.Object
    {
        internal Matrix LocalMatrix { get; private set; } = new Matrix();

        public void SetLocalMatrix(Matrix matrix)
        {
            LocalMatrix = new Matrix(matrix ?? new Matrix());
        }

        [Register("android/graphics/Shader$TileMode", DoNotGenerateAcw = true)]
        public sealed class TileMode : Java.Lang.Enum
        {
            TileMode(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
            }

            internal string Name { get; }

            /// <summary>
            /// Clamp is the only tile mode here; Android also has Repeat and Mirror.
            /// </summary>
            public static TileMode Clamp { get; } = new TileMode("CLAMP");

            public override string ToString() => Name;
        }
    }

    [Register("android/graphics/BitmapShader", DoNotGenerateAcw = true)]
    public class BitmapShader : Shader
    {
        public BitmapShader(Bitmap bitmap, TileMode tileX, TileMode tileY)
        {
            Bitmap = bitmap;
            TileX = tileX;
            TileY = tileY;
        }

        internal Bitmap Bitmap { get; }
        internal TileMode TileX { get; }
        internal TileMode TileY { get; }
    }
}
