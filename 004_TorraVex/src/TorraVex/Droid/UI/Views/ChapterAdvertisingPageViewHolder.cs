/*
 * View holder for the advertising page among chapter pages that sizes its sponsor text view to
 * DeviceUtils.ScreenSize, using X as width and Y as height.
 */
using AdCallbacks;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using TorraVex.Droid.Network;
using TorraVex.Droid.UI.Widgets;
using Pelnevel.Caching;

namespace TorraVex.Droid.UI.Views
{
    public class ChapterAdvertisingPageViewHolder : MvxRecyclerViewHolderEx
    {
        public ChapterAdvertisingPageViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var textView = itemView.FindViewById<RobotoTextView>(Resource.Id.textview_sponsor);

            var layoutParams = new FrameLayout.LayoutParams(DeviceUtils.ScreenSize.X, DeviceUtils.ScreenSize.Y);
            textView.LayoutParameters = layoutParams;
        }
    }
}
