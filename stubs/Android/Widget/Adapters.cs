// Stand-in for Mono.Android's Android.Widget adapters: IAdapter, IListAdapter, IExpandableListAdapter,
// ISectionIndexer, BaseAdapter, BaseExpandableListAdapter and ArrayAdapter<T>. Adapters hold the data
// and make item views; the adapter views they are set on hear of data changes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/Adapter", "", "Android.Widget.IAdapterInvoker")]
    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        bool HasStableIds { get; }
        bool IsEmpty { get; }
        int ViewTypeCount { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        int GetItemViewType(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    [Register("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
    public interface IListAdapter : IAdapter
    {
        bool AreAllItemsEnabled();
        bool IsEnabled(int position);
    }

    [Register("android/widget/ExpandableListAdapter", "", "Android.Widget.IExpandableListAdapterInvoker")]
    public interface IExpandableListAdapter : IJavaObject
    {
        int GroupCount { get; }
        bool HasStableIds { get; }
        bool IsEmpty { get; }
        Java.Lang.Object GetGroup(int groupPosition);
        long GetGroupId(int groupPosition);
        int GetChildrenCount(int groupPosition);
        Java.Lang.Object GetChild(int groupPosition, int childPosition);
        long GetChildId(int groupPosition, int childPosition);
        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        bool IsChildSelectable(int groupPosition, int childPosition);
        void OnGroupExpanded(int groupPosition);
        void OnGroupCollapsed(int groupPosition);
    }

    [Register("android/widget/SectionIndexer", "", "Android.Widget.ISectionIndexerInvoker")]
    public interface ISectionIndexer : IJavaObject
    {
        int GetPositionForSection(int sectionIndex);
        int GetSectionForPosition(int position);
        Java.Lang.Object[] GetSections();
    }

    [Register("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        protected BaseAdapter() { }

        protected BaseAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Raised by NotifyDataSetChanged, for the adapter views showing this adapter.</summary>
        internal event EventHandler DataSetChanged;

        public abstract int Count { get; }
        public virtual bool HasStableIds => false;
        public virtual bool IsEmpty => Count == 0;
        public virtual int ViewTypeCount => 1;

        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual int GetItemViewType(int position) => 0;
        public virtual bool AreAllItemsEnabled() => true;
        public virtual bool IsEnabled(int position) => true;

        /// <summary>
        /// Unlike Android's BaseAdapter, this stub has no data set observers to register: it only
        /// raises the internal DataSetChanged event, so only handlers attached to that event hear
        /// of the change.
        /// </summary>
        public virtual void NotifyDataSetChanged()
        {
            DataSetChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    [Register("android/widget/BaseExpandableListAdapter", DoNotGenerateAcw = true)]
    public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        protected BaseExpandableListAdapter() { }

        protected BaseExpandableListAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal event EventHandler DataSetChanged;

        public abstract int GroupCount { get; }
        public abstract bool HasStableIds { get; }
        public virtual bool IsEmpty => GroupCount == 0;

        public abstract Java.Lang.Object GetGroup(int groupPosition);
        public abstract long GetGroupId(int groupPosition);
        public abstract int GetChildrenCount(int groupPosition);
        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);
        public abstract long GetChildId(int groupPosition, int childPosition);
        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        public abstract bool IsChildSelectable(int groupPosition, int childPosition);

        public virtual void OnGroupExpanded(int groupPosition) { }
        public virtual void OnGroupCollapsed(int groupPosition) { }

        public virtual void NotifyDataSetChanged()
        {
            DataSetChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An adapter over a list of items; by default each item is shown as its ToString() in a
    /// text view built from the item layout resource.</summary>
    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter : BaseAdapter
    {
        internal readonly List<object> Items = new List<object>();
        readonly int resource;

        public ArrayAdapter(Context context, int textViewResourceId)
        {
            Context = context;
            resource = textViewResourceId;
        }

        public Context Context { get; }

        public override int Count => Items.Count;

        /// <summary>Through the untyped Adapter API an item is handed out as a Java object.</summary>
        public override Java.Lang.Object GetItem(int position)
        {
            var item = Items[position];
            return item as Java.Lang.Object ?? (item == null ? null : new JavaObjectWrapper(item));
        }

        public override long GetItemId(int position) => position;

        public void Clear()
        {
            Items.Clear();
            NotifyDataSetChanged();
        }

        /// <summary>The item layout (a TextView) showing the item's ToString().</summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(resource, parent, false);
            var textView = view as TextView ?? throw new Java.Lang.IllegalStateException("ArrayAdapter requires the resource ID to be a TextView");
            // A null item shows as empty text in this stub. Android's ArrayAdapter calls toString
            // on the item, so a null item throws there.
            textView.Text = Items[position]?.ToString() ?? "";
            return view;
        }
    }

    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId) { }

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId)
        {
            if (objects != null)
                foreach (var item in objects)
                    Items.Add(item);
        }

        public new T GetItem(int position) => (T)Items[position];

        public int GetPosition(T item) => Items.IndexOf(item);

        public void Add(T item)
        {
            Items.Add(item);
            NotifyDataSetChanged();
        }
    }

    /// <summary>A managed value handed out where Android gives a Java object.</summary>
    internal sealed class JavaObjectWrapper : Java.Lang.Object
    {
        public JavaObjectWrapper(object instance)
        {
            Instance = instance;
        }

        public object Instance { get; }

        public override string ToString() => Instance.ToString();
    }
}
