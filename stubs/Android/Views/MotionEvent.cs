// Stand-in for Mono.Android's Android.Views.MotionEvent and KeyEvent: input events that carry their
// action, time and (per pointer) id and position.
using System;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/InputEvent", DoNotGenerateAcw = true)]
    public abstract class InputEvent : Java.Lang.Object
    {
        internal InputEvent() { }
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed class MotionEvent : InputEvent
    {
        readonly int[] pointerIds;
        readonly float[] xs;
        readonly float[] ys;

        internal MotionEvent(long downTime, long eventTime, MotionEventActions action, int[] pointerIds, float[] xs, float[] ys)
        {
            DownTime = downTime;
            EventTime = eventTime;
            Action = action;
            this.pointerIds = pointerIds;
            this.xs = xs;
            this.ys = ys;
        }

        /// <summary>A one-pointer event, as the system builds for a tap.</summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
        {
            // The metaState argument is dropped in this stub, whereas Android keeps it as the
            // event's meta state; the single pointer gets id 0.
            return new MotionEvent(downTime, eventTime, action, new[] { 0 }, new[] { x }, new[] { y });
        }

        public long DownTime { get; }
        public long EventTime { get; }

        /// <summary>The action, with the pointer index packed in for PointerDown/PointerUp.</summary>
        public MotionEventActions Action { get; }

        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

        public int ActionIndex => (int)(Action & MotionEventActions.PointerIndexMask) >> (int)MotionEventActions.PointerIndexShift;

        public int PointerCount => pointerIds.Length;

        public int GetPointerId(int pointerIndex) => pointerIds[pointerIndex];

        public int FindPointerIndex(int pointerId) => Array.IndexOf(pointerIds, pointerId);

        public float GetX() => xs[0];

        public float GetY() => ys[0];

        public float GetX(int pointerIndex) => xs[pointerIndex];

        public float GetY(int pointerIndex) => ys[pointerIndex];

        public void OffsetLocation(float deltaX, float deltaY)
        {
            for (int i = 0; i < xs.Length; i++)
            {
                xs[i] += deltaX;
                ys[i] += deltaY;
            }
        }

        /// <summary>
        /// Does nothing in this stub; Android returns the event to a pool, after which it must not
        /// be used.
        /// </summary>
        public void Recycle() { }
    }

    [Flags]
    public enum MetaKeyStates
    {
        None = 0,
    }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : InputEvent
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public enum Keycode
    {
        Unknown = 0,
        Back = 4,
        Enter = 66,
        Search = 84,
    }
}
