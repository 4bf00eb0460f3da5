/*
 * A recycler view for the chapter list that creates its own ChapterCollectionAdapter and draws a
 * RecyclerViewIndexScroller fast-scroll index over its rows. Each touch is offered first to the
 * index scroller, which can consume it, then to a GestureDetector, and finally to the base view.
 * Touches inside the scroller's area are intercepted before child rows see them, and both drawing
 * and size changes are forwarded to the scroller.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI;
using TorraVex.Droid.UI.Widgets;

namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.ChapterRecyclerView")]
    public class ChapterRecyclerView : MvxRecyclerViewEx
    {
        private bool _fastScrollEnabled;
        private RecyclerViewIndexScroller _recyclerViewIndexScroller;
        private GestureDetector _Detector;

        private Color _indexPaintColor;
        private ChapterCollectionFragment _fragment;

        public ChapterRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        {
            
        }

        public ChapterRecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle, new ChapterCollectionAdapter())
        {
            // Fast scroll is enabled before the detector is built, so the gesture listener
            // receives the scroller instance that was just created.
            FastScrollEnabled = true;
            _Detector = new GestureDetector(Context, new RecyclerIndexerSimpleOnGestureListener(_recyclerViewIndexScroller));
        }

        public ChapterCollectionFragment Fragment
        {
            get { return _fragment; }
            set { _fragment = value; }
        }

        /// <summary>
        /// Enabling creates the scroller once with the fast-bar colour. Disabling hides it and
        /// drops it, so the touch, draw and size code skip it, although the gesture listener keeps
        /// the instance it was given.
        /// </summary>
        public bool FastScrollEnabled
        {
            get { return _fastScrollEnabled; }
            set
            {
                _fastScrollEnabled = value;
                if (_fastScrollEnabled)
                {
                    _indexPaintColor = Resources.GetColor(Resource.Color.RecyclerViewFastBar);
                    if (_recyclerViewIndexScroller == null)
                    {
                        _recyclerViewIndexScroller = new RecyclerViewIndexScroller(Context, this)
                        {
                            IndexPaintColor = _indexPaintColor
                        };
                    }
                }
                else
                {
                    if (_recyclerViewIndexScroller != null)
                    {
                        _recyclerViewIndexScroller.hide();
                        _recyclerViewIndexScroller = null;
                    }
                }
            }
        }


        public override bool OnTouchEvent(MotionEvent e)
        {
            if (_recyclerViewIndexScroller != null)
            {
                if (_recyclerViewIndexScroller.onTouchEvent(e))
                {
                    return true;
                }
            }

            // The detector is rebuilt if it is missing, using whichever scroller is current at
            // that moment.
            if (_Detector == null)
            {
                _Detector = new GestureDetector(Context, new RecyclerIndexerSimpleOnGestureListener(_recyclerViewIndexScroller));
                
            }

            _Detector.OnTouchEvent(e);

            return base.OnTouchEvent(e);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {

            // Claims any touch that falls inside the scroller's area, so it reaches OnTouchEvent
            // here instead of a child row.
            if (_recyclerViewIndexScroller != null && _recyclerViewIndexScroller.contains(ev.GetX(), ev.GetY()))
            {
                return true;
            }

            return base.OnInterceptTouchEvent(ev);
        }

        /// <summary>
        /// The scroller is drawn after the list content so it appears on top. Errors during drawing
        /// are reported instead of being rethrown, and the report reads the manga title through
        /// Fragment, which is assigned in the fragment's OnViewCreated.
        /// </summary>
        public override void Draw(Canvas canvas)
        {
            try
            {
                base.Draw(canvas);
                if (_recyclerViewIndexScroller != null)
                {
                    _recyclerViewIndexScroller.draw(canvas);
                }
            }
            catch (Exception e)
            {
                Xamarin.Insights.Report(new AggregateException(string.Format("Chapter List View for {0}", Fragment.ViewModel.Manga.LocalizedTitle), e));
            }
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            if (_recyclerViewIndexScroller != null)
            {

                // Passes the new dimensions on so the scroller can lay itself out for the new
                // size.
                _recyclerViewIndexScroller.onSizeChanged(w, h, oldw, oldh);
            }
        }
    }
}
