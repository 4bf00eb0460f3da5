/*
 * Draws a fading letter bar along the right edge of a RecyclerView and scrolls the list as the
 * user touches or drags along it. The host view must forward size changes, drawing and touch
 * events to the scroller. Each draw refills mIndexes with every label's position, and touch
 * handling later maps a y coordinate to the nearest of those labels and asks the adapter's section
 * indexer for the item position. Visibility moves through HIDDEN, SHOWING, SHOWN and HIDING.
 * Delayed messages to CustomeHandler drive these states, changing mAlphaRate and invalidating the
 * list until a fade ends.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using AdCallbacks;

namespace TorraVex.Droid
{
    /// <summary>
    /// Position and text of one label as last drawn; X and Y are the text origin, with Y on the
    /// baseline.
    /// </summary>
    public class SectionIndex
    {
        public float X { get; set; }
        public float Y { get; set; }
        public string Content { get; set; }
    }

    /// <summary>
    /// Draws a draggable section index on the side of a RecyclerView and scrolls the list to the section that is touched.
    /// The sections are taken from the adapter when it implements ICustomSectionIndexer.
    /// </summary>
    public class RecyclerViewIndexScroller
    {
        float mIndexbarWidth;
        float mIndexbarMargin;
        float mPreviewPadding;
        float mDensity;
        float mScaledDensity;

        /// <summary>
        /// Opacity factor from 0 to 1 applied to the labels, changed step by step by
        /// CustomeHandler.
        /// </summary>
        float mAlphaRate;
        /// <summary>
        /// One of HIDDEN, SHOWING, SHOWN or HIDING; it starts at 0, so the bar stays hidden until
        /// show is called.
        /// </summary>
        int mState;

        int mListViewWidth;
        int mListViewHeight;
        bool mIsIndexing;

        private Android.Support.V7.Widget.RecyclerView mRecyclerView;
        ICustomSectionIndexer mSectionIndexer;
        /// <summary>
        /// Section objects from the indexer; each label's text is the object's ToString.
        /// </summary>
        List<object> mSections;
        /// <summary>
        /// Label positions rebuilt on every draw; getSectionByPoint reads them, so touches are
        /// matched against what was last drawn.
        /// </summary>
        private List<SectionIndex> mIndexes;

        /// <summary>
        /// Bar area, set only in onSizeChanged; draw and contains both use it, so onSizeChanged
        /// must run before the bar is shown or touched.
        /// </summary>
        Android.Graphics.RectF mIndexbarRect;
        Android.OS.Handler mHandler;


        int mScreenWidth;
        int mScreenHeight;

        Android.Graphics.Typeface mTypeface;

        public Android.Graphics.Color IndexPaintColor;
        /// <summary>
        /// Section under the finger while dragging, and -1 otherwise.
        /// </summary>
        private int mSectionPosition = -1;
        private const int HIDDEN = 0;
        private const int SHOWING = 1;
        private const int SHOWN = 2;
        private const int HIDING = 3;
        /// <summary>
        /// Largest height a label row may take; the constructor replaces it with sideIndexHeight
        /// converted from dp to pixels.
        /// </summary>
        private int rowHeight = 48;
        private int sideIndexHeight = 40;

        public RecyclerViewIndexScroller(Android.Content.Context context, Android.Support.V7.Widget.RecyclerView recyclerView)
        {
            this.mDensity = context.Resources.DisplayMetrics.Density;
            this.mScaledDensity = context.Resources.DisplayMetrics.ScaledDensity;

            this.mRecyclerView = recyclerView;
            setAdapter(mRecyclerView.GetAdapter());

            // Bar width and margins are given in dp and scaled to pixels by the display density.
            mIndexbarWidth = 20 * mDensity;
            mIndexbarMargin = 10 * mDensity;
            mPreviewPadding = 5 * mDensity;


            mIndexes = new List<SectionIndex>();

            mHandler = new CustomeHandler(this);

            Android.Util.DisplayMetrics displayMetrics = new Android.Util.DisplayMetrics();

            mScreenHeight = DeviceUtils.DpToPixels(context.Resources.Configuration.ScreenHeightDp);
            rowHeight = DeviceUtils.DpToPixels(sideIndexHeight);

            if (mTypeface == null)
            {
                mTypeface = Android.Graphics.Typeface.CreateFromAsset(context.Assets, "fonts/FuturaBook.ttf");
            }

        }

        public void draw(Android.Graphics.Canvas canvas)
        {
            // Nothing is drawn while hidden; every other state draws with the current mAlphaRate.
            if (mState == HIDDEN)
                return;

            // Draw background
            Android.Graphics.Paint indexbarPaint = new Android.Graphics.Paint();
            indexbarPaint.Color = Android.Graphics.Color.Black;
            indexbarPaint.Alpha = (int)(0 * mAlphaRate);
            indexbarPaint.AntiAlias = true;
            canvas.DrawRoundRect(mIndexbarRect, 5 * mDensity, 5 * mDensity, indexbarPaint);

            if (mSections != null)
            {
                if (mSections.Count > 0)
                {
                    Android.Graphics.Paint indexPaint = new Android.Graphics.Paint();
                    indexPaint.SetTypeface(mTypeface);
                    indexPaint.Color = IndexPaintColor;
                    indexPaint.Alpha = (int)(255 * mAlphaRate);
                    indexPaint.AntiAlias = true;
                    indexPaint.TextSize = 12 * mScaledDensity;

                    // Rows split the bar height, minus the top and bottom margins, evenly;
                    // paddingTop centers the text height within one row.
                    float sectionHeight = (mIndexbarRect.Height() - 2 * mIndexbarMargin) / mSections.Count;
                    float paddingTop = (sectionHeight - (indexPaint.Descent() - indexPaint.Ascent())) / 2;

                    // When rows would be taller than rowHeight, they are capped and the whole
                    // block is centered instead. Example: bar height 1000 px, margin 30 px, 5
                    // sections and rowHeight 120 px give sectionHeight 188, capped to 120 with
                    // paddingTop (1000 - 600) / 2 = 200.
                    if (sectionHeight > rowHeight)
                    {
                        paddingTop = (mIndexbarRect.Height() - mSections.Count * rowHeight) / 2;
                        sectionHeight = rowHeight;
                    }


                    // Refilled in the same order as mSections, so an index into mIndexes is also a
                    // section index.
                    mIndexes.Clear();
                    for (int i = 0; i < mSections.Count; i++)
                    {
                        // Centers each label horizontally inside the bar width.
                        float paddingLeft = (mIndexbarWidth - indexPaint.MeasureText(mSections[i].ToString())) / 2;
                        var x = mIndexbarRect.Left + paddingLeft;
                        // Ascent is negative, so subtracting it moves y from the row's top down to
                        // the text baseline.
                        var y = mIndexbarRect.Top + mIndexbarMargin + sectionHeight * i + paddingTop - indexPaint.Ascent();
                        var content = mSections[i].ToString();
                        mIndexes.Add(new SectionIndex()
                        {
                            Content = content,
                            X = x,
                            Y = y
                        });
                        canvas.DrawText(content, x, y, indexPaint);
                    }

                }
            }
        }

        /// <summary>
        /// Returns true only for events the bar consumes; false leaves the event to the
        /// RecyclerView.
        /// </summary>
        public bool onTouchEvent(Android.Views.MotionEvent ev)
        {
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    // A press starts indexing only when the bar is not hidden and the point lies
                    // inside it.
                    if (mState != HIDDEN)
                    {
                        if (contains(ev.GetX(), ev.GetY()))
                        {
                            // SHOWN cancels any pending fade, so the bar stays visible for the
                            // whole drag.
                            setState(SHOWN);

                            mIsIndexing = true;
                            mSectionPosition = getSectionByPoint(ev.GetY());
                            mRecyclerView.ScrollToPosition(mSectionIndexer.GetPositionForSection(mSectionPosition));
                            return true;
                        }
                    }

                    break;
                case MotionEventActions.Move:
                    if (mIsIndexing)
                    {
                        if (contains(ev.GetX(), ev.GetY()))
                        {
                            // Determine which section the point is in, and move the list to that section
                            mSectionPosition = getSectionByPoint(ev.GetY());
                            // GetPositionForSection is used to define the point to which paging must be displayed...
                            mRecyclerView.ScrollToPosition(mSectionIndexer.GetPositionForSection(mSectionPosition));
                        }
                        // While indexing, every move is reported as consumed, even one outside the
                        // bar, which leaves the scroll position unchanged.
                        return true;
                    }

                    break;
                case MotionEventActions.Up:
                    if (mIsIndexing)
                    {
                        mIsIndexing = false;
                        mSectionPosition = -1;
                    }

                    // Releasing after a press on the bar starts the five-second wait before fading
                    // out.
                    if (mState == SHOWN)
                        setState(HIDING);
                    break;
            }
            return false;
        }

        public void onSizeChanged(int w, int h, int oldw, int oldh)
        {
            mListViewWidth = w;
            mListViewHeight = h;
            // The bar spans the view's height less one margin at the top and bottom and sits one
            // margin in from the right edge.
            mIndexbarRect = new Android.Graphics.RectF(w - mIndexbarMargin - mIndexbarWidth, mIndexbarMargin, w - mIndexbarMargin, h - mIndexbarMargin);
        }

        /// <summary>
        /// Calling show while fading out restarts HIDING, which resets mAlphaRate to 1 and waits
        /// another five seconds; in SHOWING or SHOWN nothing changes.
        /// </summary>
        public void show()
        {
            if (mState == HIDDEN)
                setState(SHOWING);
            else if (mState == HIDING)
                setState(HIDING);
        }

        public void hide()
        {
            if (mState == SHOWN)
                setState(HIDING);
        }

        public void setAdapter(Android.Support.V7.Widget.RecyclerView.Adapter adapter)
        {
            // Adapters without ICustomSectionIndexer are ignored, leaving any earlier indexer and
            // sections in place.
            if (adapter is ICustomSectionIndexer)
            {
                mSectionIndexer = (ICustomSectionIndexer)adapter;
                mSections = mSectionIndexer.Sections;
            }
        }

        private void setState(int state)
        {
            // Values outside HIDDEN through HIDING are ignored.
            if (state < HIDDEN || state > HIDING)
                return;

            mState = state;
            switch (mState)
            {
                case HIDDEN:
                    // Cancel any fade effect
                    mHandler.RemoveMessages(0);
                    break;
                case SHOWING:
                    // Start to fade in
                    mAlphaRate = 0;
                    fade(0);
                    break;
                case SHOWN:
                    // Cancel any fade effect
                    mHandler.RemoveMessages(0);
                    break;
                case HIDING:
                    // Start to fade out after five seconds
                    mAlphaRate = 1;
                    fade(5000);
                    break;
            }
        }

        /// <summary>
        /// Only the left edge and the vertical range are checked, so points right of the bar also
        /// count as inside.
        /// </summary>
        public bool contains(float x, float y)
        {
            return ((x >= mIndexbarRect.Left) && (y >= mIndexbarRect.Top) && y <= (mIndexbarRect.Top + mIndexbarRect.Height()));
        }

        /// <summary>
        /// Each message advances the fade according to the scroller's state at the moment it is
        /// handled.
        /// </summary>
        public class CustomeHandler : Android.OS.Handler
        {
            RecyclerViewIndexScroller scroller;
            public CustomeHandler(RecyclerViewIndexScroller scroller)
            {
                this.scroller = scroller;
            }
            public override void HandleMessage(Android.OS.Message msg)
            {
                base.HandleMessage(msg);
                switch (scroller.mState)
                {
                    case SHOWING:
                        // Fade in effect
                        scroller.mAlphaRate += (1 - scroller.mAlphaRate) * 0.2f;
                        if (scroller.mAlphaRate > 0.9)
                        {
                            scroller.mAlphaRate = 1;
                            scroller.setState(RecyclerViewIndexScroller.SHOWN);
                        }

                        scroller.mRecyclerView.Invalidate();
                        // Scheduled even after switching to SHOWN, so one more tick arrives in
                        // SHOWN and starts HIDING.
                        scroller.fade(10);
                        break;

                    case SHOWN:
                        // If no action, hide automatically
                        scroller.setState(HIDING);

                        break;

                    case HIDING:
                        // Fade out effect
                        scroller.mAlphaRate -= scroller.mAlphaRate * 0.2f;
                        // Alpha shrinks by a fifth each tick from 1 and drops below 0.1 on the
                        // eleventh tick.
                        if (scroller.mAlphaRate < 0.1)
                        {
                            scroller.mAlphaRate = 0;
                            scroller.setState(HIDDEN);
                        }

                        scroller.mRecyclerView.Invalidate();
                        // After HIDDEN this queues one more tick, which matches no case and does
                        // nothing.
                        scroller.fade(10);
                        break;
                }
            }
        }
        /// <summary>
        /// Ties keep the earlier label because only a strictly smaller distance replaces best.
        /// Example: labels at y 100, 220 and 340 with a touch at 250 give distances 150, 30 and 90,
        /// so section 1.
        /// </summary>
        int getSectionByPoint(float y)
        {
            // Matches the label whose baseline lies nearest to y; when no label has been drawn,
            // section 0 is used.
            int index = 0;
            float best = float.MaxValue;
            for (int i = 0; i < mIndexes.Count; i++)
            {
                float d = Math.Abs(mIndexes[i].Y - y);
                if (d < best)
                {
                    best = d;
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// At most one message with what 0 is pending: any earlier one is removed before the new
        /// one is queued delay milliseconds ahead on the uptime clock.
        /// </summary>
        private void fade(long delay)
        {
            mHandler.RemoveMessages(0);
            mHandler.SendEmptyMessageAtTime(0, Android.OS.SystemClock.UptimeMillis() + delay);
        }
    }
}
