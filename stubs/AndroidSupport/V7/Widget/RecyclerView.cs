// Stand-in for Xamarin.Android.Support.v7.RecyclerView's Android.Support.V7.Widget.RecyclerView:
// a list whose item views come from an Adapter as ViewHolders, placed by a LayoutManager. The view
// keeps its adapter, layout manager, decorations and scroll listeners; adapters report changes to
// registered AdapterDataObservers. The layout step (RuntimeLayout, when the screen is laid out
// after a change) asks the adapter for every item (up to Android.App.Host.MaxListItems): holders
// are reused by position and view type or made (OnCreateViewHolder), bound (OnBindViewHolder),
// and their item views become the children, attached (OnViewAttachedToWindow); holders no longer
// shown are detached and recycled. The bound holders are what FindViewHolderForAdapterPosition
// and GetChildAdapterPosition answer from.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const long NoId = -1;
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        readonly List<ItemDecoration> decorations = new List<ItemDecoration>();
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        readonly SortedDictionary<int, ViewHolder> boundHolders = new SortedDictionary<int, ViewHolder>();
        readonly List<ViewHolder> attachedHolders = new List<ViewHolder>();
        readonly DataObserver observer;
        bool itemsChanged = true;
        Adapter adapter;
        LayoutManager layout;

        public RecyclerView(Context context) : this(context, null) { }

        public RecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            observer = new DataObserver(this);
        }

        protected RecyclerView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            observer = new DataObserver(this);
        }

        public bool HasFixedSize { get; set; }

        internal int ScrollState { get; private set; }

        public virtual Adapter GetAdapter() => adapter;

        public virtual void SetAdapter(Adapter adapter) => ReplaceAdapter(adapter, true);

        /// <summary>Like SetAdapter; the bound holders are recycled only when asked to.</summary>
        public virtual void SwapAdapter(Adapter adapter, bool removeAndRecycleExistingViews) => ReplaceAdapter(adapter, removeAndRecycleExistingViews);

        public virtual LayoutManager GetLayoutManager() => layout;

        public virtual void SetLayoutManager(LayoutManager layout)
        {
            if (this.layout == layout)
                return;
            if (this.layout != null)
                this.layout.RecyclerView = null;
            if (layout != null)
            {
                if (layout.RecyclerView != null)
                    throw new ArgumentException("LayoutManager is already attached to a RecyclerView");
                layout.RecyclerView = this;
            }
            this.layout = layout;
            itemsChanged = true;
            RequestLayout();
        }

        /// <summary>
        /// Decorations are only kept in this stub: no layout is requested, and the layout step
        /// neither applies their offsets nor draws them, unlike the library.
        /// </summary>
        public void AddItemDecoration(ItemDecoration decor) => decorations.Add(decor);

        public void RemoveItemDecoration(ItemDecoration decor) => decorations.Remove(decor);

        public void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);

        public void ClearOnScrollListeners() => scrollListeners.Clear();

        /// <summary>
        /// The layout manager only records the position; neither FirstShown nor any child moves,
        /// unlike the library, which brings the item into view on the next layout.
        /// </summary>
        public virtual void ScrollToPosition(int position) => layout?.ScrollToPosition(position);

        /// <summary>The first item in view: 0 until the user drags the list (DragTo).</summary>
        internal int FirstShown { get; private set; }

        /// <summary>A user's drag that brings item position to the top (clamped to the items):
        /// dragging, the scroll (dy counted in items), then idle.</summary>
        internal void DragTo(int position)
        {
            if (layout == null)
                return;
            int from = FirstShown;
            FirstShown = Math.Max(0, Math.Min(position, (adapter?.ItemCount ?? 0) - 1));
            DispatchScrollState(ScrollStateDragging);
            DispatchScrolled(0, FirstShown - from);
            DispatchScrollState(ScrollStateIdle);
        }

        /// <summary>Scrolls by the distance at once: settling, the scroll, then idle.</summary>
        public void SmoothScrollBy(int dx, int dy)
        {
            if (layout == null)
                return;
            // No item moves and FirstShown stays as it is. Only the state and scrolled callbacks
            // run, at once, where the library animates the scroll over several frames.
            DispatchScrollState(ScrollStateSettling);
            DispatchScrolled(dx, dy);
            DispatchScrollState(ScrollStateIdle);
        }

        public virtual void OnScrollStateChanged(int state) { }

        public virtual void OnScrolled(int dx, int dy) { }

        public ViewHolder FindViewHolderForAdapterPosition(int position) => boundHolders.TryGetValue(position, out var holder) ? holder : null;

        public int GetChildAdapterPosition(Android.Views.View child)
        {
            foreach (var holder in boundHolders.Values)
            {
                if (holder.ItemView == child)
                    return holder.AdapterPosition;
            }
            return NoPosition;
        }

        /// <summary>The decorations, in the order they were added (for the layout step).</summary>
        internal IList<ItemDecoration> ItemDecorations => decorations.AsReadOnly();

        internal IEnumerable<ViewHolder> BoundHolders => boundHolders.Values;

        /// <summary>The layout step: when the items changed, shows the adapter's items as the children.</summary>
        internal override bool RuntimeLayout()
        {
            if (!itemsChanged)
                return false;
            itemsChanged = false;
            var previous = attachedHolders.ToList();
            var unused = new List<ViewHolder>(previous);
            var shown = new List<ViewHolder>();
            // Every item up to Host.MaxListItems is bound, not only those that fit on screen as in
            // the library, and the layout manager is not asked where they go. With no adapter or
            // no layout manager, nothing is shown.
            int count = adapter == null || layout == null ? 0 : Math.Min(adapter.ItemCount, Android.App.Host.MaxListItems);
            var previousByPosition = new Dictionary<int, ViewHolder>(boundHolders);
            boundHolders.Clear();
            for (int position = 0; position < count; position++)
            {
                int viewType = adapter.GetItemViewType(position);
                ViewHolder holder = null;
                if (previousByPosition.TryGetValue(position, out var atPosition) && atPosition.ItemViewType == viewType && unused.Contains(atPosition))
                    holder = atPosition;
                else
                    holder = unused.FirstOrDefault(h => h.ItemViewType == viewType && !previousByPosition.ContainsValue(h))
                        ?? unused.FirstOrDefault(h => h.ItemViewType == viewType);
                if (holder != null)
                    unused.Remove(holder);
                else
                    holder = adapter.CreateViewHolder(this, viewType);
                // Every shown holder is bound again on each layout step, even one kept at its
                // position. So NotifyItemChanged for one item rebinds all of them, where the
                // library rebinds only the changed one.
                adapter.BindViewHolder(holder, position);
                boundHolders[position] = holder;
                shown.Add(holder);
            }
            foreach (var holder in unused)
            {
                adapter?.OnViewDetachedFromWindow(holder);
                adapter?.RecycleViewHolder(holder);
            }
            RemoveAllViewsInLayout();
            foreach (var holder in shown)
            {
                if (holder.ItemView.Parent is ViewGroup oldParent)
                    oldParent.RemoveView(holder.ItemView);
                AddViewInLayout(holder.ItemView, -1, holder.ItemView.LayoutParameters ?? new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
            }
            attachedHolders.Clear();
            attachedHolders.AddRange(shown);
            foreach (var holder in shown)
                if (!previous.Contains(holder))
                    adapter.OnViewAttachedToWindow(holder);
            return true;
        }

        internal override bool CheckLayoutParamsType(ViewGroup.LayoutParams p) => p is LayoutParams;

        internal override ViewGroup.LayoutParams ConvertLayoutParams(ViewGroup.LayoutParams p)
        {
            return p is ViewGroup.MarginLayoutParams margins ? new LayoutParams(margins) : new LayoutParams(p.Width, p.Height);
        }

        internal override ViewGroup.LayoutParams NewLayoutParams(int width, int height) => new LayoutParams(width, height);

        void ReplaceAdapter(Adapter value, bool recycle)
        {
            if (adapter != null)
                adapter.UnregisterAdapterDataObserver(observer);
            foreach (var holder in attachedHolders)
            {
                adapter?.OnViewDetachedFromWindow(holder);
                if (recycle)
                    adapter?.RecycleViewHolder(holder);
            }
            attachedHolders.Clear();
            RemoveAllViewsInLayout();
            boundHolders.Clear();
            adapter = value;
            if (adapter != null)
                adapter.RegisterAdapterDataObserver(observer);
            itemsChanged = true;
            RequestLayout();
        }

        void DispatchScrollState(int state)
        {
            ScrollState = state;
            OnScrollStateChanged(state);
            foreach (var listener in scrollListeners.ToArray())
                listener.OnScrollStateChanged(this, state);
        }

        void DispatchScrolled(int dx, int dy)
        {
            OnScrolled(dx, dy);
            foreach (var listener in scrollListeners.ToArray())
                listener.OnScrolled(this, dx, dy);
        }

        /// <summary>A change of the adapter's data unbinds the holders; the next layout step binds them again.</summary>
        sealed class DataObserver : AdapterDataObserver
        {
            readonly RecyclerView view;

            public DataObserver(RecyclerView view)
            {
                this.view = view;
            }

            public override void OnChanged()
            {
                foreach (var holder in view.boundHolders.Values)
                    holder.AdapterPosition = NoPosition;
                view.itemsChanged = true;
                view.RequestLayout();
            }

            /// <summary>
            /// Every range notice is handled here as a full change: all bound holders lose their
            /// position and all rebind. The library shifts or rebinds only the affected positions
            /// and animates the change.
            /// </summary>
            public override void OnItemRangeChanged(int positionStart, int itemCount) => OnChanged();

            public override void OnItemRangeInserted(int positionStart, int itemCount) => OnChanged();

            public override void OnItemRangeRemoved(int positionStart, int itemCount) => OnChanged();

            public override void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount) => OnChanged();
        }

        [Register("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract class Adapter : Java.Lang.Object
        {
            readonly List<AdapterDataObserver> observers = new List<AdapterDataObserver>();

            protected Adapter() { }

            protected Adapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual int GetItemViewType(int position) => 0;

            public virtual long GetItemId(int position) => NoId;

            public virtual void OnViewRecycled(Java.Lang.Object holder) { }

            public virtual void OnViewAttachedToWindow(Java.Lang.Object holder) { }

            public virtual void OnViewDetachedFromWindow(Java.Lang.Object holder) { }

            public ViewHolder CreateViewHolder(ViewGroup parent, int viewType)
            {
                var holder = OnCreateViewHolder(parent, viewType);
                holder.ItemViewType = viewType;
                return holder;
            }

            public void BindViewHolder(ViewHolder holder, int position)
            {
                holder.AdapterPosition = position;
                OnBindViewHolder(holder, position);
            }

            /// <summary>
            /// Registering the same observer twice adds it twice here, so it is notified twice. The
            /// library throws IllegalStateException instead, and also when unregistering one that
            /// is not registered.
            /// </summary>
            public void RegisterAdapterDataObserver(AdapterDataObserver observer) => observers.Add(observer);

            public void UnregisterAdapterDataObserver(AdapterDataObserver observer) => observers.Remove(observer);

            public void NotifyDataSetChanged() => Each(o => o.OnChanged());

            public void NotifyItemChanged(int position) => Each(o => o.OnItemRangeChanged(position, 1));

            public void NotifyItemRangeChanged(int positionStart, int itemCount) => Each(o => o.OnItemRangeChanged(positionStart, itemCount));

            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Each(o => o.OnItemRangeInserted(positionStart, itemCount));

            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Each(o => o.OnItemRangeRemoved(positionStart, itemCount));

            public void NotifyItemMoved(int fromPosition, int toPosition) => Each(o => o.OnItemRangeMoved(fromPosition, toPosition, 1));

            internal void RecycleViewHolder(ViewHolder holder)
            {
                OnViewRecycled(holder);
                holder.AdapterPosition = NoPosition;
            }

            void Each(Action<AdapterDataObserver> notify)
            {
                foreach (var observer in observers.ToArray())
                    notify(observer);
            }
        }

        [Register("android/support/v7/widget/RecyclerView$AdapterDataObserver", DoNotGenerateAcw = true)]
        public abstract class AdapterDataObserver : Java.Lang.Object
        {
            public virtual void OnChanged() { }

            public virtual void OnItemRangeChanged(int positionStart, int itemCount) { }

            public virtual void OnItemRangeInserted(int positionStart, int itemCount) { }

            public virtual void OnItemRangeRemoved(int positionStart, int itemCount) { }

            public virtual void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount) { }
        }

        [Register("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(Android.Views.View itemView)
            {
                ItemView = itemView ?? throw new ArgumentNullException(nameof(itemView), "itemView may not be null");
            }

            protected ViewHolder(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public Android.Views.View ItemView { get; }

            public int AdapterPosition { get; internal set; } = NoPosition;

            public int ItemViewType { get; internal set; }
        }

        [Register("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager() { }

            protected LayoutManager(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            internal RecyclerView RecyclerView { get; set; }

            /// <summary>The position ScrollToPosition asked for, until the layout step brings it in view.</summary>
            internal int PendingScrollPosition { get; set; } = NoPosition;

            public virtual void ScrollToPosition(int position) => PendingScrollPosition = position;

            public void RequestLayout() => RecyclerView?.RequestLayout();
        }

        [Register("android/support/v7/widget/RecyclerView$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.MarginLayoutParams source) : base(source) { }
        }

        [Register("android/support/v7/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, Android.Views.View view, RecyclerView parent, State state) => outRect.Set(0, 0, 0, 0);

            public virtual void OnDraw(Canvas c, RecyclerView parent, State state) { }

            public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state) { }
        }

        [Register("android/support/v7/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
        }

        /// <summary>What the layout step knows about the data; passed to decorations and layout managers.</summary>
        [Register("android/support/v7/widget/RecyclerView$State", DoNotGenerateAcw = true)]
        public class State : Java.Lang.Object
        {
        }

        public class ScrollStateChangedEventArgs : EventArgs
        {
            public ScrollStateChangedEventArgs(int newState)
            {
                NewState = newState;
            }

            public int NewState { get; }
        }

        public class ScrolledEventArgs : EventArgs
        {
            public ScrolledEventArgs(int dx, int dy)
            {
                Dx = dx;
                Dy = dy;
            }

            public int Dx { get; }

            public int Dy { get; }
        }
    }
}
