// Stand-in for Mono.Android's adapter views AdapterView(<T>), AbsListView, ListView and
// ExpandableListView: they keep an adapter and raise the item click events. The layout step
// (RuntimeLayout, after the adapter or its data changed) asks the adapter for the view of every
// row (up to Android.App.Host.MaxListItems; an expandable list's groups, and the children of the
// expanded ones), reusing the previous row views as convert views, and shows them as children.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// In Android, AdapterView's addView and removeView throw UnsupportedOperationException, but
    /// this stub inherits ViewGroup's versions, so both work.
    /// </summary>
    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AdapterView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal abstract IAdapter RawAdapter { get; }

        bool rowsChanged = true;

        /// <summary>The rows the children show, in order: (group or item position, child position or -1).</summary>
        internal List<KeyValuePair<int, int>> Rows { get; } = new List<KeyValuePair<int, int>>();

        internal override bool RuntimeLayout()
        {
            if (!rowsChanged)
                return false;
            rowsChanged = false;
            var previous = new List<View>();
            for (int i = 0; i < ChildCount; i++)
                previous.Add(GetChildAt(i));
            RemoveAllViewsInLayout();
            Rows.Clear();
            var views = MakeRowViews(previous);
            foreach (var view in views)
            {
                if (view.Parent is ViewGroup oldParent)
                    oldParent.RemoveView(view);
                AddViewInLayout(view, -1, view.LayoutParameters ?? new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent));
            }
            return true;
        }

        /// <summary>The row views (filling Rows): one per adapter item.</summary>
        internal virtual List<View> MakeRowViews(List<View> previous)
        {
            var views = new List<View>();
            var adapter = RawAdapter;
            int count = adapter == null ? 0 : Math.Min(adapter.Count, Android.App.Host.MaxListItems);
            for (int position = 0; position < count; position++)
            {
                // Android takes convert views from a recycler that matches the item view type, but
                // here the old child at the same position is passed whatever its type.
                var convert = position < previous.Count && previous[position] != null ? previous[position] : null;
                var view = adapter.GetView(position, convert, this);
                // A null row view makes Android fail, but this stub skips it, so Rows can hold
                // fewer entries than the adapter has items.
                if (view == null)
                    continue;
                views.Add(view);
                Rows.Add(new KeyValuePair<int, int>(position, -1));
            }
            return views;
        }

        public int Count => RawAdapter?.Count ?? 0;

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

        public Java.Lang.Object GetItemAtPosition(int position)
        {
            var adapter = RawAdapter;
            // Android checks only for a null adapter and a negative position. This stub also
            // returns null for a position past the end.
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
            // Android can follow any adapter through RegisterDataSetObserver, but here only
            // subclasses of BaseAdapter and BaseExpandableListAdapter are followed, through their
            // DataSetChanged events.
            if (oldAdapter is BaseAdapter oldBase)
                oldBase.DataSetChanged -= OnDataSetChanged;
            else if (oldAdapter is BaseExpandableListAdapter oldExpandable)
                oldExpandable.DataSetChanged -= OnDataSetChanged;
            if (newAdapter is BaseAdapter newBase)
                newBase.DataSetChanged += OnDataSetChanged;
            else if (newAdapter is BaseExpandableListAdapter newExpandable)
                newExpandable.DataSetChanged += OnDataSetChanged;
            RowsChanged();
        }

        void OnDataSetChanged(object sender, EventArgs e) => RowsChanged();

        internal void RowsChanged()
        {
            rowsChanged = true;
            RequestLayout();
        }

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

        /// <summary>
        /// Android's ExpandableListView throws when given a plain ListAdapter, but here the
        /// inherited Adapter setter still works and is kept apart from this adapter.
        /// </summary>
        public virtual void SetAdapter(IExpandableListAdapter adapter)
        {
            var old = expandableAdapter;
            expandableAdapter = adapter;
            expandedGroups.Clear();
            WatchAdapter(old, adapter);
        }

        /// <summary>
        /// Android also tells a group-expand listener, which is the GroupExpand event in
        /// Mono.Android. This stub has neither that event nor GroupCollapse.
        /// </summary>
        public bool ExpandGroup(int groupPos)
        {
            if (!expandedGroups.Add(groupPos))
                return false;
            expandableAdapter?.OnGroupExpanded(groupPos);
            RowsChanged();
            return true;
        }

        public bool CollapseGroup(int groupPos)
        {
            if (!expandedGroups.Remove(groupPos))
                return false;
            expandableAdapter?.OnGroupCollapsed(groupPos);
            RowsChanged();
            return true;
        }

        /// <summary>The groups' rows, each followed by its children's rows when it is expanded.</summary>
        internal override List<View> MakeRowViews(List<View> previous)
        {
            if (expandableAdapter == null)
                return base.MakeRowViews(previous);
            var views = new List<View>();
            for (int group = 0; group < expandableAdapter.GroupCount && views.Count < Android.App.Host.MaxListItems; group++)
            {
                bool expanded = expandedGroups.Contains(group);
                // Group and child views always get a null convert view here, where Android passes
                // recycled ones.
                var groupView = expandableAdapter.GetGroupView(group, expanded, null, this);
                if (groupView != null)
                {
                    views.Add(groupView);
                    Rows.Add(new KeyValuePair<int, int>(group, -1));
                }
                if (!expanded)
                    continue;
                int children = expandableAdapter.GetChildrenCount(group);
                for (int child = 0; child < children; child++)
                {
                    var childView = expandableAdapter.GetChildView(group, child, child == children - 1, null, this);
                    if (childView == null)
                        continue;
                    views.Add(childView);
                    Rows.Add(new KeyValuePair<int, int>(group, child));
                }
            }
            return views;
        }

        /// <summary>A tap on row index: a group row expands or collapses it, a child row clicks the child.</summary>
        internal void PerformRowClick(int index)
        {
            var row = Rows[index];
            var view = GetChildAt(index);
            if (row.Value >= 0)
            {
                PerformChildClick(view, row.Key, row.Value);
                return;
            }
            // Android first offers a tap on a group to a group-click listener and toggles the
            // group only when the tap is unhandled, but this stub has no such event and always
            // toggles.
            if (IsGroupExpanded(row.Key))
                CollapseGroup(row.Key);
            else
                ExpandGroup(row.Key);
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
