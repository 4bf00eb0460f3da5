/*
 * A pager that moves to the next page on a fixed timer while auto scroll is on and no touch is in
 * progress. A Handler posts a runnable every BannerAutoScrollInterval milliseconds; each run
 * removes any pending post, moves one page forward with wrap-around and posts itself again. A
 * touch down sets the touching flag, so the next run stops the chain. A touch up, or an idle state
 * reported through OnPageScrollStateChanged, clears the flag and posts again through
 * UpdateAutoScroll.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Java.Lang;
using TorraVex.Droid.UI.Transformers;

namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.HomeBannerViewPager")]
    public class HomeBannerViewPager : ViewPager
    {
        private const int BannerAutoScrollInterval = 4000;

        public HomeBannerViewPager(Context context)
            : this(context, null)
        {

        }

        public HomeBannerViewPager(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitBannerViewPager();
            __autoScrollRunnable = new Java.Lang.Runnable(() => DoAutoScroll());
        }

        /// <summary>
        /// Static, so all instances share one handler bound to the looper of the thread that
        /// initializes the class. Each pager removes only its own runnable.
        /// </summary>
        private static Handler _autoScrollHandler = new Handler();
        Java.Lang.Runnable __autoScrollRunnable;

        private void DoAutoScroll()
        {
            _autoScrollHandler.RemoveCallbacks(__autoScrollRunnable);

            if (!_isTouching)
            {
                // With no pages the runnable is not posted again, so scrolling stays stopped until
                // UpdateAutoScroll posts it.
                if (Adapter.Count > 0)
                {
                    // With 3 banners on page 2, (2 + 1) % 3 gives 0, so the pager wraps back to
                    // the first page.
                    SetCurrentItem((CurrentItem + 1) % Adapter.Count, true);

                    _autoScrollHandler.PostDelayed(__autoScrollRunnable, BannerAutoScrollInterval);
                }
            }
        }

        private bool _autoScroll = false;
        public bool AutoScroll
        {
            get
            {
                return _autoScroll;
            }
            set
            {
                // Setting the same value again returns early, so it does not queue an extra post.
                if (_autoScroll == value)
                    return;

                _autoScroll = value;

                UpdateAutoScroll();
            }
        }

        public void OnPageScrollStateChanged(int state)
        {
            if (state == ScrollStateIdle)
            {
                if (_isTouching)
                {
                    _isTouching = false;
                    UpdateAutoScroll();
                }
            }
        }

        bool _isTouching;
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    _isTouching = true;
                    break;

                case MotionEventActions.Up:
                    _isTouching = false;
                    UpdateAutoScroll();
                    break;

                default:
                    break;
            }
            return base.OnInterceptTouchEvent(ev);
        }

        void InitBannerViewPager()
        {
            SetPageTransformer(true, new DepthPageTransformer());
        }

        private void UpdateAutoScroll()
        {
            if (_autoScroll)
            {
                // PostDelayed keeps earlier posts, so two calls while auto scroll is on can queue
                // two runs. The first run removes the other when it fires.
                _autoScrollHandler.PostDelayed(__autoScrollRunnable, BannerAutoScrollInterval);
            }
            else
            {
                _autoScrollHandler.RemoveCallbacks(__autoScrollRunnable);
            }
        }
    }
}
