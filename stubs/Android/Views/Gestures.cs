// Stand-in for Mono.Android's Android.Views.GestureDetector and ScaleGestureDetector: they turn the
// touch events they are fed into taps, double taps, scrolls and pinch-scales for their listeners.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/GestureDetector", DoNotGenerateAcw = true)]
    public class GestureDetector : Java.Lang.Object
    {
        /// <summary>
        /// Fixed pixel values here, where Android reads the slops and timeout from
        /// ViewConfiguration for the device.
        /// </summary>
        const int TouchSlop = 24;          // pixels a finger may move and still tap
        const int DoubleTapTimeout = 300;  // ms between a tap's lift and the next press
        const int DoubleTapSlop = 300;     // pixels between the two taps of a double tap

        readonly IOnGestureListener listener;
        readonly IOnDoubleTapListener doubleTapListener;
        MotionEvent currentDown;
        MotionEvent previousUp;
        bool isDoubleTapping;
        bool alwaysInTapRegion;
        float lastX, lastY;

        public GestureDetector(Context context, IOnGestureListener listener)
        {
            this.listener = listener ?? throw new ArgumentNullException(nameof(listener));
            doubleTapListener = listener as IOnDoubleTapListener;
        }

        /// <summary>
        /// OnShowPress, OnLongPress and OnFling are never called here, as no timers or velocity
        /// tracking run; Android calls all three.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent ev)
        {
            // Only the first pointer is read and PointerDown/PointerUp are ignored, where Android
            // follows the focus of all fingers.
            float x = ev.GetX(), y = ev.GetY();
            bool handled = false;
            switch (ev.ActionMasked)
            {
                case MotionEventActions.Down:
                    isDoubleTapping = false;
                    if (doubleTapListener != null && currentDown != null && previousUp != null && IsConsideredDoubleTap(currentDown, previousUp, ev))
                    {
                        isDoubleTapping = true;
                        handled |= doubleTapListener.OnDoubleTap(currentDown);
                        handled |= doubleTapListener.OnDoubleTapEvent(ev);
                    }
                    currentDown = Copy(ev);
                    alwaysInTapRegion = true;
                    lastX = x;
                    lastY = y;
                    handled |= listener.OnDown(ev);
                    break;
                case MotionEventActions.Move:
                    if (currentDown == null)
                        break;
                    if (isDoubleTapping)
                    {
                        handled |= doubleTapListener.OnDoubleTapEvent(ev);
                    }
                    else if (alwaysInTapRegion)
                    {
                        // A square box per axis, where Android compares the squared distance with
                        // the squared slop.
                        if (Math.Abs(x - currentDown.GetX()) > TouchSlop || Math.Abs(y - currentDown.GetY()) > TouchSlop)
                        {
                            alwaysInTapRegion = false;
                            handled = listener.OnScroll(currentDown, ev, lastX - x, lastY - y);
                            lastX = x;
                            lastY = y;
                        }
                    }
                    else
                    {
                        handled = listener.OnScroll(currentDown, ev, lastX - x, lastY - y);
                        lastX = x;
                        lastY = y;
                    }
                    break;
                case MotionEventActions.Up:
                    if (currentDown == null)
                        break;
                    if (isDoubleTapping)
                    {
                        handled |= doubleTapListener.OnDoubleTapEvent(ev);
                        previousUp = null;
                    }
                    else if (alwaysInTapRegion)
                    {
                        // Android sends OnSingleTapConfirmed only when no second press follows
                        // within the timeout; here the first tap of a double tap is confirmed as
                        // well.
                        handled = listener.OnSingleTapUp(ev);
                        // No timer runs here, so the tap is confirmed when the finger lifts.
                        if (doubleTapListener != null)
                            doubleTapListener.OnSingleTapConfirmed(ev);
                        previousUp = Copy(ev);
                    }
                    else
                    {
                        previousUp = null;
                    }
                    isDoubleTapping = false;
                    break;
                case MotionEventActions.Cancel:
                    currentDown = null;
                    previousUp = null;
                    isDoubleTapping = false;
                    break;
            }
            return handled;
        }

        static bool IsConsideredDoubleTap(MotionEvent firstDown, MotionEvent firstUp, MotionEvent secondDown)
        {
            long delta = secondDown.EventTime - firstUp.EventTime;
            // Android also rejects a second press that comes too soon after the lift.
            if (delta > DoubleTapTimeout || delta < 0)
                return false;
            float dx = firstDown.GetX() - secondDown.GetX(), dy = firstDown.GetY() - secondDown.GetY();
            return dx * dx + dy * dy < DoubleTapSlop * DoubleTapSlop;
        }

        static MotionEvent Copy(MotionEvent e)
        {
            return new MotionEvent(e.DownTime, e.EventTime, e.Action, new[] { e.GetPointerId(0) }, new[] { e.GetX() }, new[] { e.GetY() });
        }

        [Register("android/view/GestureDetector$OnGestureListener", "", "Android.Views.GestureDetector/IOnGestureListenerInvoker")]
        public interface IOnGestureListener : IJavaObject
        {
            bool OnDown(MotionEvent e);
            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
            void OnLongPress(MotionEvent e);
            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
            void OnShowPress(MotionEvent e);
            bool OnSingleTapUp(MotionEvent e);
        }

        [Register("android/view/GestureDetector$OnDoubleTapListener", "", "Android.Views.GestureDetector/IOnDoubleTapListenerInvoker")]
        public interface IOnDoubleTapListener : IJavaObject
        {
            bool OnDoubleTap(MotionEvent e);
            bool OnDoubleTapEvent(MotionEvent e);
            bool OnSingleTapConfirmed(MotionEvent e);
        }

        [Register("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
        public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
        {
            public virtual bool OnDown(MotionEvent e) => false;
            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
            public virtual void OnLongPress(MotionEvent e) { }
            public virtual bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
            public virtual void OnShowPress(MotionEvent e) { }
            public virtual bool OnSingleTapUp(MotionEvent e) => false;
            public virtual bool OnDoubleTap(MotionEvent e) => false;
            public virtual bool OnDoubleTapEvent(MotionEvent e) => false;
            public virtual bool OnSingleTapConfirmed(MotionEvent e) => false;
        }
    }

    [Register("android/view/ScaleGestureDetector", DoNotGenerateAcw = true)]
    public class ScaleGestureDetector : Java.Lang.Object
    {
        readonly IOnScaleGestureListener listener;
        float previousSpan = 1, currentSpan = 1;

        public ScaleGestureDetector(Context context, IOnScaleGestureListener listener)
        {
            this.listener = listener ?? throw new ArgumentNullException(nameof(listener));
        }

        public bool IsInProgress { get; private set; }
        public float FocusX { get; private set; }
        public float FocusY { get; private set; }
        public float ScaleFactor => previousSpan > 0 ? currentSpan / previousSpan : 1f;

        /// <summary>Two or more fingers pinch: the span between them sets the scale factor, their
        /// average position the focus.</summary>
        public virtual bool OnTouchEvent(MotionEvent ev)
        {
            var action = ev.ActionMasked;
            bool ending = action == MotionEventActions.Up || action == MotionEventActions.Cancel || action == MotionEventActions.PointerUp;
            if (action == MotionEventActions.Down || ending)
            {
                if (IsInProgress)
                {
                    listener.OnScaleEnd(this);
                    IsInProgress = false;
                }
                if (action != MotionEventActions.PointerUp || ev.PointerCount <= 2)
                    return true;
            }

            int skip = action == MotionEventActions.PointerUp ? ev.ActionIndex : -1;
            int count = 0;
            float sumX = 0, sumY = 0;
            for (int i = 0; i < ev.PointerCount; i++)
            {
                if (i == skip) continue;
                sumX += ev.GetX(i);
                sumY += ev.GetY(i);
                count++;
            }
            if (count < 2)
                return true;
            FocusX = sumX / count;
            FocusY = sumY / count;
            float dev = 0;
            for (int i = 0; i < ev.PointerCount; i++)
            {
                if (i == skip) continue;
                dev += (float)Math.Sqrt(Math.Pow(ev.GetX(i) - FocusX, 2) + Math.Pow(ev.GetY(i) - FocusY, 2));
            }
            // Android averages the x and y distances separately and joins them by hypotenuse, so
            // spans here differ somewhat from Android's.
            float span = dev / count * 2;

            // Begins with any two fingers, without Android's minimum span and span slop.
            if (!IsInProgress)
            {
                previousSpan = currentSpan = span;
                IsInProgress = listener.OnScaleBegin(this);
            }
            else if (action == MotionEventActions.Move)
            {
                currentSpan = span;
                if (listener.OnScale(this))
                    previousSpan = currentSpan;
            }
            return true;
        }

        [Register("android/view/ScaleGestureDetector$OnScaleGestureListener", "", "Android.Views.ScaleGestureDetector/IOnScaleGestureListenerInvoker")]
        public interface IOnScaleGestureListener : IJavaObject
        {
            bool OnScale(ScaleGestureDetector detector);
            bool OnScaleBegin(ScaleGestureDetector detector);
            void OnScaleEnd(ScaleGestureDetector detector);
        }

        [Register("android/view/ScaleGestureDetector$SimpleOnScaleGestureListener", DoNotGenerateAcw = true)]
        public class SimpleOnScaleGestureListener : Java.Lang.Object, IOnScaleGestureListener
        {
            public virtual bool OnScale(ScaleGestureDetector detector) => false;
            public virtual bool OnScaleBegin(ScaleGestureDetector detector) => true;
            public virtual void OnScaleEnd(ScaleGestureDetector detector) { }
        }
    }
}
