/*
 * Announcement detail screen. It sets its title from the bound item and adds an options menu. The
 * delete entry runs the view model's self-delete command. The open-source entry opens the item's
 * URL as a web page and is shown only when the item has a URL.
 */
using System;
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
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.BindingContext;
using TorraVex.Droid.Views.Extensions;

namespace TorraVex.Droid.Views.Fragments
{
    [Register("torravex.droid.views.fragments.AnnouncementDetailFragment")]
    [MvxOwnedViewModelFragment]
    public class AnnouncementDetailFragment : FragmentBase<AnnouncementDetailViewModel>
    {
        public AnnouncementDetailFragment() : base(Resource.Layout.AnnouncementDetail)
        {
        }

        public override void OnAttach(Activity activity)
        {
            base.OnAttach(activity);

            // Requesting an options menu here makes the host call OnCreateOptionsMenu for this
            // fragment.
            HasOptionsMenu = true;
        }

        public override void OnViewCreated()
        {
            base.OnViewCreated();

            // A null item title becomes an empty string. Item itself must already be set, or this
            // throws.
            Title = ViewModel.Item.Title ?? string.Empty;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.AnnouncementDetail, menu);
            menu.SetItemsTintColorResource(Resource.Color.white);

            var menuItem = menu.FindItem(Resource.Id.x_opensource);

            // The entry is only ever made visible here and never hidden, so when there is no URL
            // its state comes from the menu resource.
            if (!string.IsNullOrEmpty(ViewModel.Item.Url))
            {
                menuItem.SetVisible(true);
            }
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.x_delete:
                    {
                        System.Console.WriteLine("HERE");
                        ViewModel.SelfDeleteCommand.Execute(null);
                        return true;
                    }
                case Resource.Id.x_opensource:
                    {
                        Utilities.WebUtils.OpenWebpage(this.Activity, ViewModel.Item.Url);
                        return true;
                    }
            }
            // Menu ids not handled above go to the base handler.
            return base.OnOptionsItemSelected(item);
        }

    }
}
