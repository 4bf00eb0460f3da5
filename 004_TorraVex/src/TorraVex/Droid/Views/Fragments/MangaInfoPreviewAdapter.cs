/*
 * Recycler adapter that builds MangaInfoPreviewItemViewHolder items and caps the reported item
 * count at five.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using TorraVex.Core.ViewModels;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Fragments
{
    public class MangaInfoPreviewAdapter : MvxRecyclerAdapterEx
    {
        public MangaInfoPreviewAdapter() : base(typeof(MangaInfoPreviewItemViewHolder))
        {
        }

        // Up to 5 Recommended Manga
        public override int ItemCount
        {
            get
            {
                // With 8 source items this reports 5; with 3 it reports 3, so only the first five
                // items can show.
                return base.ItemCount > 5 ? 5 : base.ItemCount;
            }
        }
    }
}
