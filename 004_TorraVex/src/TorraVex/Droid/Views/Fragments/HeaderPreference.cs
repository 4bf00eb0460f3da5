/*
 * Binds a custom header row in the preference screen. On each bind it looks up two text views, two
 * image buttons and a version text view, wires their clicks to a web page or to SettingsViewModel
 * commands, and shows the version text. SettingsViewModel must be assigned before binding, because
 * the version text reads it immediately. Three of the click handlers also read it when tapped.
 */
using Android.Content;
using Android.Util;
using Android.Preferences;
using Android.Views;
using Android.Net;
using System;
using Android.App;
using Android.Widget;
using Android.Runtime;
using TorraVex.Droid.Utilities;
using Android.Content.PM;
using TorraVex.Core.Helpers;
using Cirrious.CrossCore;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    /// <summary>
    /// Register exposes the class to Java under this name, so layouts can refer to it.
    /// </summary>
    [Register("torravex.droid.views.fragments.HeaderPreference")]
    public class HeaderPreference : Preference
    {
        public HeaderPreference(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        public HeaderPreference(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public HeaderPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public HeaderPreference(Context context) : base(context) { }

        public SettingsViewModel SettingsViewModel { get; set; }       

        protected override void OnBindView(View view)
        {
            base.OnBindView(view);

            // FindViewById returns null when an id is absent from the bound layout. The handlers
            // below are attached without checks, so the layout must contain all five ids.
            TextView FacebookClick = view.FindViewById<TextView>(Resource.Id.FacebookClick);
            TextView TwitterClick = view.FindViewById<TextView>(Resource.Id.TwitterClick);
            
            ImageButton FacebookLink = view.FindViewById<ImageButton>(Resource.Id.FacebookButton);
            ImageButton TwitterLink = view.FindViewById<ImageButton>(Resource.Id.TwitterButton);

            TextView VersionHeader = view.FindViewById<TextView>(Resource.Id.Version);

            FacebookClick.Click += (o, e) =>
            {
                // Opens the page directly through WebUtils rather than through a view model
                // command. The cast gives null when the context is not an Activity.
                WebUtils.OpenWebpage(Context as Activity, "https://www.facebook.com/153959242403");
            };
            TwitterClick.Click += (o, e) =>
            {
                // This text view runs RatingCommand.
                SettingsViewModel.RatingCommand.Execute(null);
            };

            FacebookLink.Click += (o, e) =>
            {
                SettingsViewModel.FindUsOnFacebook.Execute(null);
            };
            TwitterLink.Click += (o, e) =>
            {
                SettingsViewModel.FollowUsOnTwitter.Execute(null);
            };

            // The version is read at bind time, so a later change appears only after the view is
            // bound again.
            VersionHeader.Text = "Version: " + SettingsViewModel.Version;
            // The hidden pattern: 20 taps on the version within 10 seconds switch the debug mode.
            VersionHeader.Click += (o, e) => SettingsViewModel.PatternEnterCommand.Execute(null);
        }

        public void Refresh() { }
    }
}
