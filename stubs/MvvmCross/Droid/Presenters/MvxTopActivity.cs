// Stand-in helper in the namespace the app imports as Cirrious.MvvmCross.Droid.Presenters (not a
// 3.5 namespace; no member of it is used by the app): the activity presenters start views from
// (the top activity, as the lifetime monitor knows it).
using Android.App;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;

namespace Cirrious.MvvmCross.Droid.Presenters
{
    public static class MvxTopActivity
    {
        public static Activity Current
        {
            get
            {
                IMvxAndroidCurrentTopActivity topActivity;
                return Mvx.TryResolve(out topActivity) ? topActivity.Activity : null;
            }
        }
    }
}
