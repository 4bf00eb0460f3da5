/*
 * Shows a paged banner strip inside a stack item. The constructor inflates the layout through the
 * base class, connects a HomeBannerPagerAdapter to a HomeBannerViewPager, and attaches a
 * CirclePageIndicator to that pager. Banner data arrives through the binding made in OnBinding.
 * Each new collection is pushed into the adapter and turns auto-scroll on or off. The owning
 * fragment pauses and resumes auto-scroll along with its own lifecycle.
 */
using Android.Content;
using Android.Views;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Binders;
using Cirrious.MvvmCross.Binding.Binders.TargetBindings;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Views;
using TorraVex.Core.Models;
using DK.Ostebaronen.Droid.ViewPagerIndicator;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
	public class HomeBannerViewHolder : StackItemViewHolder
	{
		private HomeBannerViewPager mViewPager;
		private CirclePageIndicator mViewPagerIndicator;
		private HomeBannerPagerAdapter mHomeBannerPagerAdapter;
		private BannerCollection mBanners;

		public HomeBannerViewHolder (Context context, IMvxLayoutInflater inflater, ViewGroup container) : base (context, inflater, container, Resource.Layout.MangaCollectionHomeBannerStackItemNoPadding)
		{
			// The adapter starts with no banners and receives them only through the Banners
			// setter.
			mHomeBannerPagerAdapter = new HomeBannerPagerAdapter (context, this, null);

			mViewPager = View.FindViewById<HomeBannerViewPager> (Resource.Id.viewpager);
			mViewPager.Adapter = mHomeBannerPagerAdapter;

			mViewPagerIndicator = View.FindViewById<CirclePageIndicator> (Resource.Id.circlePageIndicator);
			mViewPagerIndicator.SetViewPager (mViewPager);
			// Relays each scroll-state change reported to the indicator on to the pager's own
			// handler.
			mViewPagerIndicator.PageScrollStateChanged += (sender2, e2) => {	
				mViewPager.OnPageScrollStateChanged(e2.State);
			};
		}

		public BannerCollection Banners {
			get {
				return mBanners;
			}
			set {
				mBanners = value;
				mHomeBannerPagerAdapter.Banners = mBanners;
				mHomeBannerPagerAdapter.NotifyDataSetChanged ();
				// A null collection stops auto-scroll, and any non-null one starts it, even an
				// empty one.
				mViewPager.AutoScroll = mBanners != null;
				// Passing through Gone makes each assignment a real visibility change, which
				// requests a fresh layout; the indicator always ends up Visible.
				mViewPagerIndicator.Visibility = ViewStates.Gone;
				mViewPagerIndicator.Visibility = ViewStates.Visible;
			}
		}

		public void PauseAutoScroll ()
		{
			if (mViewPager != null)
				mViewPager.AutoScroll = false;
		}

		public void ResumeAutoScroll ()
		{
			if (mViewPager != null)
				mViewPager.AutoScroll = true;
		}

		public override void OnBinding ()
		{
			base.OnBinding ();
			var Bindings = this.CreateBindingSet<HomeBannerViewHolder, HomeBannerViewModel>();
			Bindings.Bind(this).For(v => v.Banners).To (vm => vm.Banners);
			Bindings.Apply();
		}
	}
}
