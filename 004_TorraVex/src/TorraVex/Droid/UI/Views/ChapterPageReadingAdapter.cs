/*
 * Supplies the reader pager with one view per page, using the advertising layout for
 * AdvertisingPage items and the chapter layout for the rest. InstantiateItem takes a holder from a
 * cache keyed by layout id or inflates a new one, binds chapter pages, records the holder under
 * its position in ViewHolders and returns it as the pager's key object. DestroyItem puts the
 * holder back into the cache and detaches its view, so holders are recycled across positions.
 * GetItem gives callers the holder last created for a position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Android.Content;
using Android.Views;
using Com.Ryanharter.Viewpager;
using TorraVex.Core;
using TorraVex.Core.ViewModels;
using Cirrious.CrossCore.Platform;
using TorraVex.Core.Models;
using Android.Widget;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Droid.UI.Utilities;
using Android.Support.V4.App;

namespace TorraVex.Droid.UI.Views
{
	public class ChapterPageReadingAdapter : PagerAdapter
	{
        private SoftViewHolderCache _viewHolderCache = new SoftViewHolderCache();

        private List<ChapterPage> _pages;
        /// <summary>
        /// Maps each position to the holder last instantiated there; DestroyItem leaves entries in
        /// place, and the next InstantiateItem at that position overwrites them.
        /// </summary>
        private Dictionary<int, SoftViewHolderCache.ViewHolder> _viewHolders;
        private ICommand _itemDoubleClick;
        private Context _context;

        public ChapterPageReadingAdapter (Context context)
		{
            Context = context;
            ViewHolders = new Dictionary<int, SoftViewHolderCache.ViewHolder>();
        }

        public List <ChapterPage> Pages {
			get {
				return _pages;
			}
			set {
				_pages = value;
                // Replacing the list makes the pager recount and rebuild its items.
                NotifyDataSetChanged();
			}
		}

        public Dictionary<int, SoftViewHolderCache.ViewHolder> ViewHolders {
            get {
                return _viewHolders;
            }
            set {
                _viewHolders = value;
            }
        }

		public Context Context {
			get {
				return _context;
			}
			private set {
				_context = value;
			}
		}

        public override bool IsViewFromObject (View view, Java.Lang.Object objectValue)
        {
            // The key object is the holder that InstantiateItem returned, so a view matches when
            // it is that holder's root view.
            return view == (objectValue as SoftViewHolderCache.ViewHolder).View;
        }

        public override int Count {
            get  {
                return (Pages != null) ? Pages.Count: 0;
            }
        }

        public override Java.Lang.Object InstantiateItem (Android.Views.ViewGroup container, int position)
        {
            var resource = (Pages[position] is AdvertisingPage) ? Resource.Layout.ItemChapterAdvertisingViewAdapter : Resource.Layout.ItemChapterPageReadingViewAdapter;
            // The cache is looked up by layout id, so a holder is only reused for a page of the
            // same kind; null means none is free.
            var holder = _viewHolderCache.Get (resource);

            if (holder == null) {
                var inflater = (LayoutInflater)Context.GetSystemService (Context.LayoutInflaterService);
                var view = inflater.Inflate (resource, null);
                if (Pages[position] is AdvertisingPage) {
                    holder = new AdvertisingPageViewHolder (view);
                } else {
                    holder = new ChapterPageViewHolder (view);
                }
            }

            // Only chapter holders carry a page, and assigning it rebinds the image URL and page
            // number, which a recycled holder needs.
            if (holder is ChapterPageViewHolder) {
                (holder as ChapterPageViewHolder).Page = Pages[position];
            }

            if (!ViewHolders.ContainsKey(position))
            {
                ViewHolders.Add(position,holder);
            }
            else { 
                ViewHolders[position] = holder;
            }

            container.AddView (holder.View);
            return holder;
        }

        public SoftViewHolderCache.ViewHolder GetItem(int position)
        {
            if (ViewHolders.ContainsKey(position)){
                return ViewHolders[position];
            }

            return null;
        }

        public override void DestroyItem (Android.Views.ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            var holder = (SoftViewHolderCache.ViewHolder)objectValue;
            // Returning the holder before its view is removed lets the next InstantiateItem for
            // the same layout reuse it.
            _viewHolderCache.Put (holder);
            if (holder is ChapterPageViewHolder) {
                (holder as ChapterPageViewHolder).ResetZoom();
            }
            container.RemoveView (holder.View);
        }

        public ICommand ItemDoubleClick {
            get {
                return _itemDoubleClick;
            }
            set {
                // Setting the same command again does nothing; replacing an existing one still
                // succeeds but logs a warning.
                if (ReferenceEquals(_itemDoubleClick, value))
                    return;

                if (_itemDoubleClick != null) {
                    MvxTrace.Warning("Replacing an ItemClick event handler - is this what you wanted to do?");
                }
                _itemDoubleClick = value;
            }
        }
	}
}
