// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Droid.Platform.MvxAndroidLifetimeMonitor: follows
// the lifecycle calls of the MvvmCross activities to know the activity on top.
using Android.App;
using Cirrious.CrossCore.Droid.Platform;

namespace Cirrious.MvvmCross.Droid.Platform
{
    public class MvxAndroidLifetimeMonitor : IMvxAndroidCurrentTopActivity
    {
        private readonly object _lock = new object();
        private Activity _activity;

        public Activity Activity
        {
            get
            {
                lock (_lock)
                    return _activity;
            }
        }

        public void OnCreate(Activity activity)
        {
            SetTop(activity);
        }

        public void OnResume(Activity activity)
        {
            SetTop(activity);
        }

        public void OnDestroy(Activity activity)
        {
            lock (_lock)
            {
                if (ReferenceEquals(_activity, activity))
                    _activity = null;
            }
        }

        private void SetTop(Activity activity)
        {
            lock (_lock)
                _activity = activity;
        }
    }
}
