// Stand-in for the UK.CO.Senab.Photoview (PhotoView) binding: an ImageView that zooms. The
// attacher keeps the zoom scale between its minimum, medium and maximum levels: pinches scale it,
// a double tap steps through the levels, and letting go below the minimum returns to it. There is
// no drawing here, so the scale is state only.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace UK.CO.Senab.Photoview
{
    [Register("uk/co/senab/photoview/PhotoView", DoNotGenerateAcw = true)]
    public class PhotoView : ImageView
    {
        PhotoViewAttacher attacher;

        public PhotoView(Context context) : this(context, null) { }

        public PhotoView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // The library's PhotoView also sets the view's scale type to Matrix before making its
            // attacher; that is not done here.
            attacher = new PhotoViewAttacher(this);
        }

        protected PhotoView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override void SetImageDrawable(Drawable drawable)
        {
            base.SetImageDrawable(drawable);
            attacher?.Update();
        }
    }

    [Register("uk/co/senab/photoview/PhotoViewAttacher", DoNotGenerateAcw = true)]
    public class PhotoViewAttacher : Java.Lang.Object, View.IOnTouchListener
    {
        ImageView imageView;
        readonly GestureDetector gestureDetector;
        readonly ScaleGestureDetector scaleDetector;
        GestureDetector.IOnDoubleTapListener doubleTapListener;
        float minimumScale = 1f, mediumScale = 1.75f, maximumScale = 3f;
        bool zoomable = true;

        public PhotoViewAttacher(ImageView imageView)
        {
            this.imageView = imageView;
            imageView.SetOnTouchListener(this);
            doubleTapListener = new DefaultOnDoubleTapListener(this);
            gestureDetector = new GestureDetector(imageView.Context, new Gestures(this));
            scaleDetector = new ScaleGestureDetector(imageView.Context, new Pinch(this));
        }

        protected PhotoViewAttacher(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public float Scale { get; private set; } = 1f;

        public float MinimumScale => minimumScale;

        public float MediumScale => mediumScale;

        public float MaximumScale => maximumScale;

        public void SetZoomable(bool zoomable)
        {
            this.zoomable = zoomable;
            Update();
        }

        public void SetScaleLevels(float minimumScale, float mediumScale, float maximumScale)
        {
            if (!(minimumScale < mediumScale && mediumScale < maximumScale))
                throw new ArgumentException("Minimum zoom has to be less than Medium zoom, and Medium zoom has to be less than Maximum zoom");
            this.minimumScale = minimumScale;
            this.mediumScale = mediumScale;
            this.maximumScale = maximumScale;
        }

        public void SetScale(float scale, bool animate) => SetScale(scale, 0, 0, animate);

        /// <summary>Zooms to the scale (about the focal point); a scale outside the levels is ignored.</summary>
        public void SetScale(float scale, float focalX, float focalY, bool animate)
        {
            if (scale < minimumScale || scale > maximumScale)
                return;
            // The focal point and animate are ignored, and the scale is set at once. When animate
            // is true, the library instead posts an animated zoom about the focal point.
            Scale = scale;
        }

        public void SetOnDoubleTapListener(GestureDetector.IOnDoubleTapListener newOnDoubleTapListener)
        {
            doubleTapListener = newOnDoubleTapListener ?? new DefaultOnDoubleTapListener(this);
        }

        /// <summary>A pinch by the factor about the focus.</summary>
        public virtual void OnScale(float scaleFactor, float focusX, float focusY)
        {
            if (Scale < maximumScale || scaleFactor < 1f)
                Scale *= scaleFactor;
        }

        public virtual bool OnTouch(View v, MotionEvent ev)
        {
            // The library also returns false when the image view has no drawable. Here only a
            // disabled zoom or a cleaned-up attacher stops the handling.
            if (!zoomable || imageView == null)
                return false;
            bool handled = scaleDetector.OnTouchEvent(ev);
            handled |= gestureDetector.OnTouchEvent(ev);
            if ((ev.Action == MotionEventActions.Up || ev.Action == MotionEventActions.Cancel) && Scale < minimumScale)
                Scale = minimumScale;
            return handled;
        }

        /// <summary>The image changed: the zoom starts again from the whole image.</summary>
        public void Update() => Scale = 1f;

        public void Cleanup()
        {
            imageView?.SetOnTouchListener(null);
            imageView = null;
        }

        /// <summary>Hands the detected double taps to the current double-tap listener.</summary>
        sealed class Gestures : GestureDetector.SimpleOnGestureListener
        {
            readonly PhotoViewAttacher attacher;

            public Gestures(PhotoViewAttacher attacher)
            {
                this.attacher = attacher;
            }

            public override bool OnDoubleTap(MotionEvent e) => attacher.doubleTapListener.OnDoubleTap(e);

            public override bool OnDoubleTapEvent(MotionEvent e) => attacher.doubleTapListener.OnDoubleTapEvent(e);

            public override bool OnSingleTapConfirmed(MotionEvent e) => attacher.doubleTapListener.OnSingleTapConfirmed(e);
        }

        /// <summary>Hands the detected pinches to OnScale.</summary>
        sealed class Pinch : ScaleGestureDetector.SimpleOnScaleGestureListener
        {
            readonly PhotoViewAttacher attacher;

            public Pinch(PhotoViewAttacher attacher)
            {
                this.attacher = attacher;
            }

            public override bool OnScale(ScaleGestureDetector detector)
            {
                attacher.OnScale(detector.ScaleFactor, detector.FocusX, detector.FocusY);
                return true;
            }
        }

        public class ScaleChangeEventArgs : EventArgs
        {
            public ScaleChangeEventArgs(float p0, float p1, float p2)
            {
                P0 = p0;
                P1 = p1;
                P2 = p2;
            }

            /// <summary>The scale factor; P1 and P2 are the focus.</summary>
            public float P0 { get; }
            public float P1 { get; }
            public float P2 { get; }
        }
    }

    /// <summary>Double taps step the zoom: to medium, then maximum, then back to minimum.</summary>
    [Register("uk/co/senab/photoview/DefaultOnDoubleTapListener", DoNotGenerateAcw = true)]
    public class DefaultOnDoubleTapListener : Java.Lang.Object, GestureDetector.IOnDoubleTapListener
    {
        readonly PhotoViewAttacher photoViewAttacher;

        public DefaultOnDoubleTapListener(PhotoViewAttacher photoViewAttacher)
        {
            this.photoViewAttacher = photoViewAttacher;
        }

        public virtual bool OnDoubleTap(MotionEvent ev)
        {
            if (photoViewAttacher == null)
                return false;
            float scale = photoViewAttacher.Scale;
            float next = scale < photoViewAttacher.MediumScale ? photoViewAttacher.MediumScale
                : scale < photoViewAttacher.MaximumScale ? photoViewAttacher.MaximumScale
                : photoViewAttacher.MinimumScale;
            photoViewAttacher.SetScale(next, ev.GetX(), ev.GetY(), true);
            return true;
        }

        public virtual bool OnDoubleTapEvent(MotionEvent e) => false;

        public virtual bool OnSingleTapConfirmed(MotionEvent e) => false;
    }
}
