/*
 * Holder for an advertising page's inflated view, tagged with the advertising layout id so the
 * adapter's cache reuses it only for that layout.
 */
using Android.Views;
using Android.Widget;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Utilities;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.UI.Views
{
    public class AdvertisingPageViewHolder : SoftViewHolderCache.ViewHolder
    {
        public AdvertisingPageViewHolder(View view)
            : base(view, Resource.Layout.ItemChapterAdvertisingViewAdapter)
        {
        }
    }
}
