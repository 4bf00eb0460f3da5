/*
 * Fragment that shows a signed-in user's details and is bound through MvvmCross to
 * UserDetailViewModel. OnViewCreated grabs the provider logo view. OnBinding pushes the view
 * model's User and User.Provider into the fragment's properties, whose setters set the title and
 * pick a logo through UserViewUtils. The options menu offers sign-out, which runs the view model's
 * SignOutCommand.
 */
using System;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.Models;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Droid.Views.Extensions;

namespace TorraVex.Droid.Views.Fragments
{
	public static class UserViewUtils
	{
		/// <summary>
		/// Matches case-sensitive substrings in the order google, facebook, twitter, so a name like
		/// "google-facebook" shows the Google logo; null, empty or unmatched names hide the view
		/// and clear its drawable.
		/// </summary>
		public static void SetIconByProviderName(ImageView view, string provider)
		{
			if (String.IsNullOrEmpty(provider))
			{
				view.Visibility = ViewStates.Gone;
				view.SetImageDrawable(null);
				return;
			}

			if (provider.Contains("google"))
			{
				view.Visibility = ViewStates.Visible;
				view.SetImageResource(Resource.Drawable.google_logo_20x20);
				return;
			}

			if (provider.Contains("facebook"))
			{
				view.Visibility = ViewStates.Visible;
				view.SetImageResource(Resource.Drawable.facebook_logo_20x20);
				return;
			}


			if (provider.Contains("twitter"))
			{
				view.Visibility = ViewStates.Visible;
				view.SetImageResource(Resource.Drawable.twitter_logo_20x20);
				return;
			}


			view.Visibility = ViewStates.Gone;
			view.SetImageDrawable(null);
		}
	}

	[MvxOwnedViewModelFragment]
	public class UserDetailFragment : FragmentBase<UserDetailViewModel>
	{
		ImageView mProviderIconView;

		string mProvider;
		User360 mUser;
		WebImageViewGroup mViewGroup;

		public UserDetailFragment() : base(Resource.Layout.UserDetailFragment) { }

		public WebImageViewGroup ViewGroup
		{
			get { return mViewGroup; }
			set { mViewGroup = value; }
		}

		public string Provider
		{
			get { return mProvider; }
			set
			{
				// Skipping unchanged values avoids resetting the icon when the binding repeats a
				// value.
				if (mProvider == value)
				{
					return;
				}
				mProvider = value;
				UserViewUtils.SetIconByProviderName(mProviderIconView, mProvider);
			}
		}

		public User360 User
		{
			get { return mUser; }
			set
			{
				if (mUser == value)
				{
					return;
				}
				mUser = value;
				Title = mUser.DisplayName;
			}
		}

		public override void OnViewCreated()
		{
			// Setting HasOptionsMenu makes the fragment receive OnCreateOptionsMenu and
			// OnOptionsItemSelected.
			HasOptionsMenu = true;
			base.OnViewCreated();

			ViewGroup = FindViewById<WebImageViewGroup>(Resource.Id.menu_item_view_group);
			// here we can get references or setup the rest of the view bits
			mProviderIconView = FindViewById<ImageView>(Resource.Id.imgProviderLogo);
		}
		                               
		protected override void OnBinding()
		{
			base.OnBinding();

			// Provider is bound to the nested path User.Provider, so it follows both a new User
			// and a changed Provider on the current one.
			var set = this.CreateBindingSet<UserDetailFragment, UserDetailViewModel>();
			{
				set.Bind(this).For(v => v.Provider).To(vm => vm.User.Provider);
				set.Bind(this).For(v => v.User).To(vm => vm.User);
			}
			set.Apply();
		}
 
		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			inflater.Inflate(Resource.Menu.UserDetailFragment, menu);
			// Tints the just-inflated items white before handing the menu to the base class.
			menu.SetItemsTintColorResource(Resource.Color.White);
			base.OnCreateOptionsMenu(menu, inflater);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.action_signout:
					ViewModel.SignOutCommand.Execute(null);
					return true;
			}

			return base.OnOptionsItemSelected(item);
		}
	}
}
