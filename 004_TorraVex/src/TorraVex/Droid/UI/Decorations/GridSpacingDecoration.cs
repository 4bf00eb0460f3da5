/*
 * Spaces grid items evenly for a GridLayoutManager or StaggeredGridLayoutManager. Each item gets
 * half the spacing on every side, so two neighbours' halves add up to one full spacing between
 * them. Items on the outer edge get the full spacing on that side, so the border matches the inner
 * gaps. The column comes from position modulo span count, which holds when each item takes one
 * span. Under any other layout manager GetTotalSpan returns -1 and the offsets stay as the base
 * call left them.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

using Android.Support.V7.Widget;
using Android.Graphics.Drawables;

namespace TorraVex.Droid.UI.Decorations
{
    public class GridSpacingDecoration : RecyclerView.ItemDecoration
    {
        public GridSpacingDecoration(int spacing)
        {
            Spacing = spacing;
        }

        public int Spacing { get; set; }


        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            base.GetItemOffsets(outRect, view, parent, state);

            // Integer halving: a spacing of 9 gives 4 per side and an inner gap of 8.
            int halfSpacing = Spacing / 2;

            int itemCount = parent.GetAdapter().ItemCount;

            int childAdaperPosition = parent.GetChildAdapterPosition(view);

            int totalSpan = GetTotalSpan(view, parent);

            // Computed before the span check; with the -1 fallback the remainder is 0 and the
            // method returns just below.
            int spanIndex = childAdaperPosition % totalSpan;
            if (totalSpan < 1)
            {
                return;
            }

            // Example: span 3, 6 items, Spacing 10, position 4 gives column 1, a middle column in
            // the last row, so top 5, left 5, right 5, bottom 10.
            outRect.Top = halfSpacing;
            outRect.Bottom = halfSpacing;
            outRect.Left = halfSpacing;
            outRect.Right = halfSpacing;

            if (this.IsTopEdge(childAdaperPosition, totalSpan))
            {
                outRect.Top = Spacing;
            }

            if (this.IsLeftEdge(spanIndex, totalSpan))
            {
                outRect.Left = Spacing;
            }

            if (this.IsRightEdge(spanIndex, totalSpan))
            {
                outRect.Right = Spacing;
            }

            if (this.IsBottomEdge(childAdaperPosition, itemCount, totalSpan))
            {
                outRect.Bottom = Spacing;
            }
            return;  
        }

        protected int GetTotalSpan(View view, RecyclerView parent)
        {
            RecyclerView.LayoutManager lm = parent.GetLayoutManager();
            if (lm is GridLayoutManager)
            {
                return ((GridLayoutManager)lm).SpanCount;
            }
            else if (lm is StaggeredGridLayoutManager)
            {
                return ((StaggeredGridLayoutManager)lm).SpanCount;
            }
            
            return -1;
        }

        protected bool IsLeftEdge(int spanIndex, int spanCount)
        {
            return spanIndex == 0;
        }

        protected bool IsRightEdge(int spanIndex, int spanCount)
        {
            return spanIndex == spanCount - 1;
        }

        protected bool IsTopEdge(int childIndex, int spanCount)
        {
            return childIndex < spanCount;
        }

        protected bool IsBottomEdge(int childIndex, int childCount, int spanCount)
        {
            // Treats the last spanCount positions as the bottom row.
            return childIndex >= childCount - spanCount;
        }
    }
}
