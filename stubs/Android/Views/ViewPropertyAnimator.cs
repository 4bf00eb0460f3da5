// Stand-in for Mono.Android's Android.Views.ViewPropertyAnimator and ViewAnimationUtils: there is
// nothing to animate on screen, so each property takes its end value at once and the start and end
// actions run at once.
using System;
using Android.Animation;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;

        internal ViewPropertyAnimator(View view)
        {
            this.view = view;
        }

        public long Duration { get; private set; } = 300;

        public ViewPropertyAnimator Alpha(float value)
        {
            view.Alpha = value;
            return this;
        }

        public ViewPropertyAnimator SetDuration(long duration)
        {
            if (duration < 0)
                throw new Java.Lang.IllegalArgumentException("Animators cannot have negative duration: " + duration);
            Duration = duration;
            return this;
        }

        public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable runnable)
        {
            runnable?.Run();
            return this;
        }
    }

    [Register("android/view/ViewAnimationUtils", DoNotGenerateAcw = true)]
    public sealed class ViewAnimationUtils : Java.Lang.Object
    {
        ViewAnimationUtils() { }

        /// <summary>An animator of the clipping circle's radius from startRadius to endRadius.</summary>
        public static Animator CreateCircularReveal(View view, int centerX, int centerY, float startRadius, float endRadius)
        {
            return new RevealAnimator(startRadius, endRadius);
        }
    }
}
