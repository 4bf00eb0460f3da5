// Stand-in for Xamarin.Android.Support.v7.CardView's Android.Support.V7.Widget.CardView: a frame
// with rounded corners and a shadow (drawing only, so a plain frame here).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/CardView", DoNotGenerateAcw = true)]
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }

        public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public CardView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected CardView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
