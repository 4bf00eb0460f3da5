/*
 * Recycler view for the manga info preview that always uses a new MangaInfoPreviewAdapter, lays
 * out its items in one horizontal row and spaces them with a page divider decoration. The Register
 * name lets layout XML refer to it by that Java class name.
 */
using Android.Content;
using Android.Util;
using Android.Runtime;

using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Droid.Decorations;

namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.MangaInfoPreviewRecyclerView")]
    public class MangaInfoPreviewRecyclerView : MvxRecyclerView
    {
        /// <summary>
        /// Two-argument form used during layout inflation; it forwards a default style of 0.
        /// </summary>
        public MangaInfoPreviewRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        {
        }

        public MangaInfoPreviewRecyclerView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle, new MangaInfoPreviewAdapter())
        {
        }

        protected override void SetLayoutManager(Context context, IAttributeSet attrs, Android.Support.V7.Widget.RecyclerView.LayoutManager layout)
        {
            // The layout passed in is ignored and replaced by a horizontal, non-reversed
            // LinearLayoutManager.
            Android.Support.V7.Widget.RecyclerView.LayoutManager 
                l = new Android.Support.V7.Widget.LinearLayoutManager(Context, Android.Support.V7.Widget.LinearLayoutManager.Horizontal, false);

            base.SetLayoutManager(context, attrs, l);

            // 10 dp is converted to pixels for the screen density; at density 2.0 that is 20 px,
            // and the cast drops any fraction.
            AddItemDecoration(new PageDividerItemDecoration((int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 10, Resources.DisplayMetrics)));
        }
    }
}
