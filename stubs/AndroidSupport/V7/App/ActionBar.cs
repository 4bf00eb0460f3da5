// Stand-in for Xamarin.Android.Support.v7.AppCompat's Android.Support.V7.App.ActionBar: the bar
// at the top of an activity. The one an activity gets from SetSupportActionBar shows its title and
// subtitle on the toolbar it was given.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/ActionBar", DoNotGenerateAcw = true)]
    public abstract class ActionBar : Java.Lang.Object
    {
        protected ActionBar() { }

        protected ActionBar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public abstract string Title { get; set; }

        public abstract string Subtitle { get; set; }

        public abstract Context ThemedContext { get; }

        public abstract void SetDisplayHomeAsUpEnabled(bool showHomeAsUp);

        public abstract void SetHomeButtonEnabled(bool enabled);

        public abstract void SetHomeAsUpIndicator(Drawable indicator);
    }

    /// <summary>The action bar shown on a Toolbar.</summary>
    sealed class ToolbarActionBar : ActionBar
    {
        readonly Android.Support.V7.Widget.Toolbar toolbar;

        public ToolbarActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            this.toolbar = toolbar;
        }

        public override string Title
        {
            get { return toolbar.Title; }
            set { toolbar.Title = value; }
        }

        public override string Subtitle
        {
            get { return toolbar.Subtitle; }
            set { toolbar.Subtitle = value; }
        }

        public override Context ThemedContext => toolbar.Context;

        public bool DisplayHomeAsUp { get; private set; }

        public bool HomeButtonEnabled { get; private set; }

        /// <summary>
        /// Only records the flag in this stub; on Android setting it shows the toolbar's navigation
        /// (up) button.
        /// </summary>
        public override void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;

        public override void SetHomeButtonEnabled(bool enabled) => HomeButtonEnabled = enabled;

        public override void SetHomeAsUpIndicator(Drawable indicator) => toolbar.NavigationIcon = indicator;
    }
}
