// Stand-in for Mono.Android's Android.Views.Animations (Animation, TranslateAnimation, AnimationUtils,
// IInterpolator and the accelerate/decelerate interpolators): nothing moves on screen, so a started
// animation reports its start and its end at once (one that repeats forever never ends).
using System;
using System.Xml.Linq;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Views.Animations
{
    [Register("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
    public interface IInterpolator : ITimeInterpolator
    {
    }

    [Register("android/view/animation/AccelerateInterpolator", DoNotGenerateAcw = true)]
    public class AccelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        public AccelerateInterpolator() { }

        public virtual float GetInterpolation(float input) => input * input;
    }

    [Register("android/view/animation/DecelerateInterpolator", DoNotGenerateAcw = true)]
    public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        public DecelerateInterpolator() { }

        public virtual float GetInterpolation(float input) => 1f - (1f - input) * (1f - input);
    }

    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public abstract class Animation : Java.Lang.Object
    {
        protected Animation() { }

        public long Duration { get; set; }

        public event EventHandler<AnimationStartEventArgs> AnimationStart;
        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        /// <summary>True for an animation that repeats forever: it starts and never ends.</summary>
        internal bool RepeatsForever { get; set; }

        /// <summary>Runs the animation on a view (View.StartAnimation): start, then end, at once.</summary>
        internal void Run()
        {
            AnimationStart?.Invoke(this, new AnimationStartEventArgs(this));
            if (!RepeatsForever)
                AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
        }

        public class AnimationStartEventArgs : EventArgs
        {
            public AnimationStartEventArgs(Animation animation)
            {
                Animation = animation;
            }

            public Animation Animation { get; }
        }

        public class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation)
            {
                Animation = animation;
            }

            public Animation Animation { get; }
        }
    }

    [Register("android/view/animation/TranslateAnimation", DoNotGenerateAcw = true)]
    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
        {
            FromXDelta = fromXDelta;
            ToXDelta = toXDelta;
            FromYDelta = fromYDelta;
            ToYDelta = toYDelta;
        }

        internal float FromXDelta { get; }
        internal float ToXDelta { get; }
        internal float FromYDelta { get; }
        internal float ToYDelta { get; }
    }

    /// <summary>An animation loaded from an anim resource; it keeps the resource id, and whether the
    /// app's anim file has it repeat forever (android:repeatCount="infinite").</summary>
    internal sealed class ResourceAnimation : Animation
    {
        public ResourceAnimation(int resourceId)
        {
            ResourceId = resourceId;
            var entry = ResourceTable.GetEntry(resourceId);
            var path = entry == null || entry.IsAndroid ? null : AppFiles.FindResourceFile("anim", entry.Name);
            if (path == null)
                return;
            var repeat = (string)XDocument.Load(path).Root.Attribute(XName.Get("repeatCount", ResourceTable.AndroidNamespace));
            RepeatsForever = repeat == "infinite" || repeat == "-1";
        }

        public int ResourceId { get; }
    }

    [Register("android/view/animation/AnimationUtils", DoNotGenerateAcw = true)]
    public class AnimationUtils : Java.Lang.Object
    {
        /// <summary>The animation of an anim resource (the stand-in keeps only its id).</summary>
        public static Animation LoadAnimation(Context context, int id)
        {
            return new ResourceAnimation(id);
        }
    }
}
