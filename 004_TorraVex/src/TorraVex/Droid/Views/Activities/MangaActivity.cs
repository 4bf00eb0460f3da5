/*
 * Shows one manga as a ViewPager of four tabbed fragments (info, chapters, discussion and
 * related), each handed a sub view model of ViewModel.DetailViewModel. OnBinding ties Manga and
 * MangaDetail to the view model's Manga. The first sets the title, the offline subtitle and the
 * refresh item's visibility, and the second enables the pager that OnViewCreated left disabled.
 * The refresh menu item is shared by OnCreateOptionsMenu, the Manga setter and
 * ConnectToOnlineManga, and it is null until the menu is inflated. Only the visible fragment adds
 * options-menu items, and unhandled selections go to it. The manga survives recreation as JSON in
 * the saved-state bundle.
 */
using System.Collections.Generic;
using AdCallbacks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Android.Support.V4.View;
using Android.Views;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.V4;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Views;
using TorraVex.Droid.UI.Widgets;
using TorraVex.Droid.Views.Extensions;
using Android.Support.V4.App;

using View = Android.Views.View;
using System;
using Newtonsoft.Json;
using System.Linq.Expressions;
using TorraVex.Droid.Views.Fragments;

namespace TorraVex.Droid.Views.Activities
{
    [Activity (Label = "Manga 360", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MangaActivity : ActivityFragmentBase<MangaViewModel>
    {
        #region variables

        /// <summary>
        /// Bundle key holding the manga as JSON. OnSaveInstanceState writes it and
        /// OnRestoreInstanceState reads it back.
        /// </summary>
        const string FragmentPositionKey = "__manga";

        private ViewPagerEx viewPager;
        private TabLayoutHelper tabHelper;
        private TabLayout tabs;
        /// <summary>
        /// Toast service. Every toast in this activity goes through it.
        /// </summary>
        private IUIService ActivityContext;

        #endregion

        public MangaActivity ()
            : base (Resource.Layout.activity_manga)
        {
        }

        #region property

        public Manga Manga {
            get {
                return manga;
            }

            set {
                // Setting the same value again returns early, so the toast and menu changes are
                // not repeated.
                if (this.manga == value)
                    return;

                manga = value;

                // A null manga gives an empty title instead of throwing.
                Title = manga == null ? "" : manga.Title;

				// A local manga is read offline, so the subtitle says so, a toast warns that its
				// chapter list may be stale, and the refresh action is offered.
				if (manga != null && manga.IsLocal) {
                    Subtitle = "Read Offline";
                    ActivityContext.ShowToastNotification(GetText(Resource.String.mang_activity_availible_chapters_not_updated), true);
					DisableTabLayoutIfNeeded();
					// The menu item is null until OnCreateOptionsMenu runs, and that method then
					// sets the visibility itself from manga.
					if (refreshMangoMenuItem != null) {
						refreshMangoMenuItem.SetVisible(true);
					}
				} else {
					refreshMangoMenuItem?.SetVisible(false);
                }
			}
		}


        private Manga manga;

        /// <summary>
        /// Bound to the same view model Manga as the Manga property. Its only effect is to enable
        /// the pager.
        /// </summary>
        public Manga MangaDetail {
            get {
                return mangaDetail;
            }

            set {
                if (this.mangaDetail == value)
                    return;

                mangaDetail = value;

                // Relies on viewPager having been found in OnViewCreated, and unlocks the pager
                // that was disabled there.
                viewPager.Enabled = true;
            }
        }

        /// <summary>
        /// These four properties read through ViewModel.DetailViewModel on each access and supply
        /// the view models of the four pager tabs.
        /// </summary>
        public MangaInfoViewModel MangaInfoViewModel {
            get {
                return ViewModel.DetailViewModel.InfoViewModel;
            }
        }

        public ChapterCollectionViewModel ChaptersViewModel {
            get {
                return ViewModel.DetailViewModel.ChaptersViewModel;
            }
        }

        public DiscussionViewModel DiscussionViewModel {
            get {
                return ViewModel.DetailViewModel.DiscussionViewModel;
            }
        }

        public RelatedViewModel RelatedViewModel {
            get {
                return ViewModel.DetailViewModel.RelatedViewModel;
            }
        }

        private Manga mangaDetail;

        #endregion

        #region methods

        void viewPager_Touch (object sender, View.TouchEventArgs e)
        {
            e.Handled = true;
        }

        protected override void OnCreate (Bundle savedInstanceState)
        {
            // Resolved first: base.OnCreate binds Manga, whose setter toasts for a local manga.
            ActivityContext = Mvx.Resolve<IUIService> ();
            base.OnCreate (savedInstanceState);
            
            // PostponeEnterTransition exists only from API 21, so older devices skip it.
            if (DeviceUtils.IsAtLeastApi21 ()) {
                PostponeEnterTransition ();
            }
        }

        public override void OnActivityReenter (int resultCode, Intent data)
        {
            base.OnActivityReenter (resultCode, data);

            // Coming back to this activity through a transition postpones it again, as OnCreate
            // does.
            if (DeviceUtils.IsAtLeastApi21 ()) {
                PostponeEnterTransition ();
            }
        }

        public override void OnViewCreated ()
        {
            base.OnViewCreated ();


            viewPager = FindViewById<ViewPagerEx> (Resource.Id.mainView);
            // Stays disabled until MangaDetail receives a manga.
            viewPager.Enabled = false;

            List<MvxFragmentStatePagerAdapter.FragmentInfo> fragments = null;

            // The gap between pages is 20 dp, converted to pixels for the device's density.
            viewPager.PageMargin = DeviceUtils.DpToPixels (20f);
            if (viewPager != null) {
                // List order sets the tab positions: 0 info, 1 chapters, 2 discussion, 3 related.
                // ContinueToChapterTab selects index 1 and OnTabClick compares positions with
                // PagerTabPosition, so reordering here affects both.
                fragments = new  List<MvxFragmentStatePagerAdapter.FragmentInfo> {
					// Fragments
					new MvxFragmentStatePagerAdapter.FragmentInfo {
						FragmentType = typeof(MangaInfoFragment),
						Icon = Resource.Drawable.descriptionicon,
						ViewModel = MangaInfoViewModel
					},
					new MvxFragmentStatePagerAdapter.FragmentInfo {
						FragmentType = typeof(ChapterCollectionFragment),
						Icon = Resource.Drawable.tactic,
						ViewModel = ChaptersViewModel
					},
					new MvxFragmentStatePagerAdapter.FragmentInfo {
						FragmentType = typeof(MangaDiscussionFragment),
						Icon = Resource.Drawable.discussionicon,
						ViewModel = DiscussionViewModel
					},
					new MvxFragmentStatePagerAdapter.FragmentInfo {
						FragmentType = typeof(MangaRelatedFragment),
						Icon = Resource.Drawable.relatedicon,
						ViewModel = RelatedViewModel
					}
				};

                viewPager.Adapter = new MvxFragmentStatePagerAdapter ((Context)this, SupportFragmentManager, fragments);
            }
            tabs = FindViewById<TabLayout> (Resource.Id.tabs);
            // The helper raises TabHeaderClick, which is handled by OnTabClick. OnTabClick returns
            // false for tabs that are unavailable offline.
            tabHelper = new TabLayoutHelper (tabs, viewPager);
            tabs.SetupWithViewPager (viewPager);

            tabHelper.TabHeaderClick += OnTabClick;

            if (fragments != null) {
                var color = new PorterDuffColorFilter(Resources.GetColor (Resource.Color.primary_icon), PorterDuff.Mode.SrcAtop);
                // Tab i takes the icon of fragments[i], so the tab count must not exceed the four
                // fragments. Each icon is wrapped with DrawableCompat so the main_tabs color state
                // list can tint it per state using SrcIn.
                for (var i = 0; i < tabs.TabCount; i++) {
                    var icon = ContextCompat.GetDrawable (this, fragments [i].Icon);
                    var wrapDrawable = DrawableCompat.Wrap (icon);
                    DrawableCompat.SetTintList (wrapDrawable, Resources.GetColorStateList (Resource.Color.main_tabs));
                    DrawableCompat.SetTintMode (wrapDrawable, PorterDuff.Mode.SrcIn);
                    tabs.GetTabAt (i).SetIcon (wrapDrawable);
                }
            }

            var pagerAdapter = (viewPager.Adapter as MvxFragmentStatePagerAdapter);
            // Each time the adapter's current fragment changes, the options menu is rebuilt for
            // it.
            pagerAdapter.CurrentFragmentChanged += new EventHandler (OnCurrentFragmentChanged);

            DisableTabLayoutIfNeeded ();
        }

        void OnCurrentFragmentChanged (object sender, EventArgs e)
        {
            OnPopupMenu (viewPager.CurrentItem);
        }

        /// <summary>
        /// Gives options-menu items only to the cached fragment at the given position. For position
        /// 1, only the chapters fragment keeps HasOptionsMenu true. InvalidateOptionsMenu then
        /// makes Android rebuild the menu.
        /// </summary>
        private void OnPopupMenu (int position)
        {
            var pagerAdapter = (viewPager.Adapter as MvxFragmentStatePagerAdapter);
            foreach (var item in pagerAdapter.CachedFragments) {
                item.Value.HasOptionsMenu = (item.Key == position);
            }

            InvalidateOptionsMenu ();
        }


        protected override void OnStart ()
        {
            base.OnStart ();
            // Runs on every start, including a return from another activity.
            ViewModel.AddRecentManga ();
        }

        protected override void OnSaveInstanceState (Bundle outState)
        {
            base.OnSaveInstanceState (outState);

            // Serialization errors are swallowed, so saving state cannot throw out of this
            // callback.
            if (outState != null) {
                try {
                    var mangaJson = JsonConvert.SerializeObject (ViewModel.Manga);

                    outState.PutString (FragmentPositionKey, mangaJson);
                } catch {
                }
			}
		}

		protected override void OnRestoreInstanceState(Bundle savedInstanceState){
			base.OnRestoreInstanceState(savedInstanceState);
			// A missing or unreadable entry makes deserialization throw. The exception is caught,
			// and ViewModel.Manga stays unchanged.
			if (savedInstanceState != null){
				try {
					var mangaJson = savedInstanceState.GetString(FragmentPositionKey);
					ViewModel.Manga = JsonConvert.DeserializeObject<Manga>(mangaJson);
				} catch {
				}
			}
        }

        public void DisableTabLayoutIfNeeded ()
        {
        }

        public override bool Show (Cirrious.MvvmCross.ViewModels.MvxViewModelRequest request, Bundle bundle)
        {
            return false;
        }

        private IMenuItem refreshMangoMenuItem;

        /// <summary>
        /// Inflates the manga menu, tints its icons with primary_icon, and keeps the refresh item
        /// for later visibility changes.
        /// </summary>
        public override bool OnCreateOptionsMenu (IMenu menu)
        {
            MenuInflater.Inflate (Resource.Menu.activity_options_manga, menu);
            menu.SetItemsTintColorResource (Resource.Color.primary_icon);
            refreshMangoMenuItem = menu.FindItem (Resource.Id.refreshMangoAction);

                // Visible only for a local manga. A null manga hides it.
                refreshMangoMenuItem.SetVisible (manga?.IsLocal ?? false);

            var superRet = base.OnCreateOptionsMenu (menu);

            // Returns true whatever the base call returned, so the menu is always shown.
            return true;
        }

		/// <summary>
		/// Home closes the activity. Refresh is handled here, and the share actions run
		/// MangaInfoViewModel commands with a null parameter.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Android.Resource.Id.Home:
					Finish();
					return true;
				case Resource.Id.refreshMangoAction:
					ConnectToOnlineManga();
					return true;
				case Resource.Id.shareFacebookMangaAction:
					MangaInfoViewModel.ShareFacebookMangaCommand.Execute (null);
					return true;
				case Resource.Id.shareFacebookMessengerMangaAction:
					MangaInfoViewModel.ShareFacebookMessengerMangaCommand.Execute (null);
					return true;
				case Resource.Id.shareTwitterMangaAction:
					MangaInfoViewModel.ShareTwitterMangaCommand.Execute (null);
					return true;
                // Any other item goes to the adapter's current fragment and is reported as
                // handled, whatever that fragment returns.
                default:
                    var d = (viewPager.Adapter as MvxFragmentStatePagerAdapter).CurrentFragment.OnOptionsItemSelected(item);
                    return true;

            }
		}

        protected override void OnBinding ()
        {
            base.OnBinding ();

            // Both properties bind to vm.Manga, so one view model change drives both the title
            // logic and the pager unlock.
            var set = this.CreateBindingSet<MangaActivity, MangaViewModel> ();
            set.Bind (this).For (v => v.Manga).To (vm => vm.Manga);
            set.Bind (this).For (v => v.MangaDetail).To (vm => vm.Manga);
            set.Apply ();
        }
        #endregion

        /// <summary>
        /// Asks DetailViewModel to connect the current manga online. The callback clears the local
        /// flag, switches the chapter list online, drops the offline subtitle and shows a toast. It
        /// then hides the refresh item, because IsLocal is now false.
        /// </summary>
        public void ConnectToOnlineManga(){
			ViewModel.DetailViewModel.ConnectToOnlineManga (manga, (obj) => {
                Manga.IsLocal = false;
                ChaptersViewModel.GoOnline ();
                Subtitle = String.Empty;
                ActivityContext.ShowToastNotification (GetText (Resource.String.mang_activity_availible_chapters_updated),
						true);

                refreshMangoMenuItem?.SetVisible (manga?.IsLocal ?? false);
            });
        }

        public void ContinueToChapterTab ()
        {
            // Position 1 is the chapters tab. If that tab cannot be selected, the exception is
            // ignored.
            try {
                tabs.GetTabAt (1).Select ();
            } catch (Exception) {

            }
        }

        #region private methods

        /// <summary>
        /// For a local manga, taps on the discussion and related tabs are refused with a
        /// no-connection toast. Every other tap returns true.
        /// </summary>
        private bool OnTabClick (int position)
        {
            if (Manga.IsLocal) {
                if (position == (int)PagerTabPosition.DiscussionFragment || position == (int)PagerTabPosition.RelatedFragment) {
                    ActivityContext.ShowToastNotification (GetText (Resource.String.not_connected_to_internet), false);
                    return false;
                }
            }
            return true;
        }
        #endregion
    }   
}
