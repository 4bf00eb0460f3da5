// Stand-in for Mono.Android's Android.Views menus: IMenu, IMenuItem, MenuInflater, and the plain menu
// the stand-ins hand out (MenuBuilder, as Android's own internal menu is called). The
// inflater reads the app's menu resources (Resources/menu).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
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

        /// <summary>Adds the items of a menu resource (Resources/menu/NAME.xml) to the menu: id,
        /// title, orderInCategory, visible, the group's id and visibility, and an action view made
        /// from actionViewClass. A submenu's items follow their item.</summary>
        public virtual void Inflate(int menuRes, IMenu menu)
        {
            var entry = ResourceTable.GetEntry(menuRes);
            var path = entry == null ? null : AppFiles.FindResourceFile("menu", entry.Name);
            if (path == null)
                throw new Resources.NotFoundException("menu/" + (entry?.Name ?? "#0x" + menuRes.ToString("x")) + ": no such file in " + AppFiles.ResourcesFolder);
            AddItems(XDocument.Load(path).Root, menu, 0, true);
        }

        void AddItems(XElement parent, IMenu menu, int groupId, bool groupVisible)
        {
            foreach (var element in parent.Elements())
            {
                var attrs = new XmlAttributeSet(element);
                if (element.Name.LocalName == "group")
                {
                    int id = ResourceTable.ResolveReference(attrs.Android("id"));
                    AddItems(element, menu, id, attrs.GetAttributeBooleanValue(ResourceTable.AndroidNamespace, "visible", true));
                    continue;
                }
                if (element.Name.LocalName != "item")
                    continue;
                int itemId = ResourceTable.ResolveReference(attrs.Android("id"));
                int order = attrs.GetAttributeIntValue(ResourceTable.AndroidNamespace, "orderInCategory", 0);
                // Only id, title, order and visibility are read; icon, checkable, enabled and
                // showAsAction are ignored, so Icon stays null, where Android sets them.
                var item = menu.Add(groupId, itemId, order, View.LayoutText(attrs.Android("title")));
                if (!groupVisible || !attrs.GetAttributeBooleanValue(ResourceTable.AndroidNamespace, "visible", true))
                    item.SetVisible(false);
                // Only actionViewClass is read; an actionLayout attribute makes no action view
                // here, unlike Android.
                var actionViewClass = attrs.GetAttributeValue(ResourceTable.AutoNamespace, "actionViewClass") ?? attrs.Android("actionViewClass");
                var viewType = ViewClasses.Find(actionViewClass);
                if (viewType != null && item is MenuItemImpl impl)
                    impl.ActionView = ViewClasses.Create(viewType, Context, null);
                // Android puts a submenu's items into a SubMenu of the item; here they are
                // flattened into the same menu, in the item's group.
                foreach (var submenu in element.Elements().Where(e => e.Name.LocalName == "menu"))
                    AddItems(submenu, menu, groupId, groupVisible);
            }
        }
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
