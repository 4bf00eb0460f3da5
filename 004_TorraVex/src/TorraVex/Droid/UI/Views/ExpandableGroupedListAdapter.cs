/*
 * Shows a grouped collection in an Android expandable list and refreshes every row whenever the
 * source raises a collection change. The ItemsSource setter moves the change subscription from the
 * old source to the new one and caches the grouped cast in _groups, which every count and lookup
 * then reads. When that cast fails, the counts fall back to zero. Row views come from
 * GetBindableView, which reuses a recycled view only when its template matches the requested one.
 */
using System.Collections;
using System.Collections.Specialized;
using Android.Content;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore.Droid;
using Cirrious.MvvmCross.Binding.Droid.Views;
using TorraVex.Core.Models;

namespace TorraVex.Droid.UI.Views
{
    /// <summary>
    /// Expandable adapter over a GroupedObservableCollection: each group is a header row bound to
    /// the group key (GroupTemplateId), its items are child rows (ItemTemplateId). Any other items
    /// source shows no groups.
    /// </summary>
    public class ExpandableGroupedListAdapter : BaseExpandableListAdapter
    {
        readonly Context _context;
        IEnumerable _itemsSource;
        GroupedObservableCollection _groups;

        public ExpandableGroupedListAdapter(Context context)
        {
            _context = context;
        }

        public int ItemTemplateId { get; set; }

        public int GroupTemplateId { get; set; }

        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                // Assigning the same source again is ignored, so the handler is not subscribed
                // twice and no needless refresh runs.
                if (ReferenceEquals(_itemsSource, value))
                    return;
                // Detaching from the old source stops it from refreshing this adapter once it has
                // been replaced.
                if (_itemsSource is INotifyCollectionChanged oldCollection)
                    oldCollection.CollectionChanged -= OnCollectionChanged;
                _itemsSource = value;
                // For a source that is not grouped this is null, and GroupCount then reports zero,
                // so the list gets no group rows to ask for.
                _groups = value as GroupedObservableCollection;
                if (_itemsSource is INotifyCollectionChanged newCollection)
                    newCollection.CollectionChanged += OnCollectionChanged;
                NotifyDataSetChanged();
            }
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every kind of change, whether an add, a remove or a reset, rebuilds the whole list,
            // because no finer notification is sent.
            NotifyDataSetChanged();
        }

        public object GetRawItem(int groupPosition, int childPosition)
        {
            return _groups == null ? null : _groups.GetItemOfGroup(groupPosition, childPosition);
        }

        public override int GroupCount
        {
            get { return _groups == null ? 0 : _groups.GetGroupCount(); }
        }

        public override bool HasStableIds
        {
            // Ids are positions, which shift when the collection changes, so they cannot be
            // reported as stable.
            get { return false; }
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            // The key is wrapped because the Java API needs a Java.Lang.Object.
            return new MvxJavaContainer<object>(_groups.GetGroupKey(groupPosition));
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return _groups == null ? 0 : _groups.GetItemsCountOfGroup(groupPosition);
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return new MvxJavaContainer<object>(GetRawItem(groupPosition, childPosition));
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // A child's id is its index within its group, so children of different groups can
            // share an id.
            return childPosition;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            return GetBindableView(convertView, _groups.GetGroupKey(groupPosition), GroupTemplateId);
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            return GetBindableView(convertView, GetRawItem(groupPosition, childPosition), ItemTemplateId);
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        View GetBindableView(View convertView, object dataContext, int templateId)
        {
            var itemView = convertView as MvxListItemView;
            // A recycled header view offered for a child row fails this check, and a new view is
            // built instead, so the two layouts never mix.
            if (itemView != null && itemView.TemplateId == templateId)
            {
                itemView.DataContext = dataContext;
                return itemView;
            }
            return new MvxListItemView(_context, null, dataContext, templateId);
        }
    }
}
