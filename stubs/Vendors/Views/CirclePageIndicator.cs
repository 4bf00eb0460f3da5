// Stand-in for the DK.Ostebaronen.Droid.ViewPagerIndicator binding's CirclePageIndicator: the row
// of dots under a ViewPager (drawing only). Bound to a pager it follows the pager's page and
// passes the pager's page events on.
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;

namespace DK.Ostebaronen.Droid.ViewPagerIndicator
{
    [Register("dk/ostebaronen/droid/viewpagerindicator/CirclePageIndicator", DoNotGenerateAcw = true)]
    public class CirclePageIndicator : Android.Views.View, ViewPager.IOnPageChangeListener
    {
        ViewPager viewPager;

        public CirclePageIndicator(Context context) : base(context) { }

        public CirclePageIndicator(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public CirclePageIndicator(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        protected CirclePageIndicator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler<ViewPager.PageScrolledEventArgs> PageScrolled;
        public event EventHandler<ViewPager.PageSelectedEventArgs> PageSelected;
        public event EventHandler<ViewPager.PageScrollStateChangedEventArgs> PageScrollStateChanged;

        /// <summary>The page whose dot is filled.</summary>
        public int CurrentItem
        {
            get { return CurrentPage; }
            set
            {
                if (viewPager == null)
                    throw new InvalidOperationException("ViewPager has not been bound.");
                viewPager.CurrentItem = value;
                CurrentPage = value;
            }
        }

        int CurrentPage { get; set; }

        public void SetViewPager(ViewPager view)
        {
            if (viewPager == view)
                return;
            viewPager?.RemoveOnPageChangeListener(this);
            if (view?.Adapter == null)
                throw new InvalidOperationException("ViewPager does not have adapter instance.");
            viewPager = view;
            viewPager.AddOnPageChangeListener(this);
            CurrentPage = viewPager.CurrentItem;
        }

        public void OnPageScrollStateChanged(int state)
        {
            PageScrollStateChanged?.Invoke(this, new ViewPager.PageScrollStateChangedEventArgs(state));
        }

        /// <summary>
        /// Only passes the event on. The library's indicator also moves its current page and dot
        /// offset while the pager scrolls, and redraws. Here CurrentPage changes only in
        /// OnPageSelected or through CurrentItem.
        /// </summary>
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            PageScrolled?.Invoke(this, new ViewPager.PageScrolledEventArgs(position, positionOffset, positionOffsetPixels));
        }

        public void OnPageSelected(int position)
        {
            CurrentPage = position;
            PageSelected?.Invoke(this, new ViewPager.PageSelectedEventArgs(position));
        }
    }
}
