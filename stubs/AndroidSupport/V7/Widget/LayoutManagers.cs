// Stand-in for Xamarin.Android.Support.v7.RecyclerView's layout managers: LinearLayoutManager,
// GridLayoutManager and StaggeredGridLayoutManager. They keep their orientation, direction and
// span count; the visible positions are those the layout step has bound, from the first one in
// view (RecyclerView.FirstShown) on.
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        protected LinearLayoutManager(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public int Orientation { get; set; }

        public bool ReverseLayout { get; set; }

        /// <summary>Extra space (in pixels) to lay out beyond the visible area.</summary>
        protected virtual int GetExtraLayoutSpace(RecyclerView.State state) => 0;

        public int FindFirstVisibleItemPosition() => BoundPositions().DefaultIfEmpty(RecyclerView.NoPosition).Min();

        /// <summary>
        /// Every bound holder from FirstShown on counts as visible, so this is the last bound
        /// position, not the last one on screen as in the library.
        /// </summary>
        public int FindLastVisibleItemPosition() => BoundPositions().DefaultIfEmpty(RecyclerView.NoPosition).Max();

        System.Collections.Generic.IEnumerable<int> BoundPositions()
        {
            return RecyclerView == null
                ? Enumerable.Empty<int>()
                : RecyclerView.BoundHolders.Select(h => h.AdapterPosition).Where(p => p != RecyclerView.NoPosition && p >= RecyclerView.FirstShown);
        }
    }

    [Register("android/support/v7/widget/GridLayoutManager", DoNotGenerateAcw = true)]
    public class GridLayoutManager : LinearLayoutManager
    {
        int spanCount;

        public GridLayoutManager(Context context, int spanCount) : this(context, spanCount, Vertical, false) { }

        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
            SpanCount = spanCount;
        }

        public int SpanCount
        {
            get { return spanCount; }
            set
            {
                if (value < 1)
                    throw new ArgumentException("Span count should be at least 1. Provided " + value);
                spanCount = value;
            }
        }
    }

    [Register("android/support/v7/widget/StaggeredGridLayoutManager", DoNotGenerateAcw = true)]
    public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
    {
        /// <summary>
        /// The orientation argument is ignored in this stub; the library class keeps it.
        /// </summary>
        public StaggeredGridLayoutManager(int spanCount, int orientation)
        {
            SpanCount = spanCount;
        }

        public int SpanCount { get; set; }
    }
}
