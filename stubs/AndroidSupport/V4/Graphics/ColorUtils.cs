// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.Graphics.ColorUtils and
// Graphics.Drawable.DrawableCompat. Colours are ARGB ints; tints only change drawing, which draws
// nothing here, so DrawableCompat keeps the drawable as it is.
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;

namespace Android.Support.V4.Graphics
{
    [Register("android/support/v4/graphics/ColorUtils", DoNotGenerateAcw = true)]
    public static class ColorUtils
    {
        /// <summary>The foreground colour drawn over the background colour (source-over).</summary>
        public static int CompositeColors(int foreground, int background)
        {
            int fa = (foreground >> 24) & 0xff, ba = (background >> 24) & 0xff;
            int a = 0xff - (0xff - ba) * (0xff - fa) / 0xff;
            int Mix(int shift)
            {
                if (a == 0)
                    return 0;
                int f = (foreground >> shift) & 0xff, b = (background >> shift) & 0xff;
                return (0xff * f * fa + b * ba * (0xff - fa)) / (a * 0xff);
            }
            return (a << 24) | (Mix(16) << 16) | (Mix(8) << 8) | Mix(0);
        }
    }
}

namespace Android.Support.V4.Graphics.Drawable
{
    [Register("android/support/v4/graphics/drawable/DrawableCompat", DoNotGenerateAcw = true)]
    public static class DrawableCompat
    {
        public static Android.Graphics.Drawables.Drawable Wrap(Android.Graphics.Drawables.Drawable drawable) => drawable;

        public static void SetTintList(Android.Graphics.Drawables.Drawable drawable, ColorStateList tint) { }

        public static void SetTintMode(Android.Graphics.Drawables.Drawable drawable, PorterDuff.Mode tintMode) { }
    }
}
