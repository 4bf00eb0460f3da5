// Stand-in for Mono.Android's Android.Graphics.Point, Rect and RectF.
using Android.Runtime;

namespace Android.Graphics
{
    /// <summary>
    /// Android's Point overrides equals to compare x and y, but this stub overrides only ToString
    /// and not Equals.
    /// </summary>
    [Register("android/graphics/Point", DoNotGenerateAcw = true)]
    public class Point : Java.Lang.Object
    {
        public Point() { }

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }
        public int Y { get; set; }

        public void Set(int x, int y)
        {
            X = x;
            Y = y;
        }

        public override string ToString() => "Point(" + X + ", " + Y + ")";
    }

    /// <summary>
    /// Android's Rect compares its four edges in equals and has many more members, such as
    /// Contains, Offset and Intersect, but this stub has only the edges, Width, Height, Set and
    /// ToString.
    /// </summary>
    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public sealed class Rect : Java.Lang.Object
    {
        public Rect() { }

        public Rect(int left, int top, int right, int bottom)
        {
            Set(left, top, right, bottom);
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public int Width() => Right - Left;
        public int Height() => Bottom - Top;

        public void Set(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public override string ToString() => "Rect(" + Left + ", " + Top + " - " + Right + ", " + Bottom + ")";
    }

    /// <summary>
    /// Like Point and Rect, this RectF does not override Equals, although Android's RectF compares
    /// its edges in equals.
    /// </summary>
    [Register("android/graphics/RectF", DoNotGenerateAcw = true)]
    public class RectF : Java.Lang.Object
    {
        public RectF() { }

        public RectF(float left, float top, float right, float bottom)
        {
            Set(left, top, right, bottom);
        }

        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }

        public float Width() => Right - Left;
        public float Height() => Bottom - Top;

        public void Set(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public override string ToString() => "RectF(" + Left + ", " + Top + ", " + Right + ", " + Bottom + ")";
    }
}
