/*
 * Settings screen that shows a SettingsFragment for a SettingsViewModel and offers share actions
 * in its options menu. The base class loads the view model and calls CreateFragment, which keeps
 * it so menu choices can run its share commands.
 */
using Android.App;
using Android.Views;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Views.Fragments;
using TorraVex.Droid.Views.Extensions;
using Resource_Droid = TorraVex.Droid.Resource;

namespace TorraVex.Droid.Views.Activities
{
    /// <summary>
    /// Orientation and screen size changes are listed, so Android does not recreate the activity
    /// for them.
    /// </summary>
    [Activity(Label = "Settings", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class PreferenceActivity : ActivityPreferenceBase
    {
        SettingsViewModel _viewModel;

        public PreferenceActivity() : base(Resource_Droid.Layout.activityPreferenceBase, Resource_Droid.Id.activity_preference_container)
        {
        }

        /// <summary>
        /// Any other view model gets null, which makes the base Show return false and places no
        /// fragment.
        /// </summary>
        protected override MvxPreferenceFragment CreateFragment(IMvxViewModel vm)
        {
            if (vm is SettingsViewModel) 
            {
                _viewModel = (SettingsViewModel)vm;
                return new SettingsFragment();
            }
            else
            {
                return null;
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource_Droid.Menu.shareMenu, menu);
            menu.SetItemsTintColorResource(Resource_Droid.Color.primary_reverse);
            base.OnCreateOptionsMenu(menu);
            return true;
        }

        /// <summary>
        /// Every item returns true, so none reaches the base handler; the share items run commands
        /// on the view model stored by CreateFragment.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource_Droid.Id.action_share_facebook:
                    _viewModel.ShareFacebookThisAppCommand.Execute(null);
                    return true;

                case Resource_Droid.Id.action_share_messenger:
                    _viewModel.ShareMessengerThisAppCommand.Execute(null);
                    return true;

                case Resource_Droid.Id.action_share_twitter:
                    _viewModel.ShareTwitterThisAppCommand.Execute(null);
                    return true;

                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                default:
                    return true;
            }
        }
    }
}
