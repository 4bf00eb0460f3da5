/*
 * Shows a chapter's pages either as swipeable single pages in a view pager or as a continuous
 * scrolling list in a recycler view, depending on the stored reading preferences. Chapter, manga,
 * page and pointer values arrive from the view model through bindings, and their setters push them
 * into the seek bar, texts and the visible page view. Page moves from buttons, gestures and the
 * seek bar all go through OnMovePage, which picks the visible view and blocks moves past the start
 * of the chapter. Menus fade in and out together with immersive system UI flags, and are hidden
 * again four seconds after the view is built. Ads and a free-ride rocket prompt are shown or
 * hidden from the free-ride service's state and events. OnViewCreated must find the views, wire
 * the buttons and build the ads in order before SetupReadingUI and the bindings touch them.
 */
using System;
using System.Collections.Generic;

using Android.Widget;
using Android.Graphics;
using Android.Content.Res;

using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.Binding.BindingContext;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Support.V4.View;
using Cirrious.CrossCore;
using TorraVex.Core.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Droid.Widgets;
using TorraVex.Droid.UI.Widgets;
using Com.Vallenex.Droppy;
using TorraVex.Core.Services;
using TorraVex.Droid.UI.Views;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Animation;
using AdCallbacks;

namespace TorraVex.Droid.Views.Fragments
{
    /// <summary>
    /// The Register name lets the Java side of Android find this managed class. The fragment also
    /// serves as the page-reading view and listens for system UI visibility changes, so the toolbar
    /// spacer can follow the fullscreen state.
    /// </summary>
    [Register ("torravex.droid.views.fragments.ChapterReadingV2Fragment")]
    [MvxOwnedViewModelFragment]
    public class ChapterReadingV2Fragment : FragmentBase<ChapterReadingV2ViewModel>, UI.Views.IChapterPageReadingView,
                                            Android.Views.View.IOnSystemUiVisibilityChangeListener
    {
        /// <summary>
        /// Holds ReadingPref and PurchasedContent. IsPaging and ReadingDirection read and write
        /// straight through ReadingPref, so the preference object is the single place where the
        /// paging mode and direction are kept.
        /// </summary>
        IUserPreferenceService userPreferenceService;
        /// <summary>
        /// Resolved as the same IUIService type as uiService. Here it is used only for the
        /// chapter-change toast.
        /// </summary>
        IUIService ActivityContext;
        //Interpole menu up
        readonly ITimeInterpolator DecInterpolator = new DecelerateInterpolator();
        //Interpole menu down
        readonly ITimeInterpolator AccInterpolator = new AccelerateInterpolator();
        /// <summary>
        /// Delay in milliseconds before the menus auto-hide after the view is built: 4000 ms is 4
        /// seconds.
        /// </summary>
        const long MillsecondFreeDriving = 4000;

        /// <summary>
        /// Field initializers resolve from the Mvx container when the object is constructed, before
        /// the constructor body runs.
        /// </summary>
        ITrackingService trackingService = Mvx.Resolve<ITrackingService> ();
        IUIService uiService = Mvx.Resolve<IUIService> ();

        /// <summary>
        /// Container for the banner ad. SetupAdsView hands it to the ad service, ShowHideAds
        /// toggles it, and AdaptToolbarHeightToDensity sizes it to the ad height.
        /// </summary>
        ViewGroup adZoomableViewGroup;
        ViewGroup bottomMenu;
        ViewGroup topMenu;
        View toolbarBlackView;
        /// <summary>
        /// Black bar shown and hidden together with the ad container, and given the same height as
        /// the ad container.
        /// </summary>
        View systembarBlackView;
        Animation showToolbar;
        Animation hideToolbar;
        /// <summary>
        /// Three animations played in sequence on the free-ride rocket image; SetupFreeRide chains
        /// them.
        /// </summary>
        List<Animation> zoomableRootViewAnimations;
        ImageButton nextPageButton;
        ImageButton previousPageButton;
        ImageButton settingButton;
        ImageButton contiguousButton;
        ImageButton directionButton;
        SeekBar seekBar;
        TextView pageCountText;
        TextView chapterText;
        TextView mangaText;
        ImageView zoomableRootView;
        ZoomableViewGroup zoomableViewGroup;
        /// <summary>
        /// Filled by the ref overload of SetOverflowMenu, and later used to mark which item of the
        /// popup is selected.
        /// </summary>
        List<SelectableDroppyMenuItem> directionMenuItems;
        List<SelectableDroppyMenuItem> spreadingLayoutMenuItems;
        ChapterPageReadingViewPager pageViewPager;
        ChapterPageReadingRecyclerView pageRecyclerView;
        /// <summary>
        /// Runs posted work on the main looper: the delayed auto-hide, the free-ride reminder and
        /// system UI flag changes. CancelAll is called when the view is destroyed and when a
        /// selectable overflow menu opens.
        /// </summary>
        StoppableHandler handler;
        /// <summary>
        /// Static, so it is shared by every instance of this fragment. A new interstitial is
        /// created only when the current manga differs from the one stored here.
        /// </summary>
        static Manga mangaInAds;
        int currentPagePointer;
        Chapter currentChapter;
        Manga currentManga;
        int currentPageIndex;
        GroupedListChapterPage pages;
        bool isWatchingVideo;
        bool isPromptingFreeRide;

        /// <summary>
        /// Passes the layout resource to the base fragment. adService and freeRideService are
        /// declared further down, in the ads and zoom regions.
        /// </summary>
        public ChapterReadingV2Fragment () : base(Resource.Layout.View_Fragment_ReadChapter_V2)
        {
            this.userPreferenceService = Mvx.Resolve<IUserPreferenceService>();
            this.ActivityContext = Mvx.Resolve<IUIService>();
            this.adService = Mvx.Resolve<IAdService>();
            this.freeRideService = Mvx.Resolve<IFreeRideService>();             
        }

        /// <summary>
        /// True only when both menus are Visible. The hide animation sets them Gone only when it
        /// ends, so this stays true while the menus fade out.
        /// </summary>
        private bool isMenusShowed {
            get{
                return this.topMenu.Visibility == ViewStates.Visible && this.bottomMenu.Visibility == ViewStates.Visible;
            }
        }



        private bool hasSoftNavigationBar {
            get { 
                return DeviceUtils.HasSoftNavigationBar;
            }
        }

        /// <summary>
        /// Bound from the view model. Unchanged and negative values are ignored, and only the view
        /// pager is asked to refresh; the recycler view is not touched here.
        /// </summary>
        public int CurrentPagePointer {
            get {
                return this.currentPagePointer;
            }

            set {
                if (this.currentPagePointer == value)
                    return;

                if (value < 0)
                    return;
                
                this.currentPagePointer = value;
                if (this.pageViewPager.Visibility == ViewStates.Visible)
                    this.pageViewPager.UpdateCurrentPage ();
            }
        }

        #region Binding
        /// <summary>
        /// Sets the seek bar maximum to the page count minus one, so that for 20 pages the bar runs
        /// 0..19 and matches the zero-based CurrentPageIndex. A null chapter leaves the old title
        /// and maximum in place.
        /// </summary>
        public Chapter CurrentChapter {
            get {
                return this.currentChapter;
            }
            set { 
                this.currentChapter = value;

                if (this.currentChapter != null) {
                    this.seekBar.Max = CurrentChapter.Pages.Count - 1;
                    this.chapterText.Text = CurrentChapter.FullTitle;
                }
            }
        }

        /// <summary>
        /// Bound from the view model; it stores the manga and shows its title in the bottom menu.
        /// </summary>
        public Manga Manga {
            get {
                return this.currentManga;
            }
            set { 
                this.currentManga = value;
                this.mangaText.Text = this.currentManga.Title;
            }
        }

        /// <summary>
        /// The value is always stored, but the views are updated only once pageCountText exists and
        /// a chapter is set. For index 4 of a 20-page chapter, the text is formatted with 5 and 20.
        /// </summary>
        public int CurrentPageIndex {
            get {
                return this.currentPageIndex;
            } 
            set { 
                this.currentPageIndex = value;

                if (this.pageCountText == null)
                    return;

                if (this.CurrentChapter != null) {

                    // Progress is assigned only when it differs. The ProgressChanged handler
                    // ignores changes that did not come from the user, so this does not trigger a
                    // page move.
                    if (this.seekBar.Progress != this.currentPageIndex)
                        this.seekBar.Progress = this.currentPageIndex;

                    this.pageCountText.Text = string.Format (Application.Context.Resources.GetString(Resource.String.string_page_count), CurrentPageIndex + 1, CurrentChapter.Pages.Count);
                }
            }
        }

        /// <summary>
        /// Writing the preference rebuilds the reading UI, which swaps between the pager and the
        /// recycler view.
        /// </summary>
        public bool IsPaging {
            get {
                return userPreferenceService.ReadingPref.IsPaging;
            }
            set { 
                userPreferenceService.ReadingPref.IsPaging = value;
                SetupReadingUI ();
            }
        }

        /// <summary>
        /// Writing the direction rebuilds the reading UI: icons, seek bar rotation, pager
        /// orientation and layout reversal.
        /// </summary>
        public ChapterReadingDirection ReadingDirection {
            get { 
                return userPreferenceService.ReadingPref.ChapterReadingDirection;
            }

            set { 
                userPreferenceService.ReadingPref.ChapterReadingDirection = value;
                SetupReadingUI ();
            }
        }

        /// <summary>
        /// The pager is given the reversed page list for RightToLeft, while the recycler view is
        /// only notified and gets its reversal from the layout manager's ReverseLayout. A hidden
        /// view is left alone until SetReadingDisplay rebinds it.
        /// </summary>
        public GroupedListChapterPage Pages {
            get { 
                return this.pages;
            }
            set { 
                this.pages = value; 

                if (this.pageViewPager.Visibility == ViewStates.Visible) {                    
                    this.pageViewPager.Adapter.Pages = (ReadingDirection == ChapterReadingDirection.RightToLeft) ? 
                                                        this.pages.ReversedPages : 
                                                        this.pages.Pages;

                    this.pageViewPager.Adapter.NotifyDataSetChanged ();
                    this.pageViewPager.UpdateCurrentPage ();
                }
                else if (this.pageRecyclerView.Visibility == ViewStates.Visible) {
                    this.pageRecyclerView.Adapter.NotifyDataSetChanged ();
                }
            } 
        }
        #endregion Binding

        /// <summary>
        /// Built in OnCreate around a ChapterReadingViewGesture that holds this fragment, so
        /// touch-handling views can feed events into it.
        /// </summary>
        public GestureDetectorCompat GestureDetector { get; private set; }

        /// <summary>
        /// The free-ride service gets the activity before any view exists. Registering on the decor
        /// view is what makes OnSystemUiVisibilityChange fire.
        /// </summary>
        public override void OnCreate (Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            this.freeRideService.OnCreate(this.Activity);
            GestureDetector = new GestureDetectorCompat (Context, new ChapterReadingViewGesture (this));

            View decorView = Activity.Window.DecorView;
            decorView.SetOnSystemUiVisibilityChangeListener (this);
        }   

        /// <summary>
        /// Flips the menus: shows them if either menu is hidden, otherwise hides them.
        /// </summary>
        public void Tap ()
        {
            ToogleToolbar (!isMenusShowed);
        }

        /// <summary>
        /// Moves one page forward, with distance +1.
        /// </summary>
        public void GoToRight ()
        {
            NextPage (null, null);
        }

        /// <summary>
        /// Moves one page back, with distance -1.
        /// </summary>
        public void GoToLeft ()
        {
            PreviousPage (null, null);
        }



        /// <summary>
        /// The handler must exist before SetToolBarVisibility posts to it. SetupSeekBarNButtons
        /// must run before SetupReadingUI, which uses seekBar, directionButton and
        /// contiguousButton.
        /// </summary>
        public override void OnViewCreated ()
        {
            base.OnViewCreated ();

            this.handler = new StoppableHandler (Android.OS.Looper.MainLooper);

            // Gives the root reading view group a back reference to this fragment.
            var chapterReadingViewGroup = FindViewById<ChapterReadingViewGroup> (Resource.Id.ViewGroupChapterReadingView);
            chapterReadingViewGroup.Fragment = this;

            this.toolbarBlackView = FindViewById<View> (Resource.Id.ViewGroupChapterReadingViewToolbarBg);
            this.systembarBlackView = FindViewById<View> (Resource.Id.ViewGroupChapterReadingViewBg);
            this.bottomMenu = FindViewById<ViewGroup> (Resource.Id.ViewGroupChapterReadingViewBottomMenu);
            this.topMenu = FindViewById<ViewGroup> (Resource.Id.ViewGroupChapterReadingViewTopMenu);
            this.chapterText = bottomMenu.FindViewById<TextView> (Resource.Id.ViewGroupChapterReadingViewBottomMenuTxtChapterName);
            this.mangaText = bottomMenu.FindViewById<TextView> (Resource.Id.ViewGroupChapterReadingViewBottomMenuTxtMangaName);


            this.pageRecyclerView = FindViewById<ChapterPageReadingRecyclerView> (Resource.Id.ViewGroupChapterReadingViewRecyclerView);
            this.pageRecyclerView.Fragment = this;
            // Both page views report scroll-state changes to the same handler, so an armed
            // interstitial fires on the first scroll in either mode.
            this.pageRecyclerView.ScrollStateChanged += onPageScollStateChanged;

            this.pageViewPager = FindViewById<ChapterPageReadingViewPager> (Resource.Id.ViewGroupChapterReadingViewViewPager);
            this.pageViewPager.Fragment = this;
            this.pageViewPager.PageScrollStateChanged += onPageScollStateChanged;

            // Fade-in and fade-out of 250 ms each, shared by both menus.
            this.showToolbar = AnimationUtils.LoadAnimation (Activity, Android.Resource.Animation.FadeIn);
            this.showToolbar.Duration = 250;

            this.hideToolbar = AnimationUtils.LoadAnimation (Activity, Android.Resource.Animation.FadeOut);
            this.hideToolbar.Duration = 250;
            // A view animation does not change Visibility, so the menus are set Gone only when the
            // fade-out finishes; otherwise they would reappear.
            this.hideToolbar.AnimationEnd += delegate {
                this.bottomMenu.Visibility = ViewStates.Gone;
                this.topMenu.Visibility = ViewStates.Gone;
            };

            this.zoomableViewGroup = FindViewById<ZoomableViewGroup> (Resource.Id.ViewGroupChapterReadingViewZoomableViewGroup);
            // Reverses ShowZoomableView. The top menu takes the bottom menu's visibility, because
            // zooming hid only the top one. Then the page view for the current mode is shown
            // again.
            this.zoomableViewGroup.Quit += (sender, args) => {
                System.Console.WriteLine("Back to normal");
                this.zoomableViewGroup.Visibility = ViewStates.Gone;
                this.topMenu.Visibility = this.bottomMenu.Visibility;

                if (IsPaging)
                    this.pageViewPager.Visibility = ViewStates.Visible;
                else
                    this.pageRecyclerView.Visibility = ViewStates.Visible;
            };
            SetupSeekBarNButtons ();
            SetupFreeRide();

            // Starts with the system bars and menus showing, then hides them after
            // MillsecondFreeDriving.
            SetToolBarVisibility (true);
            this.handler.PostDelay (() => {
                HideUI ();
            },
                                    MillsecondFreeDriving);
            AdaptLayout ();
            SetupReadingUI();
            // Toasts only when a real chapter switch happened: there is a chapter, PreviousIndex
            // is valid (>= 0) and the index changed. For example, CurrentIndex 3 and PreviousIndex
            // 2 give a positive difference and the "next one" text. The title comes from the bound
            // currentChapter field.
            ViewModel.ChapterChanged += (s, e) => {
                if (e.Chapter != null) {
                    if (e.PreviousIndex >= 0) {
                        if (e.CurrentIndex != e.PreviousIndex) {
                            string whichTheNext = (e.CurrentIndex - e.PreviousIndex) > 0 ? GetText(Resource.String.string_the_next_one) : GetText(Resource.String.string_the_previous_one);
                            if (currentChapter != null){
                                this.ActivityContext.ShowToastNotification(string.Format(GetText(Resource.String.string_moving_to_chapter_notification), whichTheNext, currentChapter.FullTitle), true);
                            }
                        }
                    }
                }
            };

            // Arms the interstitial on page changes; see OnPageChanged.
            ViewModel.PageChanged += OnPageChanged;
        }
        /// <summary>
        /// The three rocket animations are chained: the end of the first starts the second, the end
        /// of the second starts the third, and the end of the last hides the rocket. nextAnimation
        /// is declared inside the loop, so each handler captures its own successor. The service
        /// events subscribed here are removed in OnDestroyView, and tapping the rocket opens the
        /// free-ride prompt.
        /// </summary>
        public void SetupFreeRide () {
            this.zoomableRootViewAnimations = new List<Animation>();
            this.zoomableRootViewAnimations.Add(AnimationUtils.LoadAnimation(Activity, Resource.Animation.rocket_rocket_off));
            this.zoomableRootViewAnimations.Add(AnimationUtils.LoadAnimation(Activity, Resource.Animation.rocket_flame_off));
            this.zoomableRootViewAnimations.Add(AnimationUtils.LoadAnimation(Activity, Resource.Animation.rocket_flame_on));

            for (int i = 0; i < this.zoomableRootViewAnimations.Count; i++) {
                Animation animation = this.zoomableRootViewAnimations[i];
                if (i == this.zoomableRootViewAnimations.Count - 1){
                    animation.AnimationEnd += delegate(object sender, Animation.AnimationEndEventArgs e) { 
                        this.zoomableRootView.Visibility = ViewStates.Gone;
                    };
                }
                else {
                    Animation nextAnimation = this.zoomableRootViewAnimations[i + 1];
                    animation.AnimationEnd += (sender, e) => { 
                        this.zoomableRootView.StartAnimation(nextAnimation);
                    }; 
                }
            }
                
            this.freeRideService.OnViewCompleteVideo += OnFreeRideVideoCompleted;
            this.freeRideService.RunOutOfTime += OnFreeRideStateChanged;
            this.freeRideService.OnFetchComplete += OnFreeRideStateChanged;
            this.zoomableRootView = this.FindViewById<ImageView>(Resource.Id.ViewGroupChapterReadingViewZoomableRootView);
            this.zoomableRootView.Click += (sender, e) => this.PromptForFreeDriving();

            this.SetupFreeRideZoomableView();
        }

        /// <summary>
        /// For users without full access whose free ride has expired, this only stores an action.
        /// The interstitial is shown at the next scroll-state change, not at the page change
        /// itself.
        /// </summary>
        void OnPageChanged (object sender, PageChangedEventArgs e)
        {
            if (!this.userPreferenceService.PurchasedContent.IsFullAccess){
                if (this.freeRideService.Expired && this.interstitialAds != null)
                    this.onExitInterstitialAdAction = () => {
                        interstitialAds.ShowIfReady();
                    };
            }
        }

        /// <summary>
        /// After a free-ride video ends, the ads and the rocket are re-evaluated against the
        /// service's new state.
        /// </summary>
        void OnFreeRideVideoCompleted (object sender, EventArgs e)
        {
            this.isWatchingVideo = false;
            this.SetupAdsView();
            this.SetupFreeRideZoomableView();
        }

        /// <summary>
        /// Handles both running out of time and fetch completion; either can flip ads on or off.
        /// </summary>
        void OnFreeRideStateChanged (object sender, EventArgs e)
        {
            this.SetupAdsView();
        }

        /// <summary>
        /// The ad container must be found here before SetupAdsView uses it.
        /// </summary>
        void AdaptLayout()
        {
            this.adZoomableViewGroup = FindViewById<ViewGroup> (Resource.Id.ViewGroupChapterReadingViewDismissableViewGroup);
            this.SetupAdsView();
        }

        /// <summary>
        /// The rocket is scheduled only when free ride is enabled, reminders are enabled and the
        /// ride has expired. After RemindDelay it becomes visible and starts the chain from the
        /// first animation. In every other case it is hidden at once.
        /// </summary>
        void SetupFreeRideZoomableView () {
            if (this.freeRideService.Enable) {
                if (this.freeRideService.RemindEnabled && this.freeRideService.Expired) {
                    this.zoomableRootView.Visibility = ViewStates.Gone;
                    this.handler.PostDelayed (()=>{
                        this.zoomableRootView.Visibility = ViewStates.Visible;
                        this.zoomableRootView.StartAnimation (this.zoomableRootViewAnimations [0]);
                    },this.freeRideService.RemindDelay);   
                }
                else
                    this.zoomableRootView.Visibility = ViewStates.Gone;
            }
            else{
                this.zoomableRootView.Visibility = ViewStates.Gone;
            }
        }
        /// <summary>
        /// Ads are shown when free ride is disabled or expired, and hidden while a free ride is
        /// active. A banner starts only for users without full access under the ReadBannerOnly or
        /// MixBannerAndReadInterstitial strategies.
        /// </summary>
        void SetupAdsView(){
            
            if (!this.freeRideService.Enable || this.freeRideService.Expired) {
                this.ShowHideAds (true);
                if (!this.userPreferenceService.PurchasedContent.IsFullAccess && (adService.Strategy == AdStrategy.ReadBannerOnly || adService.Strategy == AdStrategy.MixBannerAndReadInterstitial)) {
                    bannerAds = this.adService.CreateBannerAd (AppSettings2.AdPlacements.ReadingBannerAd.Name, Activity, adZoomableViewGroup);
                    bannerAds.Start ();
                } 

                if (!this.userPreferenceService.PurchasedContent.IsFullAccess) {
                    // A new interstitial is created only when the manga differs from the static
                    // mangaInAds. Clicking the ad stops it, and dismissing it clears the field and
                    // hides the UI again so fullscreen returns.
                    if (mangaInAds != this.ViewModel.Manga) {
                        this.interstitialAds = this.adService.CreateInterstitialAd (AppSettings2.AdPlacements.ReadingInterstitialAd.Name, Activity);
                        this.interstitialAds.OnAdClicked = () => interstitialAds.Stop ();
                        this.interstitialAds.OnAdDismiss = () => {
                            interstitialAds = null;
                            this.HideUI ();
                        };
                    }
                    mangaInAds = this.ViewModel.Manga;

                }
            }
            else {                   
                ShowHideAds (false);
            }
        }

        /// <summary>
        /// Keeps the ad container and the black system bar view in step: both are shown or both are
        /// hidden.
        /// </summary>
        void ShowHideAds(bool isShowAd){
            if (isShowAd) {
                adZoomableViewGroup.Visibility = ViewStates.Visible;
                systembarBlackView.Visibility = ViewStates.Visible;
            }
            else {
                adZoomableViewGroup.Visibility = ViewStates.Gone;
                systembarBlackView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Stops the ads, detaches the free-ride events and cancels posted work before the base
        /// teardown. The free-ride service is told last, after base.OnDestroyView.
        /// </summary>
        public override void OnDestroyView ()
        {
            if (interstitialAds != null)
                interstitialAds.Stop ();

            if (this.bannerAds != null)
                this.bannerAds.Stop ();

            if(this.freeRideService != null){
                this.freeRideService.OnViewCompleteVideo -= OnFreeRideVideoCompleted;
                this.freeRideService.RunOutOfTime -= OnFreeRideStateChanged;
                this.freeRideService.OnFetchComplete -= OnFreeRideStateChanged;
            }

            var mHandler = this.handler;
            if (mHandler != null)
                mHandler.CancelAll ();

            base.OnDestroyView ();

            this.freeRideService.OnDestroyView(this.Activity);
        }



        /// <summary>
        /// After a rotation or other configuration change, the spacer is sized for the current menu
        /// state and the ad heights are recomputed.
        /// </summary>
        public override void OnConfigurationChanged (Configuration newConfig)
        {
            try
            {
                base.OnConfigurationChanged (newConfig);
                toggleOrientationChangeMenuUI (this.isMenusShowed);
                AdaptToolbarHeightToDensity();
            }
            catch
            {
            
            }
        }

        /// <summary>
        /// A clear Fullscreen bit means the system bars are showing, so the spacer gets the
        /// navigation bar height. When the bit is set, the spacer shrinks to 0.
        /// </summary>
        public void OnSystemUiVisibilityChange (StatusBarVisibility visibility)
        {
            int flags = (int)visibility;
            if ((flags & (int)SystemUiFlags.Fullscreen) == 0) {
                toggleOrientationChangeMenuUI (true);
            }
            else {
                toggleOrientationChangeMenuUI (false);
            }
        }

// for new rules of admob and readjust layout becasue of the different screen of mobiles
        void AdaptToolbarHeightToDensity ()
        {
            try
            {
                // GetDimension returns pixels for the current density as a float, and the cast
                // truncates it. Reassigning LayoutParameters makes the views lay out again, and
                // the banner is refreshed to match the new height.
                int adHeight = (int)base.Resources.GetDimension (Resource.Dimension.AdHeight);
                ViewGroup.LayoutParams topMenuLayoutParam = this.adZoomableViewGroup.LayoutParameters;
                ViewGroup.LayoutParams bottomMenuLayoutParam = this.systembarBlackView.LayoutParameters;

                topMenuLayoutParam.Height = adHeight;
                bottomMenuLayoutParam.Height = adHeight;

                this.adZoomableViewGroup.LayoutParameters = topMenuLayoutParam;
                this.systembarBlackView.LayoutParameters = bottomMenuLayoutParam;

                if (this.bannerAds != null) {
                    this.bannerAds.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only devices with a soft navigation bar give the spacer a height, and only while isShow
        /// is true; all other cases set it to 0.
        /// </summary>
        void toggleOrientationChangeMenuUI (bool isShow)
        {
            ViewGroup.LayoutParams menusLayoutParam;
            if (this.hasSoftNavigationBar) {
                menusLayoutParam = this.toolbarBlackView.LayoutParameters;
                menusLayoutParam.Height = isShow ? DeviceUtils.GetNavigationBarHeight () : 0;
                this.toolbarBlackView.LayoutParameters = menusLayoutParam;
            }
            else{
                menusLayoutParam = this.toolbarBlackView.LayoutParameters;
                menusLayoutParam.Height = 0;
                this.toolbarBlackView.LayoutParameters = menusLayoutParam;
            }
        }

        /// <summary>
        /// The pager gets twice the margin. The recycler view gets a spacing decoration whose
        /// second flag is true only for TopToBottom. If 20 dp converts to 60 px, the pager margin
        /// becomes 120 px.
        /// </summary>
        public void SetPageMargin(int margin){
            this.pageViewPager.PageMargin = margin * 2;
            if (ReadingDirection == ChapterReadingDirection.TopToBottom)
                this.pageRecyclerView.MarginDecoration = new UI.Decorations.ReadingPageSpaceDecoration(false, true, margin);
            else
                this.pageRecyclerView.MarginDecoration = new UI.Decorations.ReadingPageSpaceDecoration(false, false, margin);
        }

        /// <summary>
        /// SetReadingDisplay runs first so the right view is visible and the pager is rebound
        /// before it is configured. In RightToLeft the seek bar is rotated 180 degrees to mirror
        /// it, which matches the sign flip in its ProgressChanged handler.
        /// </summary>
        void SetupReadingUI ()
        {

            SetReadingDisplay ();

            if (ReadingDirection == ChapterReadingDirection.TopToBottom) {
                this.directionButton.SetImageResource (Resource.Drawable.menu_icon_vectical);
                this.seekBar.Rotation = 0;
            }
            else if (ReadingDirection == ChapterReadingDirection.LeftToRight) {
                this.directionButton.SetImageResource (Resource.Drawable.menu_icon_horizontal);
                this.seekBar.Rotation = 0;
            }
            else if (ReadingDirection == ChapterReadingDirection.RightToLeft) {
                this.directionButton.SetImageResource (Resource.Drawable.menu_icon_horizontal_reverse);
                this.seekBar.Rotation = 180;
            }

            if (IsPaging) {
                this.contiguousButton.SetImageResource (Resource.Drawable.menu_icon_pagination);
                this.pageRecyclerView.Visibility = ViewStates.Gone;
                this.pageViewPager.Visibility = ViewStates.Visible;
                this.pageViewPager.Orientation = ReadingDirection == ChapterReadingDirection.TopToBottom ? 
                    MultiDimensionalViewPager.OrienationType.Vertical :
                    MultiDimensionalViewPager.OrienationType.Horizontal;
                this.pageViewPager.IsReverse = (ReadingDirection == ChapterReadingDirection.RightToLeft) ;
            }
            else {
                this.contiguousButton.SetImageResource (Resource.Drawable.menu_icon_contiguous);
                this.pageRecyclerView.Visibility = ViewStates.Visible;
                this.pageViewPager.Visibility = ViewStates.Gone;
                this.pageRecyclerView.GetCurrentLayoutManager ().ReverseLayout = (ReadingDirection == ChapterReadingDirection.RightToLeft);
            }
            this.SetPageMargin(DeviceUtils.DpToPixels(20f));
        }

        /// <summary>
        /// Reads the preference directly rather than the IsPaging and ReadingDirection properties.
        /// The pager is rebound only once pages have been loaded.
        /// </summary>
        void SetReadingDisplay(){
            // setup recycler view
            if (userPreferenceService.ReadingPref.IsPaging) {
                this.pageRecyclerView.Visibility = ViewStates.Gone;
                this.pageViewPager.Visibility = ViewStates.Visible;
            }
            else {
                this.pageRecyclerView.Visibility = ViewStates.Visible;
                this.pageViewPager.Visibility = ViewStates.Gone;
            }
            if (this.pageRecyclerView.Visibility == ViewStates.Visible)
            {
                if (userPreferenceService.ReadingPref.ChapterReadingDirection == ChapterReadingDirection.RightToLeft) {
                    this.pageRecyclerView.GetCurrentLayoutManager().ReverseLayout = true;
                }
                else {
                    this.pageRecyclerView.GetCurrentLayoutManager().ReverseLayout = false;
                }
                this.pageRecyclerView.InvalidateLayout();
            }
            else if (this.pageRecyclerView.Visibility == ViewStates.Gone
                 && this.pageViewPager.Visibility == ViewStates.Visible)
            {
                if (this.pages != null) {
                    this.pageViewPager.Adapter.Pages = (userPreferenceService.ReadingPref.ChapterReadingDirection == ChapterReadingDirection.RightToLeft) ? 
                        this.pages.ReversedPages : 
                        this.pages.Pages;
                
                    this.pageViewPager.Adapter.NotifyDataSetChanged ();

                    this.pageViewPager.UpdateCurrentPage ();
                }
            }
        }

        /// <summary>
        /// A distance of ±1 takes a single step in the recycler view, and any other distance jumps
        /// through MoveToPage. At pointer 0, a move toward the chapter start is dropped: a negative
        /// distance for LeftToRight or TopToBottom, a positive one for RightToLeft. For example,
        /// LeftToRight at pointer 0 with -1 does nothing, while +1 calls MoveToRightOrDown. The
        /// pointer is read from the view model, not from the bound field.
        /// </summary>
        public void OnMovePage(MovePageMessage message)
        {
            if (this.pageRecyclerView.Visibility == ViewStates.Visible)
            {
                if (Math.Abs(message.Distance) == 1) {
                    if (message.Distance > 0) {
                        if ((this.ViewModel.CurrentChapterReadingItemViewModel.CurrentPagePointer == 0 && userPreferenceService.ReadingPref.ChapterReadingDirection == ChapterReadingDirection.RightToLeft) == false)
                            this.pageRecyclerView.MoveToRightOrDown();    
                    }
                    else {
                        if ((this.ViewModel.CurrentChapterReadingItemViewModel.CurrentPagePointer == 0 && userPreferenceService.ReadingPref.ChapterReadingDirection != ChapterReadingDirection.RightToLeft) == false)
                            this.pageRecyclerView.MoveToLeftOrUp();
                    }
                }
                else
                    this.pageRecyclerView.MoveToPage(message);

            }
            else if (this.pageViewPager.Visibility == ViewStates.Visible)
            {
                // Same start-of-chapter rule as the recycler branch, but here it applies to every
                // distance, including seek-bar jumps.
                if (!((this.ViewModel.CurrentChapterReadingItemViewModel.CurrentPagePointer == 0 
                        && userPreferenceService.ReadingPref.ChapterReadingDirection != ChapterReadingDirection.RightToLeft
                        && message.Distance < 0) ||
                        (this.ViewModel.CurrentChapterReadingItemViewModel.CurrentPagePointer == 0 
                        && userPreferenceService.ReadingPref.ChapterReadingDirection == ChapterReadingDirection.RightToLeft
                        && message.Distance > 0)))
                    this.pageViewPager.MoveToPage (message);
            }
        }



        /// <summary>
        /// Throws if the anchor view is null. TriggerOnAnchorClick(false) leaves opening the popup
        /// to the click handler added below.
        /// </summary>
        public DroppyMenuPopup SetOverflowMenu (View overflow, int menuResId, IDroppyClickCallbackInterface callback)
        {
            if (overflow == null)
            {
                throw new InvalidOperationException("You have forgotten to call Droppy.install() ");
            }

            var builder = new DroppyMenuPopup.Builder(Activity, overflow);
            DroppyMenuPopup droppyMenPopup = builder
                .FromMenu(menuResId)
                .TriggerOnAnchorClick(false)
                .SetOnClick(callback)
                .Build();

            overflow.Clickable = true;
            overflow.Click += (sender, e) => droppyMenPopup.Show();
            return droppyMenPopup;
        }

        /// <summary>
        /// The caller's list is replaced through ref with the newly built items, which are coloured
        /// blue and gray. The item whose array position equals currentSelectedId starts selected.
        /// images must have at least as many entries as titles. Opening the popup cancels the
        /// handler's pending work, such as the delayed auto-hide.
        /// </summary>
        public DroppyMenuPopup SetOverflowMenu (View overflow, string[] titles, int[] images, int currentSelectedId,IDroppyClickCallbackInterface callback, ref List<SelectableDroppyMenuItem> items)
        {
            items = new List<SelectableDroppyMenuItem> ();
            if (overflow == null)
            {
                throw new InvalidOperationException("You have forgotten to call Droppy.install() ");
            }

            var builder = new DroppyMenuPopup.Builder(Activity, overflow);

            Color blue = Resources.GetColor(Resource.Color.blue);
            Color gray = Resources.GetColor (Resource.Color.gray);
            for (int i = 0; i < titles.Length; i++) {
                SelectableDroppyMenuItem item = new SelectableDroppyMenuItem (titles [i], images [i], blue, gray);
                item.SetClickable (true);
                if (i == currentSelectedId)
                    item.Selected = true;
                builder.AddMenuItem (item);
                items.Add (item);
            }
            DroppyMenuPopup droppyMenuPopup = builder
                .TriggerOnAnchorClick(false)
                .SetOnClick(callback)
                .Build();

            overflow.Clickable = true;
            overflow.Click += (sender, e) => {
                if (this.handler != null)
                    this.handler.CancelAll ();
                droppyMenuPopup.Show ();
            };
            return droppyMenuPopup;
        }

        /// <summary>
        /// Binds five view properties to the current chapter item view model, and Apply activates
        /// them. Their setters write into views, so the views must already be found.
        /// </summary>
        protected override void OnBinding ()
        {
            base.OnBinding ();

            var set = this.CreateBindingSet<ChapterReadingV2Fragment, ChapterReadingV2ViewModel> ();

            set.Bind (this).For (v => v.CurrentChapter).To (vm => vm.CurrentChapterReadingItemViewModel.CurrentChapter);
            set.Bind (this).For (v => v.Manga).To (vm => vm.CurrentChapterReadingItemViewModel.Manga);
            set.Bind (this).For (v => v.CurrentPageIndex).To (vm => vm.CurrentChapterReadingItemViewModel.CurrentPageIndex);
            set.Bind (this).For (v => v.Pages).To (vm => vm.CurrentChapterReadingItemViewModel.Pages);
            set.Bind (this).For (v => v.CurrentPagePointer).To (vm => vm.CurrentChapterReadingItemViewModel.CurrentPagePointer);

            set.Apply ();
        }
        #region Moving to pages
        /// <summary>
        /// The last argument is -1 here, while the seek bar passes the target progress instead.
        /// </summary>
        private void NextPage (object sender, EventArgs e)
        {
            OnMovePage (new MovePageMessage (this, this.ViewModel.CurrentChapterReadingItemViewModel.GetType (), 1, -1));
        }

        private void PreviousPage (object sender, EventArgs e)
        {
            OnMovePage (new MovePageMessage (this, this.ViewModel.CurrentChapterReadingItemViewModel.GetType (), -1, -1));
        }

        #endregion

        #region initialization

        /// <summary>
        /// Sends the chosen menu item id to the matching share command; any other id is ignored.
        /// </summary>
        void onShareFacebook (View view, int id)
        {
            if (id == Resource.Id.ReadingMenuUtilShareFacebook)
            {
                ViewModel.ShareFacebookPageCommand.Execute (null);

            }
            else if (id == Resource.Id.ReadingMenuUtilShareTwitter)
            {
                ViewModel.ShareTwitterPageCommand.Execute (null);

            }
            else if (id == Resource.Id.ReadingMenuUtilShareFacebookMessenger)
            {
                ViewModel.ShareFacebookMessengerPageCommand.Execute (null);

            }
        }

        /// <summary>
        /// Selects only the tapped item, like a radio group. id 0 turns paging on, and any other id
        /// switches to contiguous scrolling.
        /// </summary>
        void onSwitchSpreadingType (View view, int id)
        {
            foreach (SelectableDroppyMenuItem item in this.spreadingLayoutMenuItems) {
                if (item.View == view)
                    item.Selected = true;
                else
                    item.Selected = false;
            }
            this.IsPaging = id == 0;

        }

        /// <summary>
        /// Selects only the tapped item, then casts the id straight to ChapterReadingDirection and
        /// applies it.
        /// </summary>
        public void OnDirectionMenuItemClick (View menuItemView, int id)
        {
            foreach (SelectableDroppyMenuItem item in this.directionMenuItems) {
                if (item.View == menuItemView)
                    item.Selected = true;
                else
                    item.Selected = false;
            }
            this.ReadingDirection = (ChapterReadingDirection)id;
        }

        #endregion

        /// <summary>
        /// Hides both page views and the top menu but leaves the bottom menu. The zoom is
        /// calculated only in contiguous mode, and scaling starts from the touch position. The Quit
        /// handler set up in OnViewCreated restores the views.
        /// </summary>
        public void ShowZoomableView (PageViewTouchEventArgs args, bool animate)
        {
            this.pageViewPager.Visibility = ViewStates.Gone;
            this.pageRecyclerView.Visibility = ViewStates.Gone;
            this.topMenu.Visibility = ViewStates.Gone;

            this.zoomableViewGroup.Target = args.Target;
            this.zoomableViewGroup.ShouldCalculateZoom = !this.IsPaging;
            this.zoomableViewGroup.ImageUrl = args.ImageUrl;
            this.zoomableViewGroup.Visibility = ViewStates.Visible;

            this.zoomableViewGroup.StartScaling (args.Position);
        }

        #region Zoom with gesture
        /// <summary>
        /// Assigned in the constructor and forwarded every lifecycle call of this fragment.
        /// </summary>
        private IFreeRideService freeRideService;

        #endregion

        /// <summary>
        /// The lifecycle overrides pass the same activity to the free-ride service after the base
        /// call.
        /// </summary>
        public override void OnStart ()
        {
            base.OnStart ();
            this.freeRideService.OnStart(this.Activity);
        }

        public override void OnPause ()
        {
            base.OnPause ();
            this.freeRideService.OnPause(this.Activity);
        }


        /// <summary>
        /// Re-applies the current menu state so the system UI flags match the menus after
        /// returning.
        /// </summary>
        public override void OnResume ()
        {
            base.OnResume ();
            this.freeRideService.OnResume (this.Activity);
            this.ToogleToolbar(this.isMenusShowed);
        }

        public override void OnStop ()
        {
            base.OnStop ();
            this.freeRideService.OnStop(this.Activity);
        }

        /// <summary>
        /// Starts the free ride with a callback that does nothing.
        /// </summary>
        void StartFreeRide ()
        {
            this.freeRideService.HichHiking (() => { });
        }

        /// <summary>
        /// Both options track an event and clear isPromptingFreeRide; only the positive one starts
        /// the free ride. The flag is set before the message is shown.
        /// </summary>
        public void PromptForFreeDriving ()
        {
            MessageToUser message = new MessageToUser ("", "");
            message.Icon = MessageIcon.Rating;
            message.AddOption ("", () => {
                this.trackingService.TrackEvent ("", "", "", 1);
                this.isPromptingFreeRide = false;
                this.StartFreeRide ();
                return true;
            }, MessageToUser.OptionStatus.Positive);
            message.AddOption ("", () => {
                this.trackingService.TrackEvent ("", "", "", 1);
                this.isPromptingFreeRide = false;
                return true;
            }, MessageToUser.OptionStatus.Neutral);
            this.isPromptingFreeRide = true;
            this.uiService.ShowMessage (message);
        }

        #region Interstitial ads
        private IAdService adService;
        private IInterstitialAd interstitialAds;
        private IBannerAd bannerAds;

        /// <summary>
        /// Action must be null after calling
        /// </summary>
        private Action onExitInterstitialAdAction;

        /// <summary>
        /// Runs the armed action at most once and then clears it, which keeps the rule that the
        /// action is null after it is called.
        /// </summary>
        private void onPageScollStateChanged (object sender, EventArgs e)
        {
            if (onExitInterstitialAdAction != null)
                onExitInterstitialAdAction();
            onExitInterstitialAdAction = null;
        }


        #endregion


        /// <summary>
        /// Routes the request to ShowUI or HideUI.
        /// </summary>
        void ToogleToolbar (bool isShowToolbar)
        {
            if (isShowToolbar)
            {
                this.ShowUI();
                return;
            }
            HideUI();
        }

        /// <summary>
        /// Sets the menus visible before the fade-in, because the hide animation left them Gone.
        /// </summary>
        void ShowUI(){
            this.topMenu.Visibility = ViewStates.Visible;
            this.bottomMenu.Visibility = ViewStates.Visible;
            this.StartMenusAnimation (this.showToolbar);

            SetToolBarVisibility (true);
        }

        /// <summary>
        /// Fades only when the top menu is visible, so menus that are already hidden do not flash.
        /// The system flags are applied in either case.
        /// </summary>
        void HideUI(){
            if (this.topMenu.Visibility == ViewStates.Visible)
                this.StartMenusAnimation (this.hideToolbar);
            this.SetToolBarVisibility(false);
        }

        void StartMenusAnimation (Animation animation)
        {
            this.bottomMenu.StartAnimation (animation);
            this.topMenu.StartAnimation (animation);
        }

        /// <summary>
        /// Both states keep the layout flags so the content stays laid out behind the bars and does
        /// not jump. Hiding adds HideNavigation and Fullscreen, and API 19+ adds Immersive. The
        /// change is posted to the handler and skipped when the fragment has no activity.
        /// </summary>
        void SetToolBarVisibility (bool isShowMenus)
        {
            if (Activity == null)
                return;

            View decorView = Activity.Window.DecorView;
            int visibilityFlags;
            if (isShowMenus) {
                visibilityFlags = (int)(SystemUiFlags.LayoutStable | SystemUiFlags.LayoutHideNavigation | SystemUiFlags.LayoutFullscreen);
            }
            else {
                visibilityFlags = (int)(SystemUiFlags.LayoutStable | SystemUiFlags.LayoutHideNavigation | SystemUiFlags.LayoutFullscreen
                                        | SystemUiFlags.HideNavigation | SystemUiFlags.Fullscreen);
            }
            if (DeviceUtils.IsAtLeastApi19 ())
                visibilityFlags |= (int)SystemUiFlags.Immersive;

            this.handler.Post (() => decorView.SystemUiVisibility = (StatusBarVisibility)visibilityFlags);
        }

        void SetupSeekBarNButtons ()
        {

            // seekbar
            try
            {
                this.pageCountText = FindViewById<TextView> (Resource.Id.ViewGroupChapterReadingViewBottomMenuPageCountText);
                // A maximum of 100 holds only until CurrentChapter sets the real page-based
                // maximum.
                this.seekBar = FindViewById<SeekBar> (Resource.Id.ViewGroupChapterReadingViewBottomMenuSeekBar);
                this.seekBar.Max = 100;          
                this.seekBar.ProgressChanged += delegate(object sender, SeekBar.ProgressChangedEventArgs e) {

                    if (!e.FromUser)
                        return;

                    // The sign is flipped for RightToLeft, where the bar is rotated. At index 5
                    // with progress 8, the distance is +3 left to right and -3 right to left.
                    int distance = (ReadingDirection != ChapterReadingDirection.RightToLeft) ? 
                        e.Progress - this.CurrentPageIndex :
                        this.CurrentPageIndex - e.Progress;

                    OnMovePage (new MovePageMessage (this, this.ViewModel.CurrentChapterReadingItemViewModel.GetType (), distance, e.Progress));
                };

                this.seekBar.StopTrackingTouch += delegate {    
                };


                // page chapter navigators
                this.nextPageButton = FindViewById<ImageButton> (Resource.Id.ViewGroupChapterReadingViewBottomMenuButtonNextPage);
                this.previousPageButton = FindViewById<ImageButton> (Resource.Id.ViewGroupChapterReadingViewBottomMenuButtonPreviousPage);
                this.nextPageButton.Click += this.PreviousPage;
                this.previousPageButton.Click += this.NextPage;


                // utility
                this.settingButton = FindViewById<ImageButton> (Resource.Id.ViewGroupChapterReadingViewBottomMenuButtonSetting);
                // DroppyClickCallback wraps the lambda so the Java popup can call back into
                // managed code.
                SetOverflowMenu (this.settingButton, Resource.Menu.chapter_menu_util   , new DroppyClickCallback ((view, id) => this.onShareFacebook (view, id)));

                this.contiguousButton = FindViewById<ImageButton> (Resource.Id.ViewGroupChapterReadingViewBottomMenuButtonContiguous);
                string[] spreadTitles = new string[2];
                spreadTitles [0] = GetText (Resource.String.string_pagination);
                spreadTitles [1] = GetText (Resource.String.string_contiguous);

                // Starts with item 0 (pagination) selected when paging, otherwise item 1.
                SetOverflowMenu (this.contiguousButton, spreadTitles, new int[]{
                    Resource.Drawable.menu_icon_pagination,
                    Resource.Drawable.menu_icon_contiguous}, this.IsPaging ? 0 : 1, new DroppyClickCallback ((view, id) => this.onSwitchSpreadingType (view, id)),ref spreadingLayoutMenuItems);

                this.directionButton = FindViewById<ImageButton> (Resource.Id.ViewGroupChapterReadingViewBottomMenuButtonDirection);
                string[] directionTitles = new string[3];
                directionTitles [0] = GetText(Resource.String.string_right_to_left);
                directionTitles [1] = GetText(Resource.String.string_left_to_right);
                directionTitles [2] = GetText(Resource.String.string_top_to_bottom);

                // The initially selected item is the integer value of the current direction.
                SetOverflowMenu (this.directionButton, directionTitles,
                    new int[]{
                        Resource.Drawable.menu_icon_horizontal,
                        Resource.Drawable.menu_icon_horizontal_reverse, 
                        Resource.Drawable.menu_icon_vectical,}, 
                    (int)this.ReadingDirection, new DroppyClickCallback ((view, id) => this.OnDirectionMenuItemClick (view, id)), ref directionMenuItems);

                // Back home button
                ImageButton backButton = FindViewById<ImageButton> (Resource.Id.ViewGroupChapterReadingViewBackButton);
                // The back button finishes the whole hosting activity.
                backButton.Click += delegate {
                    this.Activity.Finish();
                };


            }
            catch {

            }
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be handed to the Java-bound popup. Call simply
        /// forwards the view and id to the stored delegate.
        /// </summary>
        private class DroppyClickCallback : Java.Lang.Object, IDroppyClickCallbackInterface
        {
            private readonly Action<View, int> callback;

            public DroppyClickCallback (Action<View, int> callback)
            {
                this.callback = callback;
            }

            public void Call (View view, int id)
            {
                this.callback (view, id);
            }
        }
    }
}
