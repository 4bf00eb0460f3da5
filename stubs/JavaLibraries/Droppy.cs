// Stand-in for the Droppy Java library (com.vallenex.droppy: the drop-down pop-up menu that
// 003_ComVallenexDroppy binds), hosted by the JNI stand-in (Android.Runtime.JavaHost). The builder
// takes a context and an anchor view and makes a pop-up from a menu resource (its visible items) or
// from the items added (a custom item renders its layout); build gives the pop-up. Shown, the pop-up
// is a list (android:id/list) over the activity's content, one row a rendered item; a tap on a
// clickable item calls the click callback with the item's view and id (a menu item's id, else the
// item's position) and closes the pop-up, as dismiss does.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace JavaLibraries.Droppy
{
    /// <summary>com.vallenex.droppy.DroppyMenuItemAbstract: an item's id, clickable flag and rendered view.</summary>
    abstract class DroppyMenuItemAbstract : HostedJavaObject
    {
        internal int Id = -1;
        internal bool Clickable = true;
        View view;

        [JavaMethod("render", "(Landroid/content/Context;)Landroid/view/View;")]
        public View Render(Context context) => view = MakeView(context);

        protected abstract View MakeView(Context context);

        [JavaMethod("setClickable", "(Z)Lcom/vallenex/droppy/DroppyMenuItemInterface;")]
        public DroppyMenuItemAbstract SetClickable(bool clickable)
        {
            Clickable = clickable;
            return this;
        }

        [JavaMethod("getView", "()Landroid/view/View;")]
        public View GetView() => view;
    }

    /// <summary>An item of a menu resource: its title, under the menu item's id.</summary>
    sealed class DroppyMenuItem : DroppyMenuItemAbstract
    {
        readonly string title;

        public DroppyMenuItem(int id, string title)
        {
            Id = id;
            this.title = title;
        }

        protected override View MakeView(Context context) => new TextView(context) { Id = Id, Text = title };
    }

    [JavaClass("com/vallenex/droppy/DroppyMenuCustomItem")]
    sealed class DroppyMenuCustomItem : DroppyMenuItemAbstract
    {
        readonly int layout;

        [JavaMethod("<init>", "(I)V")]
        public DroppyMenuCustomItem(int layout)
        {
            this.layout = layout;
        }

        protected override View MakeView(Context context) => LayoutInflater.From(context).Inflate(layout, null);
    }

    [JavaClass("com/vallenex/droppy/DroppyMenuPopup$Builder")]
    sealed class Builder : HostedJavaObject
    {
        readonly Context context;
        readonly View anchor;
        readonly List<object> items = new List<object>();
        object callback;
        bool triggerOnAnchorClick = true;

        [JavaMethod("<init>", "(Landroid/content/Context;Landroid/view/View;)V")]
        public Builder(Context context, View anchor)
        {
            this.context = context;
            this.anchor = anchor;
        }

        [JavaMethod("fromMenu", "(I)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;")]
        public Builder FromMenu(int menuResource)
        {
            var menu = new MenuBuilder();
            new MenuInflater(context).Inflate(menuResource, menu);
            for (int i = 0; i < menu.Size(); i++)
            {
                var item = (MenuItemImpl)menu.GetItem(i);
                if (item.IsVisible)
                    items.Add(new DroppyMenuItem(item.ItemId, item.Title));
            }
            return this;
        }

        [JavaMethod("addMenuItem", "(Lcom/vallenex/droppy/DroppyMenuItemInterface;)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;")]
        public Builder AddMenuItem(object item)
        {
            items.Add(item);
            return this;
        }

        [JavaMethod("triggerOnAnchorClick", "(Z)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;")]
        public Builder TriggerOnAnchorClick(bool trigger)
        {
            triggerOnAnchorClick = trigger;
            return this;
        }

        [JavaMethod("setOnClick", "(Lcom/vallenex/droppy/DroppyClickCallbackInterface;)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;")]
        public Builder SetOnClick(object callback)
        {
            this.callback = callback;
            return this;
        }

        [JavaMethod("build", "()Lcom/vallenex/droppy/DroppyMenuPopup;")]
        public DroppyMenuPopup Build()
        {
            var popup = new DroppyMenuPopup(context, items.ToArray(), callback);
            if (triggerOnAnchorClick)
                anchor.Click += (sender, e) => popup.Show();
            return popup;
        }
    }

    [JavaClass("com/vallenex/droppy/DroppyMenuPopup")]
    sealed class DroppyMenuPopup : HostedJavaObject
    {
        readonly Context context;
        readonly object[] items;
        readonly object callback;
        ListView list;

        internal DroppyMenuPopup(Context context, object[] items, object callback)
        {
            this.context = context;
            this.items = items;
            this.callback = callback;
        }

        /// <summary>Renders the items (a custom item's managed override of render is called) and
        /// shows them over the activity's content.</summary>
        [JavaMethod("show", "()V")]
        public void Show()
        {
            if (list != null)
                return;
            var views = new List<View>();
            for (int position = 0; position < items.Length; position++)
            {
                var item = items[position] as DroppyMenuItemAbstract;
                var view = (View)JavaHost.Invoke(items[position], "render", "(Landroid/content/Context;)Landroid/view/View;", context);
                int id = item == null || item.Id < 0 ? position : item.Id;
                if (item == null || item.Clickable)
                    view.Click += (sender, e) => CallOnClick(view, id);
                views.Add(view);
            }
            list = new ListView(context) { Id = Android.Resource.Id.List, Adapter = new Rows(views) };
            list.ItemClick += (sender, e) => e.View.PerformClick();
            ((Activity)context).FindViewById<ViewGroup>(Android.Resource.Id.Content).AddView(list);
        }

        void CallOnClick(View view, int id)
        {
            if (callback != null)
                JavaHost.Invoke(callback, "call", "(Landroid/view/View;I)V", view, id);
            Dismiss();
        }

        [JavaMethod("dismiss", "()V")]
        public void Dismiss()
        {
            (list?.Parent as ViewGroup)?.RemoveView(list);
            list = null;
        }

        /// <summary>The rendered items as the list's rows.</summary>
        sealed class Rows : BaseAdapter
        {
            readonly List<View> views;

            public Rows(List<View> views)
            {
                this.views = views;
            }

            public override int Count => views.Count;

            public override Java.Lang.Object GetItem(int position) => null;

            public override long GetItemId(int position) => position;

            public override View GetView(int position, View convertView, ViewGroup parent) => views[position];
        }
    }
}
