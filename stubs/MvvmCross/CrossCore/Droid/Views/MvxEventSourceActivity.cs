// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Droid.Views.MvxEventSourceActivity: an activity that
// raises events for its lifecycle calls, so MvvmCross can follow them (the top-activity monitor).
using System;
using Android.App;
using Android.OS;

namespace Cirrious.CrossCore.Droid.Views
{
    public interface IMvxEventSourceActivity
    {
        event EventHandler CreateCalled;
        event EventHandler ResumeCalled;
        event EventHandler DestroyCalled;
    }

    public abstract class MvxEventSourceActivity : Activity, IMvxEventSourceActivity
    {
        public event EventHandler CreateCalled;
        public event EventHandler ResumeCalled;
        public event EventHandler DestroyCalled;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            CreateCalled?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResume()
        {
            base.OnResume();
            ResumeCalled?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDestroy()
        {
            DestroyCalled?.Invoke(this, EventArgs.Empty);
            base.OnDestroy();
        }
    }
}
