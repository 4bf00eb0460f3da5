using System;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;

namespace TorraVex.Droid.UI.Widgets
{
    /// <summary>
    /// Lets the screen refuse a tab: when the pager turns to a page (a tab tap or a swipe), every
    /// TabHeaderClick handler is asked with the page position, and if one answers false the pager
    /// goes back to the page it was on. The turn back is posted, so the tab layout has followed the
    /// refused page first and then follows the pager back.
    /// </summary>
    public class TabLayoutHelper
    {
        readonly ViewPager _viewPager;
        readonly Handler _handler = new Handler();
        int _acceptedPosition;

        public TabLayoutHelper(TabLayout tabLayout, ViewPager viewPager)
        {
            _viewPager = viewPager;
            _acceptedPosition = viewPager.CurrentItem;
            viewPager.PageSelected += OnPageSelected;
        }

        public event Func<int, bool> TabHeaderClick;

        void OnPageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            if (e.Position == _acceptedPosition)
                return;

            var handlers = TabHeaderClick;
            if (handlers != null)
            {
                foreach (Func<int, bool> handler in handlers.GetInvocationList())
                {
                    if (!handler(e.Position))
                    {
                        var back = _acceptedPosition;
                        _handler.Post(() => _viewPager.CurrentItem = back);
                        return;
                    }
                }
            }
            _acceptedPosition = e.Position;
        }
    }
}
