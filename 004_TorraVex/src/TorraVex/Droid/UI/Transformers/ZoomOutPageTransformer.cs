using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

using Android.Support.V4.View;

using AViews = Android.Views;

namespace TorraVex.Droid.UI.Transformers
{
    /// <summary>
    /// Page transform that shrinks and fades pages as they move away from the centre.
    /// </summary>
    public class ZoomOutPageTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        /// <summary>
        /// Pages never shrink below 85% of their size or fade below half opacity.
        /// </summary>
        private static float MIN_SCALE = 0.85f;
        private static float MIN_ALPHA = 0.5f;

        public void TransformPage(AViews.View page, float position)
        {
            int pageWidth = page.Width;
            int pageHeight = page.Height;

            if (position < -1)
            { // [-Infinity,-1)
              // This page is way off-screen to the left.
                page.Alpha = 0;

            }
            else if (position <= 1)
            { // [-1,1]
                // Modify the default slide transition to shrink the page as well
                float scaleFactor = (float)System.Math.Max(MIN_SCALE, 1 - System.Math.Abs(position));
                // Half the height or width lost by scaling; at 0.85 scale a 1000 px tall page
                // loses 75 px on each side.
                float vertMargin = pageHeight * (1 - scaleFactor) / 2;
                float horzMargin = pageWidth * (1 - scaleFactor) / 2;
                // Shifts the shrunk page back toward the centre so neighbouring pages stay close.
                if (position < 0)
                {
                    page.TranslationX = horzMargin - vertMargin / 2;
                }
                else
                {
                    page.TranslationX = -horzMargin + vertMargin / 2;
                }

                // Scale the page down (between MIN_SCALE and 1)
                page.ScaleX = scaleFactor;
                // Scaling happens around the view pivot, by default its centre.
                page.ScaleY = scaleFactor;

                // Fade the page relative to its size.
                page.Alpha = MIN_ALPHA + (scaleFactor - MIN_SCALE) / (1 - MIN_SCALE) * (1 - MIN_ALPHA);

            }
            else
            { // (1,+Infinity]
                // This page is way off-screen to the right.
                page.Alpha = 0;
            }
        }
    }
}
