// Stand-in for Mono.Android's adapter views AdapterView(<T>), AbsListView, ListView and
// ExpandableListView: they keep an adapter, ask it for item views on request (the runtime draws
// them), and raise the item click events.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AdapterView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal abstract IAdapter RawAdapter { get; }

        public int Count => RawAdapter?.Count ?? 0;

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

        public Java.Lang.Object GetItemAtPosition(int position)
        {
            var adapter = RawAdapter;
            return adapter == null || position < 0 || position >= adapter.Count ? null : adapter.GetItem(position);
        }

        /// <summary>The view of item position, made by the adapter (convertView: a view to reuse).</summary>
        internal View GetItemView(int position, View convertView)
        {
            return RawAdapter.GetView(position, convertView, this);
        }

        /// <summary>A tap on an item: raises ItemClick; true when there was a handler.</summary>
        public virtual bool PerformItemClick(View view, int position, long id)
        {
            var handler = ItemClick;
            if (handler == null)
                return false;
            handler(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        internal bool PerformItemLongClick(View view, int position, long id)
        {
            var handler = ItemLongClick;
            if (handler == null)
                return false;
            var args = new ItemLongClickEventArgs(true, this, view, position, id);
            handler(this, args);
            return args.Handled;
        }

        /// <summary>Follows the adapter's data changes (a new layout is due).</summary>
        internal void WatchAdapter(object oldAdapter, object newAdapter)
        {
            if (oldAdapter is BaseAdapter oldBase)
                oldBase.DataSetChanged -= OnDataSetChanged;
            else if (oldAdapter is BaseExpandableListAdapter oldExpandable)
                oldExpandable.DataSetChanged -= OnDataSetChanged;
            if (newAdapter is BaseAdapter newBase)
                newBase.DataSetChanged += OnDataSetChanged;
            else if (newAdapter is BaseExpandableListAdapter newExpandable)
                newExpandable.DataSetChanged += OnDataSetChanged;
            RequestLayout();
        }

        void OnDataSetChanged(object sender, EventArgs e) => RequestLayout();

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id)
            {
                Handled = handled;
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AdapterView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public abstract T Adapter { get; set; }

        internal override IAdapter RawAdapter => Adapter;
    }

    [Register("android/widget/AbsListView", DoNotGenerateAcw = true)]
    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        protected AbsListView(Context context) : base(context) { }
        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AbsListView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public class ListView : AbsListView
    {
        IListAdapter adapter;

        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ListView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override IListAdapter Adapter
        {
            get => adapter;
            set
            {
                var old = adapter;
                adapter = value;
                WatchAdapter(old, value);
            }
        }
    }

    [Register("android/widget/ExpandableListView", DoNotGenerateAcw = true)]
    public class ExpandableListView : ListView
    {
        IExpandableListAdapter expandableAdapter;
        readonly HashSet<int> expandedGroups = new HashSet<int>();

        public ExpandableListView(Context context) : base(context) { }
        public ExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ExpandableListView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public IExpandableListAdapter ExpandableListAdapter => expandableAdapter;

        public event EventHandler<ChildClickEventArgs> ChildClick;

        public virtual void SetAdapter(IExpandableListAdapter adapter)
        {
            var old = expandableAdapter;
            expandableAdapter = adapter;
            expandedGroups.Clear();
            WatchAdapter(old, adapter);
        }

        public bool ExpandGroup(int groupPos)
        {
            if (!expandedGroups.Add(groupPos))
                return false;
            expandableAdapter?.OnGroupExpanded(groupPos);
            return true;
        }

        public bool CollapseGroup(int groupPos)
        {
            if (!expandedGroups.Remove(groupPos))
                return false;
            expandableAdapter?.OnGroupCollapsed(groupPos);
            return true;
        }

        public bool IsGroupExpanded(int groupPosition) => expandedGroups.Contains(groupPosition);

        /// <summary>A tap on a child row: raises ChildClick; true when a handler handled it.</summary>
        internal bool PerformChildClick(View view, int groupPosition, int childPosition)
        {
            var handler = ChildClick;
            if (handler == null)
                return false;
            long id = expandableAdapter.GetChildId(groupPosition, childPosition);
            var args = new ChildClickEventArgs(true, this, view, groupPosition, childPosition, id);
            handler(this, args);
            return args.Handled;
        }

        public class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(bool handled, ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
            {
                Handled = handled;
                Parent = parent;
                ClickedView = clickedView;
                GroupPosition = groupPosition;
                ChildPosition = childPosition;
                Id = id;
            }

            public bool Handled { get; set; }
            public ExpandableListView Parent { get; }
            public View ClickedView { get; }
            public int GroupPosition { get; }
            public int ChildPosition { get; }
            public long Id { get; }
        }
    }
}
