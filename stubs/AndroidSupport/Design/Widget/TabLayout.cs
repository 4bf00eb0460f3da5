// Stand-in for Xamarin.Android.Support.Design's TabLayout: a row of tabs, one selected. Set up
// with a ViewPager it has one tab per page (titled by the adapter), and the selected tab and the
// pager's current page follow each other.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/TabLayout", DoNotGenerateAcw = true)]
    // The real base is HorizontalScrollView (a FrameLayout), which the Android stand-ins do not have.
    public class TabLayout : FrameLayout
    {
        readonly List<Tab> tabs = new List<Tab>();
        ViewPager viewPager;

        public TabLayout(Context context) : base(context) { }

        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public TabLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected TabLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public int TabCount => tabs.Count;

        public int SelectedTabPosition { get; private set; } = -1;

        public Tab NewTab() => new Tab(this);

        public void AddTab(Tab tab)
        {
            tab.Position = tabs.Count;
            tabs.Add(tab);
            if (SelectedTabPosition < 0)
                SelectTab(tab.Position);
        }

        public Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;

        public void RemoveAllTabs()
        {
            tabs.Clear();
            SelectedTabPosition = -1;
        }

        /// <summary>One tab per page of the pager's adapter; selecting a tab turns the pager to its page.</summary>
        public void SetupWithViewPager(ViewPager viewPager)
        {
            if (this.viewPager != null)
                this.viewPager.PageSelected -= OnPageSelected;
            this.viewPager = viewPager;
            RemoveAllTabs();
            if (viewPager == null)
                return;
            var adapter = viewPager.Adapter ?? throw new ArgumentException("ViewPager does not have a PagerAdapter set");
            for (int i = 0; i < adapter.Count; i++)
                AddTab(NewTab().SetText(adapter.GetPageTitleFormatted(i)?.ToString()));
            SelectTab(viewPager.CurrentItem);
            viewPager.PageSelected += OnPageSelected;
        }

        void OnPageSelected(object sender, ViewPager.PageSelectedEventArgs e) => SelectTab(e.Position);

        /// <summary>
        /// Selecting here only turns the pager. The real layout also tells its tab-selected
        /// listeners, and re-selecting the current tab, ignored here, reaches their reselected
        /// callback.
        /// </summary>
        void SelectTab(int position)
        {
            if (position < 0 || position >= tabs.Count || position == SelectedTabPosition)
                return;
            SelectedTabPosition = position;
            if (viewPager != null && viewPager.CurrentItem != position)
                viewPager.CurrentItem = position;
        }

        [Register("android/support/design/widget/TabLayout$Tab", DoNotGenerateAcw = true)]
        public sealed class Tab : Java.Lang.Object
        {
            readonly TabLayout parent;

            internal Tab(TabLayout parent)
            {
                this.parent = parent;
            }

            public int Position { get; internal set; } = -1;

            public string Text { get; private set; }

            public Drawable Icon { get; private set; }

            public Tab SetText(string text)
            {
                Text = text;
                return this;
            }

            public Tab SetIcon(Drawable icon)
            {
                Icon = icon;
                return this;
            }

            public void Select() => parent.SelectTab(Position);
        }
    }
}
