/*
 * Hosts a banner carousel made of a pager adapter, an auto-scrolling pager and a circle page
 * indicator, all wired up once the view is created. Binding pushes the view model's banners into
 * Banners, which hands them to the adapter, rebuilds the pages and turns auto scroll on only when
 * a collection is present. Pause and resume switch auto scroll off and on. The indicator's
 * scroll-state events are passed to the pager so it can restart its timer after a touch.
 */
using Android.Content;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.ViewModels;
using DK.Ostebaronen.Droid.ViewPagerIndicator;
using TorraVex.Core.ViewModels;
using TorraVex.Core.Models;

namespace TorraVex.Droid.Views.Fragments
{
    [global::Android.Runtime.Register("torravex.droid.views.fragments.HomeBannerFragment")]
    [MvxOwnedViewModelFragment]
    public class HomeBannerFragment : FragmentBase<HomeBannerViewModel>
    {
        public HomeBannerFragment()
            : base(Resource.Layout.HomeBannerFragmentView)
        {
        }
        private HomeBannerViewPager __viewPager;
        private CirclePageIndicator __pageIndicator;
        private HomeBannerPagerAdapter __adapter;
        private BannerCollection __banners;

        public BannerCollection Banners
        {
            get
            {
                return __banners;
            }
            // Relies on OnViewCreated having run, since the adapter and pager fields are only
            // assigned there.
            set
            {
                __banners = value;

                __adapter.Banners = __banners;
                __adapter.NotifyDataSetChanged();
                
                __viewPager.AutoScroll = (__banners != null);
            }
        }

        public override void OnViewCreated()
        {
            base.OnViewCreated();

            // The adapter starts with no banners, so it shows zero pages until binding sets
            // Banners. This fragment is passed as the view so page taps can reach its view model.
            __adapter = new HomeBannerPagerAdapter(Activity, this, null);

            __viewPager = this.FindViewById<HomeBannerViewPager>(Resource.Id.BannerViewPager);
            __viewPager.Adapter = __adapter;

            __pageIndicator = this.FindViewById<CirclePageIndicator>(Resource.Id.BannerPageIndicator);
            __pageIndicator.SetViewPager(__viewPager);
            // Scroll-state changes are taken from the indicator and forwarded to the pager, which
            // uses the idle state to end a touch and post its timer again.
            __pageIndicator.PageScrollStateChanged += (o, e) => {
                __viewPager.OnPageScrollStateChanged(e.State);
            };
        }

        public override void OnPause()
        {
            base.OnPause();

            if (__viewPager != null)
            {
                __viewPager.AutoScroll = false;
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            if (__viewPager != null)
            {
                // Resume turns auto scroll on even with no banners. In that case the pager's
                // scroll step finds zero pages and does not post itself again.
                __viewPager.AutoScroll = true;
            }
        }

        protected override void OnBinding()
        {
            base.OnBinding();

            this.CreateBindingSet<HomeBannerFragment, HomeBannerViewModel>()
                .Bind(this).For(d => d.Banners).To(vm => vm.Banners)
                .Apply();
        }
    }
}
