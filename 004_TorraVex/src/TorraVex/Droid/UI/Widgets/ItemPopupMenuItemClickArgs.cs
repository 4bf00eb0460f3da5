/*
 * Bundles the item a popup menu belongs to with that menu's click arguments, so one handler gets
 * both. Both are fixed at construction.
 */
using Android.Widget;

namespace TorraVex.Droid.UI.Widgets
{
    public class ItemPopupMenuItemClickArgs
    {
		public ItemPopupMenuItemClickArgs (object item, PopupMenu.MenuItemClickEventArgs menuEventArgs)
        {
            Item = item;
            MenuEventArgs = menuEventArgs;
        }

		public object Item { get; private set; }

		public PopupMenu.MenuItemClickEventArgs MenuEventArgs { get; private set; }
    }
}
