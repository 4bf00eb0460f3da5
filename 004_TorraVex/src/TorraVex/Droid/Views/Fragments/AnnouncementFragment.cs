/*
 * Announcement list screen. It takes its title from localized text and inflates an options menu
 * whose clear-all entry runs the view model's clear-all-messages command. Other menu items go to
 * the base handler.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using TorraVex.Droid.Utilities;

using I18N = TorraVex.Strings.I18NStrings;
using TorraVex.Core.ViewModels;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Droid.Views.Extensions;
using Android.Support.V7.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.FullFragging.Fragments;

namespace TorraVex.Droid.Views.Fragments
{
    [MvxOwnedViewModelFragment]
    [Register("torravex.droid.views.fragments.AnnouncementFragment")]
    public class AnnouncementFragment : FragmentBase<AnnouncementViewModel>
    {
        public AnnouncementFragment() : base(Resource.Layout.Announcement)
        {
            // Set in the constructor, so the fragment contributes its menu from the moment it is
            // attached.
            HasOptionsMenu = true;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The title comes from localized text through the shared helper, so it follows the
            // current language.
            Title = GetText(I18N.AnnouncementFragmentTitle);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.Announcement, menu);
            // Tinting after inflation covers the items just added from the resource.
            menu.SetItemsTintColorResource(Resource.Color.white);
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.x_clearall:
                    {
                        ViewModel.ClearAllMessageCommand.Execute(null);
                        return true;
                    }
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
