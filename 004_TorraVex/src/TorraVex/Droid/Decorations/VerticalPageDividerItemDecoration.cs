/*
 * Gives every RecyclerView item except the last a bottom offset of space pixels, so vertically
 * stacked items are separated without a gap below the final one.
 */
using Android.Graphics;
using Android.Views;

using Android.Support.V7.Widget;
using TorraVex.Core.ViewModels;


namespace TorraVex.Droid.Decorations
{
    public class VerticalPageDividerItemDecoration : RecyclerView.ItemDecoration
    {
        public VerticalPageDividerItemDecoration(int space)
        {
            this.space = space;
        }

        private readonly int space;

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            var position = parent.GetChildAdapterPosition(view);
            if (!(position == parent.GetAdapter().ItemCount - 1))
            {
                outRect.Bottom = space;
            }
        }
    }
}
