/*
 * Extends the manga collection list with a paging adapter, which gets this view as its controller,
 * and an optional index scroller for fast scrolling. Setting FastScrollEnabled creates the
 * scroller when it is turned on, and hides and drops it when it is turned off. While a scroller
 * exists, touches inside its area are intercepted and offered to it first. It is also drawn over
 * the list and resized with the view. Other touches pass through a gesture detector and then to
 * the base view.
 */
using Android.Content;
using TorraVex.Core.Services;
using Android.Util;
using Android.Views;

namespace TorraVex.Droid.Views.Fragments
{
    [Android.Runtime.Register("torravex.droid.views.fragments.PagingMangaCollectionRecyclerView")]
    public class PagingMangaCollectionRecyclerView : MangaCollectionRecyclerView
    {
        public PagingMangaCollectionRecyclerView(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public PagingMangaCollectionRecyclerView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle, new PagingMangaCollectionAdapter())
        {
            (Adapter as PagingMangaCollectionAdapter).Controller = this;

            _gestureDetector = new GestureDetector(Context, new RecyclerIndexerSimpleOnGestureListener(_indexScroller));

            // This is the default item context menu; the favorites fragment replaces it after its
            // view is created.
            ItemContextMenuResourceId = Resource.Menu.mangacollection_contextmenu;
        }

        private bool _fastScrollEnabled;
        private RecyclerViewIndexScroller _indexScroller;
        public bool FastScrollEnabled
        {
            get
            {
                return _fastScrollEnabled;
            }
            set
            {
                // Turning the flag on again keeps any existing scroller. Turning it off hides the
                // scroller before dropping it, so nothing is drawn or touched through it
                // afterwards.
                _fastScrollEnabled = value;

                if (_fastScrollEnabled)
                {
                    if (_indexScroller == null)
                    {
                        _indexScroller = new RecyclerViewIndexScroller(Context, this);
                    }
                }
                else
                {
                    if (_indexScroller != null)
                    {
                        _indexScroller.hide();
                        _indexScroller = null;
                    }
                }
            }
        }

        private GestureDetector _gestureDetector;

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (_indexScroller != null)
            {
                // When the scroller consumes a touch, the gesture detector and the list never see
                // it, so dragging the index does not also scroll the items.
                if (_indexScroller.onTouchEvent(e))
                {
                    return true;
                }
            }

            // simple tap detector
            if (_gestureDetector == null)
            {
                _gestureDetector = new GestureDetector(Context, new RecyclerIndexerSimpleOnGestureListener(_indexScroller));
            }

            // The detector's result is ignored, and the base handler still gets every event the
            // scroller did not consume.
            _gestureDetector.OnTouchEvent(e);

            return base.OnTouchEvent(e);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Handle fast scrollbar events
            if (_indexScroller != null)
            {
                // Claiming events inside the scroller's area sends the rest of the gesture to this
                // view's OnTouchEvent instead of to the item views.
                if (_indexScroller.contains(ev.GetX(), ev.GetY()))
                {
                    return true;
                }
            }

            return base.OnInterceptTouchEvent(ev);
        }

        public override void Draw(Android.Graphics.Canvas canvas)
        {
            // Drawing the scroller after base.Draw keeps it above the items.
            base.Draw(canvas);

            // Overlay index bar
            if (_indexScroller != null)
            {
                _indexScroller.draw(canvas);
            }
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            // Stretch scroller bar
            if (_indexScroller != null)
            {
                _indexScroller.onSizeChanged(w, h, oldw, oldh);
            }
        }
    }
}
