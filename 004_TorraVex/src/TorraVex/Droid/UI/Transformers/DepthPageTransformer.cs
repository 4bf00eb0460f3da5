using Android.Support.V4.View;
using Android.Views;
using System;

namespace TorraVex.Droid.UI.Transformers
{
    public class DepthPageTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        /// <summary>
        /// Smallest scale a page reaches when fully off-screen to the right; position 0.5 gives
        /// 0.75 + 0.25 * 0.5 = 0.875.
        /// </summary>
        private static float MIN_SCALE = 0.75f;

        public void TransformPage(View page, float position)
        {
            var pageWidth = page.Width;

            if (position < -1)
            { // [-Infinity,-1)
                // This page is way off-screen to the left.
                page.Alpha = 0;

            }
            else if (position <= 0)
            { // [-1,0]

                // Use the default slide transition when moving to the left page
                page.Alpha = 1;
                // Resets values a page may still carry from when it sat on the right, since views
                // are reused as they scroll.
                page.TranslationX = 0;
                page.ScaleX = 1;
                page.ScaleY = 1;

            }
            else if (position <= 1)
            { // (0,1]

                // Fade the page out.
                page.Alpha = 1 - position;

                // Counteract the default slide transition
                page.TranslationX = pageWidth * -position;

                // Scale the page down (between MIN_SCALE and 1)
                var scaleFactor = MIN_SCALE + (1 - MIN_SCALE) * (1 - Math.Abs(position));
                // Applied to both axes so the page shrinks without distorting.
                page.ScaleX = scaleFactor;
                page.ScaleY = scaleFactor;

            }
            else
            { // (1,+Infinity]
                // This page is way off-screen to the right.
                page.Alpha = 0;
            }
        }
    }
}
