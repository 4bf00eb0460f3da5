/*
 * Puts the same margins around every RecyclerView item whatever its position. The four margins
 * come from the constructor, from the marginPx styled attribute, or from the write-only Margin
 * property, which sets all four at once. Because each item carries its own margins, two neighbours
 * are separated by the sum of the facing sides.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

using Android.Support.V7.Widget;


namespace TorraVex.Droid.UI.Decorations
{
    public class MarginDecoration : RecyclerView.ItemDecoration
    {
        public MarginDecoration(int margin)
            : this(margin, margin, margin, margin)
        {

        }

        public MarginDecoration(int marginLeft, int marginTop, int marginRight, int marginBottom)
        {
            this.MarginLeft = marginLeft;
            this.MarginTop = marginTop;
            this.MarginRight = marginRight;
            this.MarginBottom = marginBottom;
        }

        public MarginDecoration(Context context, IAttributeSet attrs)
        {
            // The styled-attribute array must be recycled after the value is read.
            var typedArray = context.ObtainStyledAttributes(attrs, new int[] { Resource.Attribute.marginPx });

            // Read as a raw integer with no dimension conversion; 0 when the attribute is absent.
            int margin = typedArray.GetInt(0, 0);

            typedArray.Recycle();

            MarginLeft = margin;
            MarginTop = margin;
            MarginRight = margin;
            MarginBottom = margin;
        }


        public int MarginLeft { get; set; }

        public int MarginTop { get; set; }

        public int MarginRight { get; set; }

        public int MarginBottom { get; set; }

        /// <summary>
        /// Write-only shortcut; read the four side properties instead.
        /// </summary>
        public int Margin
        {
            set
            {
                MarginLeft = value;
                MarginTop = value;
                MarginRight = value;
                MarginBottom = value;
            }
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            outRect.Set(MarginLeft, MarginTop, MarginRight, MarginBottom);
        }
    }
}
