/*
 * Supplies the full preview pager with one FullPreviewItemFragment per string in ItemsSource,
 * using each string as the fragment's DataContext. Assigning ItemsSource tells the pager to
 * rebuild its pages.
 */
using System.Collections.Generic;

using Android.Support.V4.App;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Activities
{
    public class FullPreviewPagerAdapter : FragmentStatePagerAdapter
    {
        public FullPreviewPagerAdapter(FragmentManager fragManager)
            : base(fragManager)
        {
            // Starts with an empty list so Count is 0 before any previews are assigned; Count
            // reads ItemsSource, so it must not be null.
            ItemsSource = new List<string>();
        }

        private IList<string> _itemsSource;

        public IList<string> ItemsSource
        {
            get { return _itemsSource; }
            set 
            {
                _itemsSource = value;
                NotifyDataSetChanged();
            }
        }

        public override int Count
        {
            get { return ItemsSource.Count; }
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            // A new fragment on every call; the state adapter decides when pages are created or
            // dropped.
            var fragment = new FullPreviewItemFragment();

            fragment.DataContext = ItemsSource[position];

            return fragment;
        }
    }
}
