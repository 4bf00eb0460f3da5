// Stand-in for Mono.Android's Android.Views menus: IMenu, IMenuItem, MenuInflater, and the plain menu
// the stand-ins hand out (MenuBuilder, as Android's own internal menu is called).
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/Menu", "", "Android.Views.IMenuInvoker")]
    public interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        void Clear();
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        void SetGroupVisible(int group, bool visible);
        int Size();
    }

    [Register("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        int GroupId { get; }
        int Order { get; }
        Drawable Icon { get; }
        bool IsVisible { get; }
        View ActionView { get; }
        IMenuItem SetVisible(bool visible);
    }

    [Register("android/view/MenuInflater", DoNotGenerateAcw = true)]
    public class MenuInflater : Java.Lang.Object
    {
        public MenuInflater(Context context)
        {
            Context = context;
        }

        internal Context Context { get; }

        /// <summary>Adds the items of a menu resource to the menu. There are no menu resources to read
        /// here yet (they come with the runtime), so the menu is left as it is.</summary>
        public virtual void Inflate(int menuRes, IMenu menu) { }
    }

    /// <summary>The menu the stand-ins build: items kept in order, looked up by id.</summary>
    internal sealed class MenuBuilder : Java.Lang.Object, IMenu
    {
        readonly List<MenuItemImpl> items = new List<MenuItemImpl>();

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItemImpl(groupId, itemId, order, title);
            int index = items.FindLastIndex(i => i.Order <= order) + 1;
            items.Insert(index, item);
            return item;
        }

        public void Clear() => items.Clear();

        public IMenuItem FindItem(int id) => items.Find(i => i.ItemId == id);

        public IMenuItem GetItem(int index) => items[index];

        public void SetGroupVisible(int group, bool visible)
        {
            foreach (var item in items)
                if (item.GroupId == group)
                    item.SetVisible(visible);
        }

        public int Size() => items.Count;
    }

    internal sealed class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        public MenuItemImpl(int groupId, int itemId, int order, string title)
        {
            GroupId = groupId;
            ItemId = itemId;
            Order = order;
            Title = title;
        }

        public int ItemId { get; }
        public int GroupId { get; }
        public int Order { get; }
        public string Title { get; set; }
        public Drawable Icon { get; set; }
        public bool IsVisible { get; private set; } = true;
        public View ActionView { get; set; }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }
    }
}
