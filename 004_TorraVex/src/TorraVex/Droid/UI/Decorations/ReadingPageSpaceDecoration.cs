/*
 * Spaces the pages of a reading list along its scroll axis, horizontal or vertical. Each inner
 * page gets half of Space on both sides, so neighbouring pages end up one full Space apart. The
 * first and last pages get the half only on the side facing their neighbour, leaving no gap at the
 * list's ends. IsBackward swaps which side that is, for lists whose first page sits at the right
 * or bottom.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

using Android.Support.V7.Widget;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.UI.Decorations
{
    public class ReadingPageSpaceDecoration : RecyclerView.ItemDecoration
    {
        public ReadingPageSpaceDecoration(bool isBackward ,bool isVertical, int space)
        {
            this.Space = space;
            this.IsBackward = isBackward;
            this.IsVertical = isVertical;
        }

        public int Space { get; set; }

        public bool IsBackward { get; set; }

        public bool IsVertical { get; set; }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            if (!IsVertical) 
            {
                // Example: Space 20 forward gives the first page left 0 right 10, middle pages 10
                // and 10, and the last page left 10 right 0.
                int halfSpace = Space / 2;
                var position = parent.GetChildAdapterPosition(view);
                // Checked first, so a single-item list gets the first-page offsets.
                if (position == 0)
                {
                    outRect.Set(IsBackward?halfSpace : 0, 0, IsBackward ? 0 : halfSpace, 0);
                }
                else if (position == parent.GetAdapter().ItemCount - 1)
                {
                    outRect.Set(IsBackward ? 0 : halfSpace, 0, IsBackward ? halfSpace : 0, 0);
                }
                else
                {
                    outRect.Set(halfSpace, 0, halfSpace, 0);
                }
            }
            else
            {
                int halfSpace = Space / 2;
                var position = parent.GetChildAdapterPosition(view);
                if (position == 0)
                {
                    outRect.Set(0, IsBackward ? halfSpace : 0, 0,IsBackward ? 0 : halfSpace );
                }
                else if (position == parent.GetAdapter().ItemCount - 1)
                {
                    outRect.Set(0,IsBackward ? 0 : halfSpace, 0, IsBackward ? halfSpace : 0);
                }
                else
                {
                    outRect.Set(0, halfSpace, 0, halfSpace);
                }
            }
        }
    }
}
