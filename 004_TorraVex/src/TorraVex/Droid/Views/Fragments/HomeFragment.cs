/*
 * Hosts the home screen, a stack of manga collection views bound to HomeViewModel, with a banner
 * holder appended to vContainer once the view exists. The banner holder is reused from the shared
 * view holder cache or built new, then bound and given the banner view model. When the view is
 * destroyed, the holder is detached and returned to the cache. Pause and resume stop and restart
 * its auto-scroll, and resuming also refreshes recent collections.
 */
using Android.OS;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Views.Extensions;
using Android.Views;
using AdCallbacks;

namespace TorraVex.Droid.Views.Fragments
{
	[Android.Runtime.Register("torravex.droid.views.fragments.HomeFragment")]
	[MvxOwnedViewModelFragment]
    public class HomeFragment : MangaCollectionStackGroupFragment<HomeViewModel>
    {
		private HomeBannerViewHolder mBannerViewHolder;

		public HomeFragment () : base (Resource.Layout.MangaCollectionHomeFragment)
        {
            
        }

        public override void OnViewModelSet()
        {
            base.OnViewModelSet();                
        }

        public override void OnCreate(Bundle savedInstanceState) 
        {
            base.OnCreate(savedInstanceState);               
			Title = GetText (StringTable.GetString (8634));
            // This makes the host call OnCreateOptionsMenu for this fragment.
            HasOptionsMenu = true;
        }

		public override void OnViewCreated()
		{
			base.OnViewCreated ();
			AddBannerView ();
		}

		public override void OnDestroyView()
		{
			// A view can have only one parent, so the banner view is detached before the holder
			// goes back to the cache, where a later AddBannerView can reattach it. This relies on
			// AddBannerView having set mBannerViewHolder.
			var parent = mBannerViewHolder.View.Parent as ViewGroup; 
			if (parent != null) 
				parent.RemoveView (mBannerViewHolder.View);
			_viewHolderCache.Put (mBannerViewHolder);

			// Clearing the field makes the null checks in OnPause and OnResume skip the holder
			// until a new view is created.
			mBannerViewHolder = null;
			base.OnDestroyView ();
		}

		public override void OnPause()
		{
			base.OnPause ();
			if (mBannerViewHolder != null)
				mBannerViewHolder.PauseAutoScroll ();
		}

		public override void OnResume()
		{
			base.OnResume ();
			if (mBannerViewHolder != null)
				mBannerViewHolder.ResumeAutoScroll ();
			if (ViewModel.CollectionViewModels != null) {
				foreach (var collection in ViewModel.CollectionViewModels)
				{
					// Only recent-collection view models are asked to fetch their compact detail
					// again; other collection types are skipped.
					var vm = collection as RecentMangaCollectionViewModel;
					if (vm != null)
					{
						vm.FetchCompactCollectionDetail (true, null);
					}
				}
			}
		}

		protected override void OnBinding ()
		{
			base.OnBinding ();
			var Bindings = this.CreateBindingSet<HomeFragment, HomeViewModel>();
			Bindings.Bind(this).For(v => v.CollectionViewModels).To (vm => vm.CollectionViewModels);
			Bindings.Apply();
		}

		protected void AddBannerView () 
		{
			var container = this.FindViewById<ViewGroup> (Resource.Id.vContainer);
			// The cache is looked up by layout id. If the cache is empty or holds an entry of
			// another type, a new holder is built, inflated with no parent container.
			mBannerViewHolder = _viewHolderCache.Get (Resource.Layout.MangaCollectionHomeBannerStackItemNoPadding) as HomeBannerViewHolder
				?? new HomeBannerViewHolder (Activity, BindingContext.LayoutInflater, null);
			// Bindings are created before DataContext is set, so they pick up the banner view
			// model's values as soon as it is assigned.
			mBannerViewHolder.OnBinding ();
			mBannerViewHolder.DataContext = ViewModel.BannerViewModel;
			container.AddView (mBannerViewHolder.View);
		}

		public override void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate (Resource.Menu.HomeOptions, menu);
            menu.SetItemsTintColorResource (Resource.Color.mango);
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected (IMenuItem item)
        {
            switch (item.ItemId) {
                case Resource.Id.miSearch:
                    ViewModel.ShowSearchCompactCommand.Execute ();
                    break;
            }
            // Returns false for every item, including miSearch after its command runs.
            return false;
        }
    }
}
