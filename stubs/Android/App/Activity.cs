// Stand-in for Mono.Android's Android.App.Activity.
using System;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Views.ContextThemeWrapper
    {
        public Activity() { }

        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
