/*
 * A recycler view that always builds its base with a new SourceCollectionAdapter, so header and
 * source rows get their own layouts. The two-argument constructor passes style 0.
 */
using Android.Util;
using Android.Content;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Fragments
{
    [Android.Runtime.Register("torravex.droid.views.fragments.SourceRecyclerView")]
    public class SourceRecyclerView : MvxRecyclerViewEx
    {
        public SourceRecyclerView(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public SourceRecyclerView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle, new SourceCollectionAdapter())
        { }
    }
}
