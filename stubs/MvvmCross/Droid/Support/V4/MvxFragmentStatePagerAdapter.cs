// Stand-in for MvvmCross-AndroidSupport's Cirrious.MvvmCross.Droid.Support.V4.MvxFragmentStatePagerAdapter:
// a pager adapter over a list of FragmentInfo (fragment type, view model, title, icon). Each page
// is a new fragment of its type whose view model is the info's; the fragments made are kept by
// position (CachedFragments), and the primary page's fragment is CurrentFragment
// (CurrentFragmentChanged when it changes).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid.Support.V4
{
    public class MvxFragmentStatePagerAdapter : FragmentStatePagerAdapter
    {
        public class FragmentInfo
        {
            public string Title { get; set; }
            public Type FragmentType { get; set; }
            public IMvxViewModel ViewModel { get; set; }
            public int Icon { get; set; }
        }

        private readonly Context _context;
        private readonly Dictionary<int, Fragment> _cachedFragments = new Dictionary<int, Fragment>();
        private Fragment _currentFragment;

        protected MvxFragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Fragments = new List<FragmentInfo>();
        }

        public MvxFragmentStatePagerAdapter(Context context, FragmentManager fragmentManager, IEnumerable<FragmentInfo> fragments)
            : base(fragmentManager)
        {
            _context = context;
            Fragments = fragments.ToList();
        }

        public IEnumerable<FragmentInfo> Fragments { get; private set; }

        public IDictionary<int, Fragment> CachedFragments
        {
            get { return _cachedFragments; }
        }

        public Fragment CurrentFragment
        {
            get { return _currentFragment; }
        }

        public event EventHandler CurrentFragmentChanged;

        public override int Count
        {
            get { return Fragments.Count(); }
        }

        public override Fragment GetItem(int position)
        {
            var info = Fragments.ElementAt(position);
            var fragment = (Fragment)Activator.CreateInstance(info.FragmentType);
            var view = fragment as IMvxView;
            if (view != null && info.ViewModel != null)
                view.ViewModel = info.ViewModel;
            _cachedFragments[position] = fragment;
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            _cachedFragments.Remove(position);
            base.DestroyItem(container, position, objectValue);
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            var title = Fragments.ElementAt(position).Title;
            return title == null ? null : new Java.Lang.String(title);
        }

        // The pager calls this with the page it shows.
        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            base.SetPrimaryItem(container, position, objectValue);
            var fragment = objectValue as Fragment;
            if (ReferenceEquals(fragment, _currentFragment))
                return;
            _currentFragment = fragment;
            CurrentFragmentChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
