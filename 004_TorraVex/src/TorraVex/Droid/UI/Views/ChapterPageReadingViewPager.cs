/*
 * Displays chapter pages in a pager and keeps the selected item in step with a view model's page
 * pointer, in normal or reversed order. Setup installs the adapter, a gesture detector that sees
 * touches before the base pager, and a double-click command that opens the zoom view through the
 * owning fragment. Swipes raise PageSelected, which turns the new index into next, previous or
 * jump calls on the view model, while MoveToPage and UpdateCurrentPage move the pager from the
 * view model's side. The view model is read through Fragment, so Fragment must be set before pages
 * are selected, moved or zoomed.
 */
using System;
using Android.Views;
using Android.Content;
using Android.Util;
using TorraVex.Droid.UI.Utilities;
using TorraVex.Droid.Views.Fragments;
using Android.Support.V4.View;
using TorraVex.Core.Models;
using TorraVex.Core.ViewModels;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Android.Content.Res;

namespace TorraVex.Droid.UI.Views
{
    [Android.Runtime.Register("torravex.droid.ui.views.ChapterPageReadingViewPager")]
    public class ChapterPageReadingViewPager : MultiDimensionalViewPager, IPageView
    {
        private bool _isReverse;
        private GestureDetectorCompat _detector;
        private ICommand _itemDoubleClick;
        private ChapterReadingV2Fragment _fragment;

        public ChapterPageReadingViewPager(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Setup();
        }

        public ICommand ItemDoubleClick
        {
            get { return _itemDoubleClick; }
            set { _itemDoubleClick = value; }
        }

        #region IPageView Members

        public View Sender
        {
            get { return GetCurrentPageHolder().View; }
        }

        public object Data
        {
            get { return string.Empty; }
        }

        public bool IsReverse
        {
            get { return _isReverse; }
            set
            {
                // Switching order moves the pager, without animation, to the pointer of the new
                // order; setting the same value does nothing.
                if (_isReverse == value)
                    return;

                _isReverse = value;
                UpdateCurrentPage();
            }
        }

        #endregion

        public ChapterReadingV2Fragment Fragment {
            get {
                return _fragment;
            }
            set {
                _fragment = value;
            }
        }

        public ForwardChapterReadingItemViewModel ViewModel
        {
            // Read through the fragment's view model on every access, with nothing cached.
            get { return Fragment.ViewModel.ForwardChapterReadingItemViewModel; }
        }

        public ChapterPageReadingAdapter Adapter
        {
            get
            {
                return (ChapterPageReadingAdapter)base.Adapter;
            }
            set
            {
                base.Adapter = value;
            }
        }

        public void MoveToPage(MovePageMessage message)
        {
            if (!IsReverse)
            {
                // Distance is added to the pointer of the active order and the pager scrolls there
                // with animation, e.g. pointer 3 with distance -1 goes to item 2.
                SetCurrentItem(ViewModel.CurrentPagePointer + message.Distance, true);
            }
            else
            {
                SetCurrentItem(ViewModel.ReversedCurrentPagePointer + message.Distance, true);
            }
        }

        private void Setup()
        {
            Adapter = new ChapterPageReadingAdapter(Context);
            _detector = new GestureDetectorCompat(Context, new PageViewGesture(this));
            // ItemDoubleClick zooms the current page, using the touch arguments it is given.
            ItemDoubleClick = new MvxCommand<PageViewTouchEventArgs>(e =>
            {
                ZoomImage(e);
            });

            PageSelected += (sender, e) => {
                var selectedPage = e.P0;
                // Selecting an item that is not a ChapterPage leaves the view model's pointer
                // unchanged.
                if (!(ViewModel.Pages[selectedPage] is ChapterPage))
                    return;

                var currentPage = ViewModel.CurrentPagePointer;
                var reversedCurrentPage = ViewModel.ReversedCurrentPagePointer;

                // In reverse order a lower index is the next page. E.g. reversed pointer 5 with
                // selection 4 calls GoToNextPage, while selection 2 is more than one away and
                // calls GoToPage(3).
                if (IsReverse)
                {
                    if (System.Math.Abs(selectedPage - reversedCurrentPage) > 1)
                    {
                        ViewModel.GoToPage(reversedCurrentPage - selectedPage);
                    }
                    else
                    {
                        if (selectedPage < reversedCurrentPage)
                        {
                            ViewModel.GoToNextPage();
                        }
                        else if (selectedPage > reversedCurrentPage)
                        {
                            ViewModel.GoToPreviousPage();
                        }
                    }
                }
                else
                {
                    // A jump of more than one item passes the signed difference, e.g. pointer 2
                    // and selection 6 call GoToPage(4); one step maps to next or previous, and an
                    // equal index does nothing.
                    if (System.Math.Abs(selectedPage - currentPage) > 1)
                    {
                        ViewModel.GoToPage(selectedPage - currentPage);
                    }
                    else
                    {
                        if (selectedPage > currentPage)
                        {
                            ViewModel.GoToNextPage();
                        }
                        else if (selectedPage < currentPage)
                        {
                            ViewModel.GoToPreviousPage();
                        }
                    }
                }
            };
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // A touch the gesture detector consumes never reaches the base pager's swipe handling.
            if (_detector.OnTouchEvent(e))
                return true;

            return base.OnTouchEvent(e);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            // The page margin is taken off the width for horizontal paging and off the height for
            // vertical paging, for both new and old sizes, before the base pager lays out; any
            // other value passes sizes unchanged.
            if (Orientation == OrienationType.Horizontal)
            {
                base.OnSizeChanged(w - PageMargin, h, oldw - PageMargin, oldh);
            }
            else if (Orientation == OrienationType.Vertical)
            {
                base.OnSizeChanged(w, h - PageMargin, oldw, oldh - PageMargin);
            }
            else
            {
                base.OnSizeChanged(w, h, oldw, oldh);    
            }
        }

        /// <summary>
        /// Jumps without animation to the pointer of the active order.
        /// </summary>
        public void UpdateCurrentPage(){
            if (_isReverse)
            {
                SetCurrentItem(ViewModel.ReversedCurrentPagePointer, false);
            }
            else
            {
                SetCurrentItem(ViewModel.CurrentPagePointer, false);    
            }
        }

        /// <summary>
        /// Returns null when the adapter has recorded no holder for the pointer's index.
        /// </summary>
        public SoftViewHolderCache.ViewHolder GetCurrentPageHolder()
        {
            SoftViewHolderCache.ViewHolder holder;
            if (IsReverse)
            { 
                holder = Adapter.GetItem(ViewModel.ReversedCurrentPagePointer);    
            }
            else
            { 
                holder = Adapter.GetItem(ViewModel.CurrentPagePointer);    
            }
            return holder;
        }

        public void ZoomImage (PageViewTouchEventArgs args)
        {             
            var holder = GetCurrentPageHolder();
            if (holder == null)
                return;

            var page = (holder as ChapterPageViewHolder).Page;

            // The touch args carry the current page's image URL on to the fragment's zoom view.
            args.ImageUrl = page.Url;
            Fragment.ShowZoomableView (args, false);
        }

        #region IPageView implementation

        public void GetViewAnimationParams (out PageViewAnimationParams @params)
        {
            @params = new PageViewAnimationParams ();

            int[] location = new int[2];
            // Animation bounds are the pager's on-screen position plus its current size.
            GetLocationOnScreen (location);
            @params.Left = location [0];
            @params.Top = location [1];
            @params.Width = this.Width;
            @params.Height = this.Height;
        }

        #endregion

        protected override void OnConfigurationChanged (Configuration newConfig)
        {
            base.OnConfigurationChanged (newConfig);
            Refresh ();
        }

        #region IPageView implementation

        /// <summary>
        /// Explicit interface member that returns the view's own Context.
        /// </summary>
        Context IPageView.Context {
            get {
                return this.Context;
            }
        }

        #endregion
    }
}
