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
                throw new ArgumentException("Animators cannot have negative duration: " + duration);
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
        float[] floatValues;
        int[] intValues;

        public ValueAnimator() { }

        protected ValueAnimator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler<AnimatorUpdateEventArgs> Update;

        // TODO(H2 Java.Lang.Integer/Float): public Java.Lang.Object AnimatedValue

        internal float AnimatedFraction { get; private set; }

        public static ValueAnimator OfInt(params int[] values)
        {
            return new ValueAnimator { intValues = (int[])values.Clone() };
        }

        internal static ValueAnimator OfFloat(params float[] values)
        {
            return new ValueAnimator { floatValues = (float[])values.Clone() };
        }

        internal object CurrentValue
        {
            get
            {
                if (intValues != null && intValues.Length > 0)
                    return intValues[AnimatedFraction >= 1 ? intValues.Length - 1 : 0];
                if (floatValues != null && floatValues.Length > 0)
                    return floatValues[AnimatedFraction >= 1 ? floatValues.Length - 1 : 0];
                return null;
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
}
