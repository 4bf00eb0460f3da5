// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.View.ViewPager: pages from a
// PagerAdapter, one current. Changing the current page raises PageSelected and the listeners;
// Populate (the pager's layout step, run by whoever lays the screen out) instantiates the current
// page and its neighbours within OffscreenPageLimit, destroys the others and tells the adapter
// which page is primary (SetPrimaryItem).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    [Register("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
    public class ViewPager : ViewGroup
    {
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();
        readonly SortedDictionary<int, Java.Lang.Object> items = new SortedDictionary<int, Java.Lang.Object>();
        PagerAdapter adapter;
        int currentItem;
        int offscreenPageLimit = 1;

        public ViewPager(Context context) : base(context) { }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ViewPager(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public virtual PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter == value)
                    return;
                if (adapter != null)
                {
                    DestroyAll();
                    adapter.DataSetChanged -= OnDataSetChanged;
                }
                adapter = value;
                currentItem = 0;
                if (adapter != null)
                    adapter.DataSetChanged += OnDataSetChanged;
            }
        }

        public int CurrentItem
        {
            get { return currentItem; }
            set { SetCurrentItem(value, false); }
        }

        public int PageMargin { get; set; }

        public int OffscreenPageLimit
        {
            get { return offscreenPageLimit; }
            set { offscreenPageLimit = Math.Max(1, value); }
        }

        internal IPageTransformer PageTransformer { get; private set; }

        /// <summary>
        /// The reverseDrawingOrder argument is ignored.
        /// </summary>
        public void SetPageTransformer(bool reverseDrawingOrder, IPageTransformer transformer)
        {
            PageTransformer = transformer;
        }

        /// <summary>Moves to the page (kept within the adapter's pages); a change raises PageSelected.</summary>
        public virtual void SetCurrentItem(int item, bool smoothScroll)
        {
            int count = adapter?.Count ?? 0;
            if (count == 0)
                return;
            item = Math.Max(0, Math.Min(item, count - 1));
            if (item == currentItem)
                return;
            currentItem = item;
            // Both scroll states are reported at once, around the selection, and no OnPageScrolled
            // is sent. The support library reports idle only when the scroll animation ends and
            // reports offsets while it runs.
            if (smoothScroll)
                DispatchScrollState(ScrollStateSettling);
            DispatchSelected(item);
            if (smoothScroll)
                DispatchScrollState(ScrollStateIdle);
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => listeners.Add(listener);

        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => listeners.Remove(listener);

        /// <summary>The instantiated page objects, by position.</summary>
        internal IReadOnlyDictionary<int, Java.Lang.Object> Items => items;

        /// <summary>The layout step: keeps the pages around the current one instantiated.</summary>
        internal void Populate()
        {
            if (adapter == null)
                return;
            int count = adapter.Count;
            int first = Math.Max(0, currentItem - offscreenPageLimit);
            int last = Math.Min(count - 1, currentItem + offscreenPageLimit);
            foreach (var position in new List<int>(items.Keys))
            {
                if (position < first || position > last)
                {
                    adapter.DestroyItem(this, position, items[position]);
                    items.Remove(position);
                }
            }
            for (int position = first; position <= last; position++)
            {
                if (!items.ContainsKey(position))
                    items[position] = adapter.InstantiateItem(this, position);
            }
            if (items.TryGetValue(currentItem, out var primary))
                adapter.SetPrimaryItem(this, currentItem, primary);
        }

        int dataChanges;
        object laidOutAdapter;
        int laidOutCount = -1, laidOutCurrent = -1, laidOutChanges = -1;

        /// <summary>The layout step: the pages are made again when the adapter, its data or the
        /// current page changed since the last layout.</summary>
        internal override bool RuntimeLayout()
        {
            if (adapter == null)
                return false;
            // A changed Count alone leads to a new layout here. The support library's ViewPager
            // instead throws IllegalStateException when the adapter's count changed without
            // NotifyDataSetChanged.
            if (laidOutAdapter == adapter && laidOutCount == adapter.Count && laidOutCurrent == currentItem && laidOutChanges == dataChanges)
                return false;
            laidOutAdapter = adapter;
            laidOutCount = adapter.Count;
            laidOutCurrent = currentItem;
            laidOutChanges = dataChanges;
            Populate();
            return true;
        }

        /// <summary>Whether the child is the view of the current page.</summary>
        internal bool IsCurrentPageView(Android.Views.View child)
        {
            return adapter != null && items.TryGetValue(currentItem, out var page) && adapter.IsViewFromObject(child, page);
        }

        void OnDataSetChanged(object sender, EventArgs e)
        {
            dataChanges++;
            RequestLayout();
            foreach (var position in new List<int>(items.Keys))
            {
                var newPosition = adapter.GetItemPosition(items[position]);
                // Only PositionNone is acted on. Any other new position is ignored and the page
                // stays under its old key, while the support library moves the page to its new
                // position.
                if (newPosition == PagerAdapter.PositionNone)
                {
                    adapter.DestroyItem(this, position, items[position]);
                    items.Remove(position);
                }
            }
            int count = adapter.Count;
            if (currentItem >= count)
            {
                currentItem = Math.Max(0, count - 1);
                if (count > 0)
                    DispatchSelected(currentItem);
            }
        }

        void DestroyAll()
        {
            foreach (var entry in new List<KeyValuePair<int, Java.Lang.Object>>(items))
                adapter.DestroyItem(this, entry.Key, entry.Value);
            items.Clear();
        }

        void DispatchSelected(int position)
        {
            PageSelected?.Invoke(this, new PageSelectedEventArgs(position));
            foreach (var listener in listeners.ToArray())
                listener.OnPageSelected(position);
        }

        void DispatchScrollState(int state)
        {
            foreach (var listener in listeners.ToArray())
                listener.OnPageScrollStateChanged(state);
        }

        /// <summary>Reports a scroll between pages (raised by whoever drags the pager).</summary>
        internal void DispatchScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            foreach (var listener in listeners.ToArray())
                listener.OnPageScrolled(position, positionOffset, positionOffsetPixels);
        }

        [Register("android/support/v4/view/ViewPager$PageTransformer", "", "Android.Support.V4.View.ViewPager/IPageTransformerInvoker")]
        public interface IPageTransformer : IJavaObject
        {
            void TransformPage(Android.Views.View page, float position);
        }

        [Register("android/support/v4/view/ViewPager$OnPageChangeListener", "", "Android.Support.V4.View.ViewPager/IOnPageChangeListenerInvoker")]
        public interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public class PageScrolledEventArgs : EventArgs
        {
            public PageScrolledEventArgs(int position, float positionOffset, int positionOffsetPixels)
            {
                Position = position;
                PositionOffset = positionOffset;
                PositionOffsetPixels = positionOffsetPixels;
            }

            public int Position { get; }
            public float PositionOffset { get; }
            public int PositionOffsetPixels { get; }
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }

        public class PageScrollStateChangedEventArgs : EventArgs
        {
            public PageScrollStateChangedEventArgs(int state)
            {
                State = state;
            }

            public int State { get; }
        }
    }
}
