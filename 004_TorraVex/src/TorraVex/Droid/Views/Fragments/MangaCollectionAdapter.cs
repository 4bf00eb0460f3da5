using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Fragments
{
    /// <summary>
    /// Adapter of the manga grids and rows: each manga's holder can show the item popup menu
    /// (ItemContextMenuResourceId) and report the chosen entry (ItemPopupMenuItemClick).
    /// </summary>
    public class MangaCollectionAdapter : MvxRecyclerAdapterEx
    {
        public MangaCollectionAdapter()
            : base(typeof(MvxRecyclerViewHolderEx))
        {
        }
    }
}
