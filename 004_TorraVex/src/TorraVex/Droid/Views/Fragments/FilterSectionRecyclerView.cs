/*
 * Recycler view for filter items. It lays them out in a horizontal grid whose span count is read
 * from a styled XML attribute, and builds each row with FilterSectionItemViewHolder.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;

using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using Android.Support.V7.Widget;
using TorraVex.Droid.UI.Widgets;
using Cirrious.MvvmCross.Binding.Droid.Views;

namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.FilterSectionRecyclerView")]
    public class FilterSectionRecyclerView : MvxRecyclerViewEx
    {
        public FilterSectionRecyclerView(Context context, IAttributeSet attrs)
             : this(context, attrs, 0)
        {
        }

        /// <summary>
        /// Each instance gets its own adapter, so binding on one list does not affect another.
        /// </summary>
        public FilterSectionRecyclerView(Context context, IAttributeSet attrs, int defStyle)
             : base(context, attrs, defStyle, new MvxRecyclerAdapter(typeof(FilterSectionItemViewHolder)))
        {
        }

        protected override void SetLayoutManager(Context context, IAttributeSet attrs, RecyclerView.LayoutManager layout)
        {
            var styled = context.ObtainStyledAttributes(attrs, Resource.Styleable.FilterSectionRecyclerView);
            // Defaults to 3 when the attribute is absent. In a horizontal grid the span count is
            // the number of rows, so 3 fills three rows top to bottom and then moves to the next
            // column.
            int numOfCol = styled.GetInt(Resource.Styleable.FilterSectionRecyclerView_columns, 3);

            // The incoming layout argument is replaced by this non-reversed horizontal grid.
            RecyclerView.LayoutManager layoutManager = new GridLayoutManager(Context, numOfCol, GridLayoutManager.Horizontal, false);
            base.SetLayoutManager(context, attrs, layoutManager);
        }
    }
}
