// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.App.FragmentStatePagerAdapter: a
// pager adapter whose pages are fragments made by GetItem. A page's fragment is added to the
// manager when the pager instantiates it (in the pager's container), hidden from the user (its
// menu too) until it is the primary page, and removed when destroyed.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
    public abstract class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly Dictionary<int, Fragment> pages = new Dictionary<int, Fragment>();
        Fragment primary;

        protected FragmentStatePagerAdapter(FragmentManager fm)
        {
            FragmentManager = fm;
        }

        protected FragmentStatePagerAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected FragmentManager FragmentManager { get; }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            if (pages.TryGetValue(position, out var existing))
                return existing;
            var fragment = GetItem(position);
            fragment.SetMenuVisibility(false);
            fragment.UserVisibleHint = false;
            pages[position] = fragment;
            FragmentManager?.BeginTransaction().Add(container?.Id ?? 0, fragment).CommitAllowingStateLoss();
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            var fragment = (Fragment)objectValue;
            pages.Remove(position);
            FragmentManager?.BeginTransaction().Remove(fragment).CommitAllowingStateLoss();
        }

        /// <summary>The primary page's fragment is the one the user sees (UserVisibleHint true) and
        /// whose options menu shows; the one before it no longer is.</summary>
        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            var fragment = objectValue as Fragment;
            if (ReferenceEquals(fragment, primary))
                return;
            if (primary != null)
            {
                primary.SetMenuVisibility(false);
                primary.UserVisibleHint = false;
            }
            if (fragment != null)
            {
                fragment.SetMenuVisibility(true);
                fragment.UserVisibleHint = true;
            }
            primary = fragment;
        }

        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object objectValue) => ((Fragment)objectValue).View == view;
    }
}
