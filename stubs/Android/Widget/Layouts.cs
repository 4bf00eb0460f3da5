// Stand-in for Mono.Android's layout containers FrameLayout and RelativeLayout.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected FrameLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RelativeLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
