// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Droid.Platform: IMvxAndroidCurrentTopActivity (the
// activity on top now) and MvxAndroidTask, the base of plugin tasks that start an activity from
// the top activity.
using Android.App;
using Android.Content;
using Cirrious.CrossCore.Platform;

namespace Cirrious.CrossCore.Droid.Platform
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    public class MvxAndroidTask
    {
        protected void StartActivity(Intent intent)
        {
            IMvxAndroidCurrentTopActivity topActivity;
            var activity = Mvx.TryResolve(out topActivity) ? topActivity.Activity : null;
            if (activity == null)
            {
                MvxTrace.Warning("No top activity to start {0} from", intent.Action);
                return;
            }
            activity.StartActivity(intent);
        }
    }
}
