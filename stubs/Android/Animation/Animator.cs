// Stand-in for Mono.Android's Android.Animation (Animator, ValueAnimator, ITimeInterpolator): nothing
// is drawn over time, so an animator reports its start, its last frame and its end at once.
using System;
using Android.Runtime;

namespace Android.Animation
{
    [Register("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
    public interface ITimeInterpolator : IJavaObject
    {
        float GetInterpolation(float input);
    }

    [Register("android/animation/Animator", DoNotGenerateAcw = true)]
    public abstract class Animator : Java.Lang.Object
    {
        protected Animator() { }

        protected Animator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler AnimationStart;
        public event EventHandler AnimationEnd;

        public virtual long Duration { get; private set; } = 300;

        public virtual bool IsRunning { get; private set; }

        public virtual Animator SetDuration(long duration)
        {
            if (duration < 0)
                throw new Java.Lang.IllegalArgumentException("Animators cannot have negative duration: " + duration);
            Duration = duration;
            return this;
        }

        public virtual void Start()
        {
            IsRunning = true;
            AnimationStart?.Invoke(this, EventArgs.Empty);
            OnLastFrame();
            IsRunning = false;
            AnimationEnd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Applies the animation's end state, between the start and the end reports.</summary>
        internal virtual void OnLastFrame() { }
    }

    [Register("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
    public class ValueAnimator : Animator
    {
        int[] intValues;

        public ValueAnimator() { }

        protected ValueAnimator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler<AnimatorUpdateEventArgs> Update;

        internal float AnimatedFraction { get; private set; }

        public static ValueAnimator OfInt(params int[] values)
        {
            if (values == null || values.Length == 0)
                throw new Java.Lang.IllegalArgumentException("values must not be empty");
            return new ValueAnimator { intValues = (int[])values.Clone() };
        }

        /// <summary>The value for the current fraction (first value before, last value after the run),
        /// boxed as a Java Integer; null when no values were set.</summary>
        public Java.Lang.Object AnimatedValue
        {
            get
            {
                if (intValues == null)
                    return null;
                return new Java.Lang.Integer(intValues[AnimatedFraction >= 1 ? intValues.Length - 1 : 0]);
            }
        }

        internal override void OnLastFrame()
        {
            AnimatedFraction = 1;
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
        }

        public class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation)
            {
                Animation = animation;
            }

            public ValueAnimator Animation { get; }
        }
    }

    /// <summary>The animator of a circular reveal (ViewAnimationUtils): it animates a clipping radius.</summary>
    internal sealed class RevealAnimator : Animator
    {
        public RevealAnimator(float startRadius, float endRadius)
        {
            StartRadius = startRadius;
            EndRadius = endRadius;
            Radius = startRadius;
        }

        public float StartRadius { get; }
        public float EndRadius { get; }
        public float Radius { get; private set; }

        internal override void OnLastFrame()
        {
            Radius = EndRadius;
        }
    }
}
