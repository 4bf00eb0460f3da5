// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.App.FragmentActivity: an activity
// that hosts support fragments through its SupportFragmentManager.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager supportFragmentManager;

        public FragmentActivity() { }

        protected FragmentActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public FragmentManager SupportFragmentManager => supportFragmentManager ?? (supportFragmentManager = new FragmentManager(this, null));
    }
}
