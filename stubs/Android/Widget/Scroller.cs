// Stand-in for Mono.Android's Android.Widget.Scroller: works out scroll positions over time from the
// start position, distance and duration given to StartScroll.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Widget
{
    [Register("android/widget/Scroller", DoNotGenerateAcw = true)]
    public class Scroller : Java.Lang.Object
    {
        const int DefaultDuration = 250;

        readonly IInterpolator interpolator;
        long startTime;

        public Scroller(Context context) : this(context, null) { }

        public Scroller(Context context, IInterpolator interpolator) : this(context, interpolator, true) { }

        public Scroller(Context context, IInterpolator interpolator, bool flywheel)
        {
            // flywheel is ignored. On Android it only affects flings, and this stub has none.
            this.interpolator = interpolator;
            IsFinished = true;
        }

        public bool IsFinished { get; private set; }
        internal int StartX { get; private set; }
        internal int StartY { get; private set; }
        internal int FinalX { get; private set; }
        internal int FinalY { get; private set; }
        public int CurrX { get; private set; }
        public int CurrY { get; private set; }
        public int Duration { get; private set; }

        public void StartScroll(int startX, int startY, int dx, int dy)
        {
            StartScroll(startX, startY, dx, dy, DefaultDuration);
        }

        public virtual void StartScroll(int startX, int startY, int dx, int dy, int duration)
        {
            IsFinished = false;
            Duration = duration;
            startTime = Environment.TickCount64;
            StartX = CurrX = startX;
            StartY = CurrY = startY;
            FinalX = startX + dx;
            FinalY = startY + dy;
        }

        /// <summary>Moves CurrX/CurrY to where the scroll is now; false once it has finished.</summary>
        public bool ComputeScrollOffset()
        {
            if (IsFinished)
                return false;
            long elapsed = Environment.TickCount64 - startTime;
            if (elapsed >= Duration)
            {
                CurrX = FinalX;
                CurrY = FinalY;
                IsFinished = true;
                return true;
            }
            float t = (float)elapsed / Duration;
            // With no interpolator this stub eases out by the curve 1 - (1 - t)², so t 0.5 gives
            // 0.75, and a scroll from 0 to 200 is at 150. Android's Scroller uses a viscous-fluid
            // curve instead.
            t = interpolator != null ? interpolator.GetInterpolation(t) : 1f - (1f - t) * (1f - t);
            CurrX = StartX + (int)Math.Round(t * (FinalX - StartX));
            CurrY = StartY + (int)Math.Round(t * (FinalY - StartY));
            return true;
        }
    }
}
