// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Views list adapting: MvxAdapter shows
// an ItemsSource (following INotifyCollectionChanged) with one item view per item, inflated from
// ItemTemplateId (DropDownItemTemplateId for a spinner's drop-down, else the item template) with
// BindingInflate into an MvxListItemView whose binding context has the item as DataContext (a
// plain TextView with the item's text when there is no template).
using System;
using System.Collections;
using System.Collections.Specialized;
using Android.Content;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore.Droid;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.ExtensionMethods;

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    public interface IMvxAdapter : IListAdapter
    {
        IEnumerable ItemsSource { get; set; }
        int ItemTemplateId { get; set; }
        object GetRawItem(int position);
        int GetPosition(object item);
    }

    public class MvxAdapter : BaseAdapter, IMvxAdapter
    {
        private readonly Context _context;
        private readonly IMvxAndroidBindingContext _bindingContext;
        private IEnumerable _itemsSource;
        private int _itemTemplateId;
        private int _dropDownItemTemplateId;

        // Made while a layout is inflated, the adapter inflates its items like that layout.
        public MvxAdapter(Context context)
            : this(context, MvxAndroidBindingContextHelpers.Current() ?? new MvxAndroidBindingContext(context, null))
        {
        }

        /// <summary>
        /// This stub keeps a null binding context without complaint, and its one-argument
        /// constructor makes a fresh context instead of passing null. MvvmCross's adapter throws an
        /// MvxException when it is given no binding context.
        /// </summary>
        public MvxAdapter(Context context, IMvxAndroidBindingContext bindingContext)
        {
            _context = context;
            _bindingContext = bindingContext;
        }

        protected Context Context
        {
            get { return _context; }
        }

        protected IMvxAndroidBindingContext BindingContext
        {
            get { return _bindingContext; }
        }

        [MvxSetToNullAfterBinding]
        public virtual IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set { SetItemsSource(value); }
        }

        public int ItemTemplateId
        {
            get { return _itemTemplateId; }
            set
            {
                if (_itemTemplateId == value)
                    return;
                _itemTemplateId = value;
                if (_itemsSource != null)
                    NotifyDataSetChanged();
            }
        }

        public int DropDownItemTemplateId
        {
            get { return _dropDownItemTemplateId; }
            set
            {
                if (_dropDownItemTemplateId == value)
                    return;
                _dropDownItemTemplateId = value;
                if (_itemsSource != null)
                    NotifyDataSetChanged();
            }
        }

        protected virtual void SetItemsSource(IEnumerable value)
        {
            if (ReferenceEquals(_itemsSource, value))
                return;
            if (_itemsSource is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnItemsSourceCollectionChanged;
            _itemsSource = value;
            if (_itemsSource is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnItemsSourceCollectionChanged;
            NotifyDataSetChanged();
        }

        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyDataSetChanged();
        }

        public override int Count
        {
            get { return _itemsSource.Count(); }
        }

        public virtual object GetRawItem(int position)
        {
            return _itemsSource.ElementAt(position);
        }

        public virtual int GetPosition(object item)
        {
            return _itemsSource == null ? -1 : _itemsSource.GetPosition(item);
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return new MvxJavaContainer<object>(GetRawItem(position));
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetView(position, convertView, parent, ItemTemplateId);
        }

        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return GetView(position, convertView, parent, DropDownItemTemplateId != 0 ? DropDownItemTemplateId : ItemTemplateId);
        }

        protected virtual View GetView(int position, View convertView, ViewGroup parent, int templateId)
        {
            return GetBindableView(convertView, GetRawItem(position), templateId);
        }

        protected virtual View GetBindableView(View convertView, object dataContext, int templateId)
        {
            // With no template, this stub creates a TextView itself, or reuses any TextView passed
            // in as convertView. MvvmCross's adapter inflates Android's simple_list_item_1 layout
            // for such items.
            if (templateId == 0)
            {
                var text = convertView as TextView ?? new TextView(_context);
                text.Text = dataContext == null ? string.Empty : dataContext.ToString();
                return text;
            }
            var itemView = convertView as MvxListItemView;
            if (itemView == null || itemView.TemplateId != templateId)
                return CreateBindableView(dataContext, templateId);
            itemView.DataContext = dataContext;
            return itemView;
        }

        protected virtual MvxListItemView CreateBindableView(object dataContext, int templateId)
        {
            return new MvxListItemView(_context, _bindingContext.LayoutInflater, dataContext, templateId);
        }
    }

    // An item's view: the template inflated inside a frame that owns the item's binding context.
    public class MvxListItemView : FrameLayout, IMvxBindingContextOwner
    {
        public MvxListItemView(Context context, IMvxLayoutInflater layoutInflater, object dataContext, int templateId)
            : base(context)
        {
            TemplateId = templateId;
            BindingContext = new MvxAndroidBindingContext(context, layoutInflater, dataContext);
            Content = this.BindingInflate(templateId, this, false);
            if (Content != null)
                AddView(Content);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public int TemplateId { get; private set; }

        protected View Content { get; private set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }
    }
}
