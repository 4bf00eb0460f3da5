/*
 * Scroller that scales the duration of each five-argument StartScroll call by
 * ScrollDurationFactor. Every constructor sets the factor to 1.0, so timing is unchanged until it
 * is set.
 */
using Android.Content;
using Android.Views.Animations;
using Android.Widget;

namespace TorraVex.Droid.UI.Views
{
    public class ScrollerCustomDuration : Scroller
    {
        private float mScrollFactor;

        public ScrollerCustomDuration(Context context)
            : base(context)
        { 
            ScrollDurationFactor = 1.0f;
        }

        public ScrollerCustomDuration(Context context, IInterpolator interpolator)
            : base(context, interpolator)
        { 
            ScrollDurationFactor = 1.0f;
        }

        public ScrollerCustomDuration(Context context, IInterpolator interpolator, bool flywheel)
            : base(context, interpolator, flywheel)
        {  
            ScrollDurationFactor = 1.0f;
        }

        public float ScrollDurationFactor
        {
            get
            {
                return this.mScrollFactor;
            }
            set
            {
                this.mScrollFactor = value;
            }
        }

        public override void StartScroll(int startX, int startY, int dx, int dy, int duration)
        {
            // The scaled time is truncated to an int, e.g. 250 ms becomes 500 at factor 2 and 125
            // at factor 0.5.
            base.StartScroll(startX, startY, dx, dy, (int)(duration * this.ScrollDurationFactor));
        }
    }
}
