using Android.Views;

namespace TorraVex.Droid
{
    /// <summary>
    /// A fling over the list brings its section index into view; the index fades out again by
    /// itself. A null scroller (fast scroll off) does nothing.
    /// </summary>
    public class RecyclerIndexerSimpleOnGestureListener : GestureDetector.SimpleOnGestureListener
    {
        readonly RecyclerViewIndexScroller _scroller;

        public RecyclerIndexerSimpleOnGestureListener(RecyclerViewIndexScroller scroller)
        {
            _scroller = scroller;
        }

        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            if (_scroller != null)
                _scroller.show();
            return base.OnFling(e1, e2, velocityX, velocityY);
        }
    }
}
