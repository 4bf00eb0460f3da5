/*
 * Plain MvvmCross recycler view holder with no added behavior; MangaInfoPreviewAdapter is given
 * its type, and the constructor only passes the item view and binding context to the base.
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
    public class MangaInfoPreviewItemViewHolder : MvxRecyclerViewHolder
    {
        public MangaInfoPreviewItemViewHolder(View itemView, IMvxAndroidBindingContext context) 
            : base(itemView, context)
        {
        }
    }
}
