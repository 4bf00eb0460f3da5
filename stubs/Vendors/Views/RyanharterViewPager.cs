// Stand-in for the Com.Ryanharter.Viewpager binding: a ViewPager that pages horizontally or
// vertically, with its own PagerAdapter. It keeps its adapter, current page, orientation and page
// margin; changing the page raises PageSelected; Populate (the layout step, run by whoever lays the
// screen out) instantiates the pages around the current one, and Refresh makes them again.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.Ryanharter.Viewpager
{
    [Register("com/ryanharter/viewpager/PagerAdapter", DoNotGenerateAcw = true)]
    public abstract class PagerAdapter : Java.Lang.Object
    {
        protected PagerAdapter() { }

        protected PagerAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal event EventHandler DataSetChanged;

        public abstract int Count { get; }

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            throw new InvalidOperationException("Required method InstantiateItem was not overridden");
        }

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            throw new InvalidOperationException("Required method DestroyItem was not overridden");
        }

        public abstract bool IsViewFromObject(View view, Java.Lang.Object objectValue);

        public virtual void NotifyDataSetChanged() => DataSetChanged?.Invoke(this, EventArgs.Empty);
    }

    [Register("com/ryanharter/viewpager/ViewPager", DoNotGenerateAcw = true)]
    public class ViewPager : ViewGroup
    {
        readonly SortedDictionary<int, Java.Lang.Object> items = new SortedDictionary<int, Java.Lang.Object>();
        PagerAdapter adapter;
        int currentItem;

        public ViewPager(Context context) : base(context) { }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ViewPager(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        protected ViewPager(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler<PageSelectedEventArgs> PageSelected;
        public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

        public PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                // Setting the adapter that is already held returns at once, whereas the support
                // library's pager tears down its pages and starts again. Here the new adapter's
                // pages are made only at the next layout.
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

        /// <summary>Horizontal (0) or Vertical (1).</summary>
        public int Orientation { get; set; }

        public int PageMargin { get; set; }

        /// <summary>Moves to the page (kept within the adapter's pages); a change raises PageSelected.</summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            int count = adapter?.Count ?? 0;
            if (count == 0)
                return;
            item = Math.Max(0, Math.Min(item, count - 1));
            if (item == currentItem)
                return;
            currentItem = item;
            if (smoothScroll)
                PageScrollStateChanged?.Invoke(this, new PageScrollStateChangedEventArgs(2));
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
            if (smoothScroll)
                PageScrollStateChanged?.Invoke(this, new PageScrollStateChangedEventArgs(0));
        }

        /// <summary>Makes the instantiated pages again.</summary>
        public void Refresh()
        {
            DestroyAll();
            Populate();
        }

        /// <summary>The layout step: keeps the current page and its neighbours instantiated.</summary>
        internal void Populate()
        {
            if (adapter == null)
                return;
            // One page is kept on each side, where the library uses its offscreen page limit (one
            // by default). The library's StartUpdate, SetPrimaryItem and FinishUpdate calls to the
            // adapter are not made here.
            int first = Math.Max(0, currentItem - 1), last = Math.Min(adapter.Count - 1, currentItem + 1);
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
            int count = adapter.Count;
            // Unlike the library, the pages are not asked for their new positions through
            // GetItemPosition. Only the current page is pulled back within the new count.
            if (currentItem >= count && count > 0)
            {
                currentItem = count - 1;
                PageSelected?.Invoke(this, new PageSelectedEventArgs(currentItem));
            }
        }

        void DestroyAll()
        {
            foreach (var entry in new List<KeyValuePair<int, Java.Lang.Object>>(items))
                adapter.DestroyItem(this, entry.Key, entry.Value);
            items.Clear();
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int p0)
            {
                P0 = p0;
            }

            /// <summary>The selected page.</summary>
            public int P0 { get; }
        }

        public class PageScrollStateChangedEventArgs : EventArgs
        {
            public PageScrollStateChangedEventArgs(int p0)
            {
                P0 = p0;
            }

            /// <summary>The scroll state: idle (0), dragging (1) or settling (2).</summary>
            public int P0 { get; }
        }
    }
}
