namespace TorraVex.Core.Models
{
    /// <summary>
    /// PopUpAction.MenuItemOrder values of a manga row's pop-up menu: the menu items' order in the
    /// menu resource (HistoryViewMenu), from 1.
    /// </summary>
    public static class PopUpMenuType
    {
        public const int POPUP_FAVORITE = 1;
        public const int POPUP_INFO = 2;
    }
}
