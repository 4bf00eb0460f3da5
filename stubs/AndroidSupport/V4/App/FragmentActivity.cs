// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.App.FragmentActivity: an activity
// that hosts support fragments through its SupportFragmentManager; they follow the activity's
// lifecycle, and the back key pops their back stack before it finishes the activity.
using System;
using System.Collections.Generic;
using Android.App;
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

        internal override IEnumerable<FragmentStore> FragmentStores
        {
            get
            {
                foreach (var store in base.FragmentStores)
                    yield return store;
                if (supportFragmentManager != null)
                    yield return supportFragmentManager.Store;
            }
        }

        public override void OnBackPressed()
        {
            if (supportFragmentManager != null && supportFragmentManager.PopBackStackImmediate())
                return;
            base.OnBackPressed();
        }
    }
}
