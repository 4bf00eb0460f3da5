/*
 * Full-screen activity that pages through a list of preview strings. OnCreate reads the list and a
 * start index from the intent extras and hands the list to the pager's adapter. It then moves to
 * that index without animation, links the circle page indicator to the pager, and sets immersive
 * full-screen flags on the window. OnViewCreated makes the close button finish the activity. Show
 * always returns false.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using Cirrious.MvvmCross.ViewModels;

using DK.Ostebaronen.Droid.ViewPagerIndicator;

using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Activities
{
    [Activity(Label = "MangaInfoFullPreviewActivity")]
    public class MangaInfoFullPreviewActivity : ActivityFragmentBase
    {
        /// <summary>
        /// The extras the activity reads: the preview list and the starting index.
        /// </summary>
        public const string KEY_URL_LIST = "previews";
        /// <summary>
        /// Senders put the start index under this key.
        /// </summary>
        public const string KEY_CURRENT_POSTITION = "position";

        private ImageButton _closePreviewButton;

        public MangaInfoFullPreviewActivity():base(Resource.Layout.MangaInfoFullPreviewActivity)
        {
            
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (Intent.Extras != null)
            {
                // These literals match KEY_URL_LIST and KEY_CURRENT_POSTITION, so a key change
                // must be made in both places.
                var list = Intent.Extras.GetStringArrayList("previews");
                // GetInt returns 0 when the index is missing, so the first page is shown.
                var position = Intent.Extras.GetInt("position");

                var viewPager = FindViewById<FullPreviewViewPager>(Resource.Id.viewPager);

                (viewPager.Adapter as FullPreviewPagerAdapter).ItemsSource = list;

                // Runs after the list is assigned so the pager has pages to move to; false skips
                // the scroll animation.
                viewPager.SetCurrentItem(position, false);

                var pageIndicator = FindViewById<CirclePageIndicator>(Resource.Id.pageIndicator);

                pageIndicator.SetViewPager(viewPager);
                // Set after SetViewPager so the indicator matches the page the pager was moved to.
                pageIndicator.CurrentItem = position;
            }

            var decorView = this.Activity.Window.DecorView;

            // With ImmersiveSticky, a swipe from a screen edge shows the system bars only briefly.
            SystemUiFlags uiOptions = SystemUiFlags.Fullscreen | SystemUiFlags.HideNavigation | SystemUiFlags.LayoutStable | SystemUiFlags.Immersive | SystemUiFlags.ImmersiveSticky | SystemUiFlags.LayoutStable;

            decorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;
        }

        public override void OnViewCreated()
        {
            base.OnViewCreated();

            _closePreviewButton = FindViewById<ImageButton>(Resource.Id.closePreviewButton);

            _closePreviewButton.Click += (sender, e) =>
                {
                    Finish();
                };
        }

        public override bool Show(MvxViewModelRequest request, Android.OS.Bundle bundle)
        {
            return false;
        }
    }
}
