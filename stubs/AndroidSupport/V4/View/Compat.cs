// Stand-in for Xamarin.Android.Support.v4's compat helpers in Android.Support.V4.View:
// GestureDetectorCompat (hands touches to the platform GestureDetector) and MenuItemCompat.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.View
{
    [Register("android/support/v4/view/GestureDetectorCompat", DoNotGenerateAcw = true)]
    public class GestureDetectorCompat : Java.Lang.Object
    {
        readonly GestureDetector detector;

        public GestureDetectorCompat(Context context, GestureDetector.IOnGestureListener listener)
        {
            detector = new GestureDetector(context, listener);
        }

        public bool OnTouchEvent(MotionEvent e) => detector.OnTouchEvent(e);
    }

    [Register("android/support/v4/view/MenuItemCompat", DoNotGenerateAcw = true)]
    public static class MenuItemCompat
    {
        public static Android.Views.View GetActionView(IMenuItem item) => item.ActionView;
    }
}
