/*
 * Horizontal RecyclerView for one collection stack, built on MvxRecyclerViewEx with a new
 * MangaCollectionAdapter, strict horizontal scrolling and the HistoryViewMenu context menu.
 * SetLayoutManager ignores its argument and always installs a horizontal LinearLayoutManager, so
 * any manager set from layout XML or code is replaced.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using TorraVex.Droid.UI.Widgets;

using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using Android.Support.V7.Widget;


namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.MangaCollectionStackItemRecyclerView")]
    public class MangaCollectionStackItemRecyclerView : MvxRecyclerViewEx
    {
        public MangaCollectionStackItemRecyclerView(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public MangaCollectionStackItemRecyclerView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle, new MangaCollectionAdapter())
        {
            ScrollMode = ScrollModes.StrictHorizontal;

            ItemContextMenuResourceId = Resource.Menu.HistoryViewMenu;
        }

        public override void SetLayoutManager(RecyclerView.LayoutManager layout)
        {
            // Horizontal and not reversed, so items run from the start side.
            var _layoutManager = new LinearLayoutManager(Context, LinearLayoutManager.Horizontal, false);

            base.SetLayoutManager(_layoutManager);
        }
    }
}
