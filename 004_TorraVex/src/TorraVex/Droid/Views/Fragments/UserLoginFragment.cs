/*
 * Login screen fragment bound to UserLoginViewModel that sets its title, adds an options menu, and
 * uses a status menu item to show or hide a status text with an animation.
 */
using System;
using Android.OS;
using Android.Views;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.ViewModels;
using Android.Widget;
using TorraVex.Droid.Views.Extensions;

namespace TorraVex.Droid.Views.Fragments
{
    [MvxOwnedViewModelFragment]
	public class UserLoginFragment : FragmentBase<UserLoginViewModel>
	{
		public UserLoginFragment() : base(Resource.Layout.UserLoginFragment) { }

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// The title comes from a string resource during creation, before the fragment's view
			// exists.
			Title = GetText(Resource.String.loginFragment_Label);
			HasOptionsMenu = true;
		}
 
		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			inflater.Inflate(Resource.Menu.UserLoginFragment, menu);
			menu.SetItemsTintColorResource(Resource.Color.White);
			base.OnCreateOptionsMenu(menu, inflater);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// On each status tap, every "*!*" marker is removed from the text and then visibility
			// flips: a visible status plays flyin and is hidden, while a hidden one is made
			// visible and plays flyout.
			var txtStatus = FindViewById<TextView>(Resource.Id.txtStatus); ;
			switch (item.ItemId)
			{
				case Resource.Id.action_status:
					txtStatus.Text = txtStatus.Text.Replace("*!*", "");

					if (txtStatus.Visibility == ViewStates.Visible)
					{
						var anim = Android.Views.Animations.AnimationUtils.LoadAnimation(Activity, Resource.Animation.flyin);
						txtStatus.StartAnimation(anim);
						txtStatus.Visibility = ViewStates.Gone;
					}
					else {
						txtStatus.Visibility = ViewStates.Visible;
						var anim = Android.Views.Animations.AnimationUtils.LoadAnimation(Activity, Resource.Animation.flyout);
						txtStatus.StartAnimation(anim);
					}
					return true;
			}

			return base.OnOptionsItemSelected(item);
		}
	}
}
