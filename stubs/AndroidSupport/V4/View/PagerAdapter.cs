// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.View.PagerAdapter: the pages of a
// ViewPager. NotifyDataSetChanged tells the pager (and anyone else listening) that the pages changed.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.View
{
    [Register("android/support/v4/view/PagerAdapter", DoNotGenerateAcw = true)]
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        protected PagerAdapter() { }

        protected PagerAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Raised by NotifyDataSetChanged; the pager re-reads its pages on it.</summary>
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

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object objectValue);

        public virtual int GetItemPosition(Java.Lang.Object objectValue) => PositionUnchanged;

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

        /// <summary>Called by the pager with the page it shows (the primary page).</summary>
        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object objectValue) { }

        public virtual void NotifyDataSetChanged() => DataSetChanged?.Invoke(this, EventArgs.Empty);
    }
}
