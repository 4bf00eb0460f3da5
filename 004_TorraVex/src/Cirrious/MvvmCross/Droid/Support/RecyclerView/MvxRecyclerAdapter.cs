/*
 * Keeps a RecyclerView in step with a bound item list. Setting ItemsSource swaps the
 * collection-changed subscription and redraws everything. Later changes in the source are turned
 * into the narrowest RecyclerView notification that fits. ItemCount and GetItem both read the same
 * _itemsSource, so they agree on positions. Holders are created with their own binding context and
 * click commands, get their item on bind, and are told of window attach and detach so they can
 * drop and restore that item.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Views;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.ExtensionMethods;

namespace Cirrious.MvvmCross.Droid.Support.RecyclerView
{
    /// <summary>
    /// Recycler adapter over a bound ItemsSource: each item gets a holder (MvxRecyclerViewHolder,
    /// or the holder type given, built from the item view and the item's binding context) whose
    /// DataContext is the item, inflated from ItemTemplateId. A source that reports its changes
    /// (INotifyCollectionChanged) keeps the list up to date.
    /// </summary>
    public class MvxRecyclerAdapter : global::Android.Support.V7.Widget.RecyclerView.Adapter, IMvxRecyclerAdapter
    {
        /// <summary>
        /// Only its LayoutInflater is used, as the inflater for every holder's context; the
        /// parameterless constructor supplies one built with a null context and inflater.
        /// </summary>
        protected readonly IMvxAndroidBindingContext _bindingContext;
        /// <summary>
        /// When set, the type must derive from MvxRecyclerViewHolder and have a constructor taking
        /// the item View and IMvxAndroidBindingContext; otherwise creating or casting the holder
        /// throws.
        /// </summary>
        private readonly Type _viewHolderType;

        private IEnumerable _itemsSource;
        private int _itemTemplateId;
        private ICommand _itemClick;
        private ICommand _itemLongClick;

        /// <summary>
        /// Without a binding context of its own the items inflate through their parent's context.
        /// </summary>
        public MvxRecyclerAdapter()
            : this(new MvxAndroidBindingContext(null, null))
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor, so a custom holder type still gets the default
        /// binding context.
        /// </summary>
        public MvxRecyclerAdapter(Type viewHolderType)
            : this()
        {
            _viewHolderType = viewHolderType;
        }

        public MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext)
        {
            _bindingContext = bindingContext;
        }

        [MvxSetToNullAfterBinding]
        public virtual IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set { SetItemsSource(value); }
        }

        public virtual int ItemTemplateId
        {
            get { return _itemTemplateId; }
            set
            {
                // Setting the same id does nothing; a new id redraws the list only when there is a
                // source to show.
                if (_itemTemplateId == value)
                    return;

                _itemTemplateId = value;
                if (_itemsSource != null)
                    NotifyDataSetChanged();
            }
        }

        public ICommand ItemClick
        {
            get { return _itemClick; }
            set { _itemClick = value; }
        }

        public ICommand ItemLongClick
        {
            get { return _itemLongClick; }
            set { _itemLongClick = value; }
        }

        public override int ItemCount
        {
            // A null source counts as zero items, so the RecyclerView shows nothing rather than
            // failing.
            get { return _itemsSource == null ? 0 : _itemsSource.Count(); }
        }

        public virtual object GetItem(int position)
        {
            // Position must lie in 0 to ItemCount minus one; reading by ElementAt keeps it in line
            // with ItemCount's Count.
            return _itemsSource.ElementAt(position);
        }

        protected virtual void SetItemsSource(IEnumerable value)
        {
            // Only the same instance is skipped; a different collection with equal contents is
            // still resubscribed and redrawn.
            if (ReferenceEquals(_itemsSource, value))
                return;

            // The old collection is unsubscribed first, so its later changes stop reaching this
            // adapter.
            var oldCollection = _itemsSource as INotifyCollectionChanged;
            if (oldCollection != null)
                oldCollection.CollectionChanged -= OnItemsSourceCollectionChanged;

            _itemsSource = value;

            var newCollection = _itemsSource as INotifyCollectionChanged;
            if (newCollection != null)
                newCollection.CollectionChanged += OnItemsSourceCollectionChanged;

            // Every real change of source, including to null, redraws the whole list.
            NotifyDataSetChanged();
        }

        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A negative index means the source gave no position, so that case falls back to a
            // full redraw. Example: adding 3 items at index 5 sends NotifyItemRangeInserted(5, 3).
            // Reset and any other action also redraw everything.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewStartingIndex < 0)
                        goto default;
                    NotifyItemRangeInserted(e.NewStartingIndex, e.NewItems.Count);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    if (e.OldStartingIndex < 0)
                        goto default;
                    NotifyItemRangeRemoved(e.OldStartingIndex, e.OldItems.Count);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    if (e.NewStartingIndex < 0)
                        goto default;
                    NotifyItemRangeChanged(e.NewStartingIndex, e.NewItems.Count);
                    break;
                case NotifyCollectionChangedAction.Move:
                    // Only a one-item move is sent as a move; moving 2 items at once falls through
                    // to a full redraw.
                    if (e.NewItems.Count != 1 || e.OldStartingIndex < 0 || e.NewStartingIndex < 0)
                        goto default;
                    NotifyItemMoved(e.OldStartingIndex, e.NewStartingIndex);
                    break;
                default:
                    NotifyDataSetChanged();
                    break;
            }
        }

        public override global::Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Each holder gets its own binding context, so bindings of one item do not touch
            // another's. It pairs the parent's Context with the adapter's inflater.
            var itemBindingContext = new MvxAndroidBindingContext(parent.Context, _bindingContext.LayoutInflater);
            var itemView = InflateViewForHolder(parent, viewType, itemBindingContext);

            var viewHolder = _viewHolderType != null
                ? (MvxRecyclerViewHolder)Activator.CreateInstance(_viewHolderType, itemView, itemBindingContext)
                : new MvxRecyclerViewHolder(itemView, itemBindingContext);

            // The commands are copied when the holder is created, so changing ItemClick later
            // reaches only holders created after that.
            viewHolder.Click = ItemClick;
            viewHolder.LongClick = ItemLongClick;
            return viewHolder;
        }

        protected virtual View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
        {
            // attachToRoot is false because RecyclerView adds the item view to its parent itself.
            return bindingContext.BindingInflate(ItemTemplateId, parent, false);
        }

        /// <summary>
        /// The cast holds for every holder this adapter creates, since both branches build an
        /// MvxRecyclerViewHolder.
        /// </summary>
        public override void OnBindViewHolder(global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            ((IMvxRecyclerViewHolder)holder).DataContext = GetItem(position);
        }

        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            // Attach is forwarded after the base call and detach before it, so the holder restores
            // its item once the view is on the window and drops it while the view is still
            // attached; holders without the interface are skipped.
            base.OnViewAttachedToWindow(holder);
            var viewHolder = holder as IMvxRecyclerViewHolder;
            if (viewHolder != null)
                viewHolder.OnAttachedToWindow();
        }

        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            var viewHolder = holder as IMvxRecyclerViewHolder;
            if (viewHolder != null)
                viewHolder.OnDetachedFromWindow();
            base.OnViewDetachedFromWindow(holder);
        }

        /// <summary>
        /// A recycled holder lets go of its item until it is bound again.
        /// </summary>
        public override void OnViewRecycled(Java.Lang.Object holder)
        {
            base.OnViewRecycled(holder);
            var viewHolder = holder as IMvxRecyclerViewHolder;
            if (viewHolder != null)
                viewHolder.DataContext = null;
        }
    }
}
