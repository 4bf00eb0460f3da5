// Stand-in for Mono.Android's Android.Widget.PopupMenu: a menu anchored to a view; choosing one of its
// items raises MenuItemClick. The menus showing are kept for the screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/PopupMenu", DoNotGenerateAcw = true)]
    public class PopupMenu : Java.Lang.Object
    {
        /// <summary>The popup menus now showing, oldest first (printed with the screen).</summary>
        internal static readonly List<PopupMenu> Showing = new List<PopupMenu>();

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
            lock (Showing)
                if (!Showing.Contains(this))
                    Showing.Add(this);
        }

        public void Dismiss()
        {
            IsShowing = false;
            lock (Showing)
                Showing.Remove(this);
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
