// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.App.ActivityOptionsCompat: options
// for starting an activity. There are no window transitions here, so the options are empty.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/ActivityOptionsCompat", DoNotGenerateAcw = true)]
    public class ActivityOptionsCompat : Java.Lang.Object
    {
        ActivityOptionsCompat() { }

        public static ActivityOptionsCompat MakeSceneTransitionAnimation(Android.App.Activity activity, params Android.Support.V4.Util.Pair[] sharedElements)
        {
            return new ActivityOptionsCompat();
        }

        public Bundle ToBundle() => new Bundle();
    }
}
