/*
 * Container fragment that shows two RecentsMangaCollectionFragment pages in a tabbed ViewPager,
 * one for recently viewed mangas and one for recently read ones, each bound to a child view model
 * of its own view model. OnCreate builds the page list that OnViewCreated then hands to the pager
 * adapter and reads for tab icons, so it has to run first. Switching pages copies the visible
 * page's CurrentType up to the container view model, and the options menu's delete-all item runs
 * the clear command.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.Droid.Support.V4;
using System;
using System.Collections.Generic;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Views.Extensions;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Android.Graphics;
using Android.Views;

namespace TorraVex.Droid.Views.Fragments
{
	[MvxOwnedViewModelFragment]
	[Register("torravex.droid.views.fragments.RecentsMangaCollectionContainerFragment")]
	public class RecentsMangaCollectionContainerFragment : FragmentBase<RecentsMangaCollectionContainerViewModel>
	{
		private ViewPager _pager;
		private TabLayout _tabLayout;
		List<MvxFragmentStatePagerAdapter.FragmentInfo> _itemsSource;
		MvxFragmentStatePagerAdapter _adapter;

		public RecentsMangaCollectionContainerFragment ()
			: base (Resource.Layout.RecentsMangaCollectionContainerFragment)
		{
				
		}

		/// <summary>
		/// These child view models are handed to each page through FragmentInfo.ViewModel.
		/// </summary>
		public RecentsMangaCollectionViewModel ViewedMangasViewModel { get { return ViewModel.ViewedMangasViewModel; } }

		public RecentsMangaCollectionViewModel ReadMangasViewModel { get { return ViewModel.ReadMangasViewModel; } }

		public override void OnCreate (Bundle savedInstanceState)
		{
			// Lets the host call OnCreateOptionsMenu for this fragment.
			HasOptionsMenu = true;
			base.OnCreate (savedInstanceState);

			Title = GetText (Resource.String.textPage_recents);
			_itemsSource = new List<MvxFragmentStatePagerAdapter.FragmentInfo> {
				new MvxFragmentStatePagerAdapter.FragmentInfo {
					FragmentType = typeof(RecentsMangaCollectionFragment),
					Title = "● " + GetText(Resource.String.header_recent_viewed_mangas),
					Icon = Resource.Drawable.ic_access_time_white_24dp,
					ViewModel = ViewedMangasViewModel
				},
				new MvxFragmentStatePagerAdapter.FragmentInfo {
					FragmentType = typeof(RecentsMangaCollectionFragment),
					Title = "● " + GetText(Resource.String.header_recent_read_mangas),
					Icon = Resource.Drawable.ic_mode_edit_white_24dp,
					ViewModel = ReadMangasViewModel
				},
			};
		}

		public override void OnViewCreated ()
		{
			base.OnViewCreated ();

			_pager = FindViewById<ViewPager> (Resource.Id.pager);

			if (_pager != null) {
				// The pages are nested fragments, so ChildFragmentManager owns them rather than
				// the activity's manager.
				_adapter = new MvxFragmentStatePagerAdapter (Activity, ChildFragmentManager, _itemsSource);
				_pager.Adapter = _adapter;
			}               

			_tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);
			// Creates one tab per pager page; the loop below relies on tab i matching
			// _itemsSource[i].
			_tabLayout.SetupWithViewPager(_pager);
			_adapter.CurrentFragmentChanged += adapter_CurrentFragmentChanged;

			if (_itemsSource != null) {
				var filter = new PorterDuffColorFilter(Resources.GetColor(Resource.Color.colorAccent), PorterDuff.Mode.SrcAtop);

				for(int i = 0; i < _tabLayout.TabCount; i++) {
					var drawable = ContextCompat.GetDrawable(Activity, _itemsSource[i].Icon);
					// Wrapping lets DrawableCompat tint on every API level; SrcIn keeps the icon's
					// shape but takes its colour from the state list, so selected and unselected
					// tabs can differ.
					var wrapped = DrawableCompat.Wrap(drawable);
					DrawableCompat.SetTintList(wrapped, Resources.GetColorStateList(Resource.Drawable.tabColorStateList));
					DrawableCompat.SetTintMode(wrapped, PorterDuff.Mode.SrcIn);

					var t = _tabLayout.GetTabAt(i).SetIcon(wrapped);
				}
			}
		}

		public override void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			inflater.Inflate (Resource.Menu.MenuDetailManga, menu);
			// Tinted after inflation so the items just inflated are covered.
			menu.SetItemsTintColorResource (Resource.Color.colorAccent);
			base.OnCreateOptionsMenu (menu, inflater);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
			case Resource.Id.menu_delete_all:
				// The command is run with no parameter.
				ViewModel.ClearAllRecentsCommand.Execute (null);
				return true;
			default:
				return base.OnOptionsItemSelected (item);
			}
		}


		void adapter_CurrentFragmentChanged(object sender, EventArgs e)
		{
			// Mirrors the CurrentType of the page now showing onto the container view model.
			var pager = _adapter.CurrentFragment as RecentsMangaCollectionFragment;
			var viewModel = pager.ViewModel;
			ViewModel.CurrentType = viewModel.CurrentType;
		}
	}
}
