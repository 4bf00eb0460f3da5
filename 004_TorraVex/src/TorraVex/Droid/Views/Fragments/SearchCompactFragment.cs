/*
 * Search panel fragment that lists matching mangas vertically and closes itself by detaching after
 * a short delay. Results come back through a view model callback that reveals the list with a
 * slide-up animation when there are any and hides it when there are none. Closing raises a flag
 * first, so callbacks arriving in the 300 ms before the detach leave the views alone.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.Droid.Support.V4;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Core.Utilities;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Droid.UI.Utilities;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;

namespace TorraVex.Droid.Views.Fragments
{
	[MvxOwnedViewModelFragment]
	[Register("torravex.droid.views.fragments.SearchCompactFragment")]
	public class SearchCompactFragment : FragmentSearchBase<SearchCompactViewModel>
	{
		private MvxRecyclerView _recyclerview;
		private bool _isFragmentClosing;

		public SearchCompactFragment ()
			: base(Resource.Layout.SearchCompactFragment)
		{
			_userPref = Mvx.Resolve<IUserPreferenceService>();
			_handler = new Handler(Android.OS.Looper.MainLooper);
		}

		public override void OnViewCreated ()
		{
			base.OnViewCreated ();
			_isFragmentClosing = false;

			_recyclerview = FindViewById<MvxRecyclerViewEx> (Resource.Id.listSearch);
			var layoutManager = new LinearLayoutManager(Activity, LinearLayoutManager.Vertical, false);
			_recyclerview.SetLayoutManager(layoutManager);

			_viewSearch.Click += delegate {
				StartsSearchTimer("");
				SearchUtils.HandleToolBar(Activity, _viewSearch, _searchField, _recentKeywordList);
				EndFragment();
			};
		}
		
		protected override void ClearItems()
		{
			// This override only hides the list.
			_recyclerview.Visibility = ViewStates.Gone;
		}

		public override void EndFragment()
		{
			// Set before the delay so search callbacks landing during the 300 ms wait return
			// early.
			_isFragmentClosing = true;
			var handler = new Handler ();
			// Detaches after 300 ms; CommitAllowingStateLoss lets the commit go through even if
			// the activity state has already been saved.
			var x = handler.PostDelayed (new Java.Lang.Runnable (() => {
				((ActivityFragmentBase)Activity).SupportFragmentManager.BeginTransaction().Detach(this).CommitAllowingStateLoss();
			}), 300);
		}

		protected override void SearchButtonClick ()
		{
			EndFragment();
		}

		protected override void OnSearchManga(string keyword) {			
			ViewModel.SearchMangas(keyword, 10, false, delegate {
				if(_isFragmentClosing)
					return;
				
				if(ViewModel.Results.Count > 0) {
					// The slide-in runs only when the list is not already showing, so later result
					// updates don't replay it.
					if(_recyclerview.Visibility != ViewStates.Visible) {
						_searchBack.Visibility = ViewStates.Visible;
						_recyclerview.Visibility = ViewStates.Visible;
						// Starts the list one fragment height below its place and slides it up
						// over 400 ms.
						var anim = new TranslateAnimation(0, 0, View.Height, 0);
						anim.Duration = 400;
						_recyclerview.StartAnimation(anim);
					}
				} else {
					_searchBack.Visibility = ViewStates.Gone;
					_recyclerview.Visibility = ViewStates.Gone;
				}
			});
		}
	}
}
