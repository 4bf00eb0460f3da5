// Stand-in for Xamarin.Android.Support.Design's FloatingActionButton: a round image button that
// Show and Hide make visible and gone (at once; there is no animation here).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/FloatingActionButton", DoNotGenerateAcw = true)]
    public class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context) : base(context) { }

        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public FloatingActionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected FloatingActionButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void Show() => Visibility = ViewStates.Visible;

        public void Hide() => Visibility = ViewStates.Gone;
    }
}
