/*
 * Recycler view for announcements. An MvvmCross adapter builds each row with
 * AnnouncementItemViewHolder, and the rows are always laid out as a vertical list.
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
     [Register("torravex.droid.views.fragments.AnnouncementRecyclerView")]
    public class AnnouncementRecyclerView : MvxRecyclerViewEx
    {
        /// <summary>
        /// Two-argument constructor used when inflating from XML; it passes a default style of 0.
        /// </summary>
        public AnnouncementRecyclerView(Context context, IAttributeSet attrs)
             : this(context, attrs, 0)
        {
        }

        public AnnouncementRecyclerView(Context context, IAttributeSet attrs, int defStyle)
             : base(context, attrs, defStyle, new MvxRecyclerAdapter(typeof(AnnouncementItemViewHolder)))
        {
        }

        public override void SetLayoutManager(RecyclerView.LayoutManager layout)
        {
            // The layout argument is ignored. Whatever manager is passed in is replaced by a
            // vertical, non-reversed LinearLayoutManager.
            RecyclerView.LayoutManager layoutManager = new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false);
            base.SetLayoutManager(layoutManager);
        }
    }
}
