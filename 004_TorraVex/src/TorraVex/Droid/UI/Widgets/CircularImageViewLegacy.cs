/*
 * Builds a bitmap the size of the view and draws a single circle on it with the paint inherited as
 * mPaint.
 */
using System;
using Android.Graphics;
using Android.Util;

namespace TorraVex.Droid.UI.Widgets
{
    public class CircularImageViewLegacy : BaseImageView
    {
        public CircularImageViewLegacy(Android.Content.Context context) : base(context) { }
        public CircularImageViewLegacy(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CircularImageViewLegacy(Android.Content.Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        /// <summary>
        /// The radius is half the shorter side and the center is (radius, radius), so a 200x120
        /// view gets a circle of radius 60 at (60, 60) in its top-left corner.
        /// </summary>
        public override Bitmap GetBitmap()
        {
            var bitmap = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888);
            var canvasTemp = new Canvas(bitmap);
            var w = Math.Min(Width, Height) / 2;
            canvasTemp.DrawCircle(w, w, w, mPaint);

            return bitmap;
        }
    }
}
