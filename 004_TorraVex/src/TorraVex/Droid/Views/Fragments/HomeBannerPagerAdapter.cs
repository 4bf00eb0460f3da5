/*
 * Supplies one page per banner to the banner pager. Each page is inflated from a layout, shows the
 * banner's image URL in a web image view, is added to the container and is returned as its own key
 * object. That is why IsViewFromObject compares by reference and DestroyItem removes that same
 * view. A tap on a page runs the owning view's BannerSelectCommand with the banner at that page's
 * position.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;
using DK.Ostebaronen.Droid.ViewPagerIndicator;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Core.Models;

namespace TorraVex.Droid.Views.Fragments
{
	public class HomeBannerPagerAdapter : PagerAdapter 
	{
        IMvxView _view;
        BannerCollection _banners;
        Context _context;

        public HomeBannerPagerAdapter (Context context, IMvxView view, BannerCollection banners)
        {
            Banners = banners;
            Context = context;
            _view = view;
        }

        public BannerCollection Banners
        {
            get
            {
                return _banners;
            }
            set
            {
                _banners = value;
            }
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
        {
            return view == objectValue;
        }

        public override int Count
        {
            get
            {
                // A null collection gives zero pages instead of an exception.
                return (Banners != null)? Banners.Count : 0;
            }
        }

        public Context Context
        {
            get
            {
                return _context;
            }
            private set
            {
                _context = value;
            }
        }

        public override int GetItemPosition(Java.Lang.Object objectValue)
        {
            // Every page is rebuilt after NotifyDataSetChanged, so pages and taps follow the new banners.
            return PositionNone;
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            // Inflated without a parent, so the page is attached only by the AddView call below.
            var view = inflater.Inflate(Resource.Layout.HomeBannerPagerViewView, null);
            var imageView = view.FindViewById<WebImageViewGroup>(Resource.Id.MangaPreviewImage);
            // The banner is looked up by position when the page is built. The click handler reads
            // Banners again when tapped, so it uses whichever collection is set at that moment.
            imageView.ImageUrl = Banners[position].Url;

            container.AddView(view);

            view.Click += (o, e) => {
                (_view.ViewModel as HomeBannerViewModel).BannerSelectCommand.Execute(Banners[position]);
            };

            return view;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            container.RemoveView((View) objectValue);
        }
	}
}
