/*
 * ViewPager that installs its own FullPreviewPagerAdapter, built from the fragment manager of the
 * hosting MangaInfoFullPreviewActivity. It also sets the page margin from
 * DeviceUtils.DpToPixels(10f) and keeps two pages alive on each side of the current one.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Support.V4.View;
using Android.Support.V4.App;

using AdCallbacks;
using TorraVex.Droid.Views.Activities;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Activities
{
    [Register("torravex.droid.views.activities.FullPreviewViewPager")]
    public class FullPreviewViewPager : ViewPager
    {
        public FullPreviewViewPager(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // The as cast yields null in any other context, and the next line then throws
            // NullReferenceException, so this view must be inflated inside that activity.
            var activity = context as MangaInfoFullPreviewActivity;

            Adapter = new FullPreviewPagerAdapter(activity.SupportFragmentManager);

            PageMargin = DeviceUtils.DpToPixels(10f);

            OffscreenPageLimit = 2;
        }
    }
}
