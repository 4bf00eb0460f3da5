// Stand-in for Mono.Android's Android.Widget.PopupMenu: a menu anchored to a view; choosing one of its
// items raises MenuItemClick.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/PopupMenu", DoNotGenerateAcw = true)]
    public class PopupMenu : Java.Lang.Object
    {
        readonly MenuBuilder menu = new MenuBuilder();

        public PopupMenu(Context context, View anchor)
        {
            Context = context;
            Anchor = anchor;
        }

        internal Context Context { get; }
        internal View Anchor { get; }
        internal bool IsShowing { get; private set; }

        public IMenu Menu => menu;

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void Show()
        {
            IsShowing = true;
        }

        public void Dismiss()
        {
            IsShowing = false;
        }

        /// <summary>The user chooses an item: the popup closes and MenuItemClick is raised.</summary>
        internal bool PerformItemClick(IMenuItem item)
        {
            Dismiss();
            var handler = MenuItemClick;
            if (handler == null)
                return false;
            var args = new MenuItemClickEventArgs(true, item);
            handler(this, args);
            return args.Handled;
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }
    }
}
