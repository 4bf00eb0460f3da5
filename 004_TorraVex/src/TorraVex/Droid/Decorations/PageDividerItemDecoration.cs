/*
 * Gives every RecyclerView item except the last a right offset of space pixels, so horizontally
 * laid out items are separated without a gap after the final one.
 */
using Android.Graphics;
using Android.Views;

using Android.Support.V7.Widget;


namespace TorraVex.Droid.Decorations
{
    public class PageDividerItemDecoration : RecyclerView.ItemDecoration
    {
        public PageDividerItemDecoration(int space)
        {
            this.space = space;
        }

        private readonly int space;

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            int position = parent.GetChildAdapterPosition(view);
            if (!(position == parent.GetAdapter().ItemCount - 1))
            {
                outRect.Right = space;
            }
        }
    }
}
