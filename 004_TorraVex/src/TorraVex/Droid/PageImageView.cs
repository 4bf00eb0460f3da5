/*
 * A RelativeLayout that adds no behaviour of its own. The one- and two-argument constructors chain
 * to the three-argument one, passing null attributes and a zero default style.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;
using Android.Util;

namespace TorraVex.Droid
{
	public class PageImageView : RelativeLayout
	{
        #region constructors

        public PageImageView(Context context) : this(context, null) { }

        public PageImageView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public PageImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        #endregion
	}
}
