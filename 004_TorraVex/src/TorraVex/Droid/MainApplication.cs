using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using TorraVex.Core.Services;
using TorraVex.Droid.Views.Activities;
using TorraVex.Messenger;

namespace TorraVex.Droid
{
	/// <summary>
	/// The application object: it tells the app's services where the app stands, through
	/// ApplicationStateMessage. Started once, when the main screen first comes up (the splash before
	/// it only sets the app up and closes); WillDeactivate when the last started activity stops (the
	/// app leaves the screen); Reactivated when one starts again after that; MemoryWarning on the
	/// system's low-memory call.
	/// </summary>
	[Application]
	public class MainApplication : Application, Application.IActivityLifecycleCallbacks
	{
		int _startedActivities;
		bool _started;
		bool _deactivated;

		public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public override void OnCreate()
		{
			base.OnCreate();
			RegisterActivityLifecycleCallbacks(this);
		}

		public override void OnLowMemory()
		{
			base.OnLowMemory();
			Publish(ApplicationState.MemoryWarning);
		}

		void Publish(ApplicationState state)
		{
			MessengerHub.Instance.Publish(new ApplicationStateMessage(this, state));
		}

		public void OnActivityStarted(Activity activity)
		{
			if (_startedActivities++ == 0 && _deactivated) {
				_deactivated = false;
				Publish(ApplicationState.Reactivated);
			}
		}

		public void OnActivityResumed(Activity activity)
		{
			if (!_started && activity is MainActivity) {
				_started = true;
				Publish(ApplicationState.Started);
			}
		}

		public void OnActivityStopped(Activity activity)
		{
			if (--_startedActivities == 0) {
				_deactivated = true;
				Publish(ApplicationState.WillDeactivate);
			}
		}

		public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
		{
		}

		public void OnActivityPaused(Activity activity)
		{
		}

		public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
		{
		}

		public void OnActivityDestroyed(Activity activity)
		{
		}
	}
}
