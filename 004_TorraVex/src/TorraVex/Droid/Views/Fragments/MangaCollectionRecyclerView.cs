/*
 * A recycler view that lays manga items out in a vertical grid whose column count follows the
 * view's width. The column width comes from the android:columnWidth attribute. On each size change
 * the span count becomes the width divided by that column width, at least 1, and the leftover
 * pixels are spread as spacing through a replaced grid spacing decoration. Scroll callbacks are
 * re-raised as .NET events; they also lower the web image loader's simultaneous request hint while
 * dragging and restore it when idle.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Droid.UI.Decorations;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Fragments
{
    [global::Android.Runtime.Register("torravex.droid.views.fragments.MangaCollectionRecyclerView")]
    public class MangaCollectionRecyclerView : MvxRecyclerViewEx
    {
        public MangaCollectionRecyclerView(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public MangaCollectionRecyclerView(Context context, IAttributeSet attrs, int defStyle)
            : this(context, attrs, defStyle, new MangaCollectionAdapter())
        {
        }

        /// <summary>
        /// The shorter constructors supply a new MangaCollectionAdapter, which is handed to the
        /// base class here.
        /// </summary>
        public MangaCollectionRecyclerView(Context context, IAttributeSet attrs, int defStyle, MangaCollectionAdapter adapter)
            : base (context, attrs, defStyle, adapter)
        {
            if (attrs != null)
            {
                var attrsArray = new[] { Android.Resource.Attribute.ColumnWidth };
                var array = context.ObtainStyledAttributes(attrs, attrsArray);
                // A missing attribute yields -1, and without attrs the field stays 0. Either way
                // OnSizeChanged skips the span calculation and the grid keeps the two columns set
                // below.
                __columnWidth = array.GetDimensionPixelSize(0, -1);
                array.Recycle();
            }

            HasFixedSize = true;

            __gridLayoutManager = new GridLayoutManager(Context, 2, GridLayoutManager.Vertical, false);
            SetLayoutManager(__gridLayoutManager);
        }

        public event EventHandler ScrollStateChanged;
        public event EventHandler Scrolled;
        public override void OnScrollStateChanged(int state)
        {
            base.OnScrollStateChanged(state);

            if (ScrollStateChanged != null)
            {
                ScrollStateChanged(this, new ScrollStateChangedEventArgs(state));
            }

            // Other scroll states leave the image request hint as it was.
            switch (state)
            {
                default:
                    break;

                case ScrollStateIdle:
                    WebImageLoader.SimultaneouslyRequestHint = WebImageLoader.SimultaneouslyRequest.Normal;
                    break;

                case ScrollStateDragging:
                    WebImageLoader.SimultaneouslyRequestHint = WebImageLoader.SimultaneouslyRequest.Low;
                    break;
            }
        }

        public override void OnScrolled(int dx, int dy)
        {
            base.OnScrolled(dx, dy);

            if (Scrolled != null)
            {
                Scrolled(this, new ScrolledEventArgs(dx, dy));
            }
        }

        private int __columnWidth;
        private GridLayoutManager __gridLayoutManager;
        private GridSpacingDecoration __gridSpacingDecoration;
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            if (__columnWidth > 0)
            {
                // Example: width 1000 with column width 300 gives 3 spans. The remainder 1000 %
                // 300 = 100 divided by 4 gaps gives 25 pixels of spacing.
                var spanCount = Math.Max(1, MeasuredWidth / __columnWidth);

                __gridLayoutManager.SpanCount = spanCount;

                // The old decoration is removed before the new one is added, so spacing from
                // earlier sizes does not build up.
                RemoveItemDecoration(__gridSpacingDecoration);
                __gridSpacingDecoration = new GridSpacingDecoration(MeasuredWidth % __columnWidth / (spanCount + 1));
                AddItemDecoration(__gridSpacingDecoration);
            }

            // Layout is requested even when no column width is set, so the grid is laid out again
            // after every size change.
            __gridLayoutManager.RequestLayout();
        }
    }
}
