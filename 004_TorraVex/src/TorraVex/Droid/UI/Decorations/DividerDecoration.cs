/*
 * Draws a drawable divider between neighbouring items of a RecyclerView laid out by a
 * LinearLayoutManager. GetItemOffsets reserves the divider's intrinsic height above each item, or
 * its intrinsic width to its left in a horizontal list, for every item from adapter position 1 on.
 * OnDrawOver then paints the divider into exactly that strip, after the children have been drawn.
 * The divider comes from the caller or from the dividerResource styled attribute; when it is null
 * neither method adds anything. With a divider set, any other layout manager makes GetOrientation
 * throw InvalidProgramException.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Util;
using Android.Views;

using Android.Support.V7.Widget;


namespace TorraVex.Droid.UI.Decorations
{
    public class DividerDecoration : RecyclerView.ItemDecoration
    {
        public DividerDecoration(Drawable divider)
        {
            this.divider = divider;
        }

        public DividerDecoration(Context context, IAttributeSet attrs)
        {
            var a = context.ObtainStyledAttributes(attrs, new[] { Resource.Attribute.dividerResource });
            divider = a.GetDrawable(0);
            // The styled-attribute array must be recycled once the drawable has been read from it.
            a.Recycle();
        }

        private Drawable divider;

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            base.GetItemOffsets(outRect, view, parent, state);

            if (divider == null)
            {
                return;
            }
            // The first item and views with no known adapter position (-1) get no leading gap, so
            // no divider appears before the list.
            if (parent.GetChildAdapterPosition(view) < 1)
            {
                return;
            }

            if (GetOrientation(parent) == LinearLayoutManager.Vertical)
            {
                outRect.Top = divider.IntrinsicHeight;
            }
            else
            {
                outRect.Left = divider.IntrinsicWidth;
            }
        }

        public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            if (divider == null)
            {
                base.OnDrawOver(c, parent, state);
                return;
            }
            // Initialization needed to avoid compiler warning
            int left = 0, right = 0, top = 0, bottom = 0, size;
            
            int orientation = GetOrientation(parent);

            if (orientation == LinearLayoutManager.Vertical)
            {
                size = divider.IntrinsicHeight;
                // A vertical list's divider spans the parent's width inside its padding; only its
                // top and bottom change per child.
                left = parent.PaddingLeft;
                right = parent.Width - parent.PaddingRight;
            }
            else
            { //horizontal
                size = divider.IntrinsicWidth;
                // A horizontal list's divider spans the parent's height inside its padding; only
                // its left and right change per child.
                top = parent.PaddingTop;
                bottom = parent.Height - parent.PaddingBottom;
            }

            var childCount = parent.ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                var child = parent.GetChildAt(i);
                // Uses the same position rule as GetItemOffsets, so a divider is drawn only where
                // space was reserved.
                if (child.Visibility != ViewStates.Gone && parent.GetChildAdapterPosition(child) >= 1)
                {
                    var layoutParams = (RecyclerView.LayoutParams)child.LayoutParameters;
                    if (orientation == LinearLayoutManager.Vertical)
                    {
                        // Draws in the size pixels reserved above each child's top margin.
                        top = child.Top - layoutParams.TopMargin - size;
                        // Example: child top 120, top margin 8, size 2 gives a strip from 110 to
                        // 112.
                        bottom = top + size;
                    }
                    else
                    { //horizontal
                        // Draws in the size pixels reserved left of each child's left margin.
                        left = child.Left - layoutParams.LeftMargin - size;
                        right = left + size;
                    }
                    divider.SetBounds(left, top, right, bottom);
                    divider.Draw(c);
                }
            }
        }

        private int GetOrientation(RecyclerView parent)
        {
            // Both methods depend on the linear orientation, so this is the only layout manager
            // accepted.
            if (parent.GetLayoutManager() is LinearLayoutManager)
            {
                LinearLayoutManager layoutManager = (LinearLayoutManager)parent.GetLayoutManager();
                return layoutManager.Orientation;
            }
            else
            {
                throw new System.InvalidProgramException(
                    "DividerDecoration can only be used with a LinearLayoutManager.");
            }
        }
    }
}
