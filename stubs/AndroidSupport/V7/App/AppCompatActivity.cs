// Stand-in for Xamarin.Android.Support.v7.AppCompat's Android.Support.V7.App.AppCompatActivity and
// AppCompatDelegate: an activity with a support action bar, which SetSupportActionBar puts on a
// Toolbar of its layout; the activity's title shows on it.
using System;
using Android.App;
using Android.Runtime;
using Android.Support.V4.App;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : FragmentActivity, IAppCompatCallback
    {
        AppCompatDelegate appCompatDelegate;

        public AppCompatActivity() { }

        protected AppCompatActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public AppCompatDelegate Delegate => appCompatDelegate ?? (appCompatDelegate = AppCompatDelegate.Create(this, this));

        public ActionBar SupportActionBar => Delegate.SupportActionBar;

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) => Delegate.SetSupportActionBar(toolbar);

        /// <summary>The activity's title shows on its action bar.</summary>
        protected override void OnTitleChanged(string newTitle)
        {
            base.OnTitleChanged(newTitle);
            if (SupportActionBar != null)
                SupportActionBar.Title = newTitle;
        }
    }

    [Register("android/support/v7/app/AppCompatCallback", "", "Android.Support.V7.App.IAppCompatCallbackInvoker")]
    public interface IAppCompatCallback : IJavaObject
    {
    }

    /// <summary>Adds the support action bar to any activity (e.g. a PreferenceActivity).</summary>
    [Register("android/support/v7/app/AppCompatDelegate", DoNotGenerateAcw = true)]
    public class AppCompatDelegate : Java.Lang.Object
    {
        readonly Activity activity;

        AppCompatDelegate(Activity activity)
        {
            this.activity = activity;
        }

        public static AppCompatDelegate Create(Activity activity, IAppCompatCallback callback) => new AppCompatDelegate(activity);

        public ActionBar SupportActionBar { get; private set; }

        /// <summary>Shows the bar on the toolbar (with the activity's title); null removes it.</summary>
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ToolbarActionBar(toolbar);
            if (toolbar != null && activity?.Title != null)
                toolbar.Title = activity.Title;
        }
    }
}
