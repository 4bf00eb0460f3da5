/*
 * Fragment for one page of the full preview pager; it supplies its layout to FragmentBase and gets
 * its DataContext, a preview string, from FullPreviewPagerAdapter.
 */
using Android.Runtime;
using Android.Views;
using Android.OS;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Activities
{
    [Register("torravex.droid.views.activities.FullPreviewItemFragment")]
    public class FullPreviewItemFragment : FragmentBase
    {
        public FullPreviewItemFragment()
            : base(Resource.Layout.FullPreviewItemFragment)
        {

        }

        public override void OnViewCreated()
        {
            base.OnViewCreated();
        }
    }
}
