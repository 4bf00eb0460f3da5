/*
 * Shows one image full-screen with zoom, taking its URL and a center point from the intent extras.
 * A coroutine waits until the image has loaded and the activity has resumed, then zooms to medium
 * scale at that point. Single taps toggle the system bars, and the system-UI listener keeps the
 * top spacer in step with them. Zooming all the way out or a double tap finishes the activity
 * without a transition. The shared banner ad is moved into this activity's ad container on each
 * resume.
 */
using System;
using System.Collections;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Droid.Views;
using Android.OS;
using TorraVex.Droid.UI.Widgets;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using TorraVex.Droid.UI.Views;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using Android.App;
using TorraVex.Core.Utilities;
using Android.Content.PM;
using Android.Content.Res;
using Android.Util;
using AdCallbacks;

namespace TorraVex.Droid.Views.Fragments
{
	[Activity (Label = "ZoomableActivity",
		ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation
	 | global::Android.Content.PM.ConfigChanges.ScreenSize
	 | global::Android.Content.PM.ConfigChanges.Locale)]
	public class ZoomableActivity : ActivityFragmentBase, Android.Views.View.IOnSystemUiVisibilityChangeListener
	{
		private WebImageViewGroup _imageView;
		private TextView _titleBar;
		private ViewGroup _ad;
		private ImageView _webImageView;
		private View _topSpacer;
		private View _bottomSpacer;
		private Android.Support.V4.View.GestureDetectorCompat _gestureDetector;

		public CustomPhotoViewAttacher PhotoViewAttacher { get; set; }

		private bool _didLoad = false;
		private bool _didFlingZoom = false;
		private string _imageURLExtra;
		private Point _photoCenterPoint;
		private bool _systemUIVisible;
		/// <summary>
		/// The spacer resizing in ShowHideAd only applies on devices with a soft navigation bar.
		/// </summary>
		private bool _showHideAdByConfig => DeviceUtils.HasSoftNavigationBar;
		private static System.Lazy<IMvxMainThreadDispatcher> _dispatcherLazy;
		private StoppableHandler _handler;
		private CoroutineNode _coroutine;
		private IAdService _adService;
		private IBannerAd _bannerAd;
		private CustomDefaultOnDoubleTapListener _doubleTapDetector;

		static ZoomableActivity ()
		{
			// The dispatcher is resolved from the Mvx container on first access of Value, not when
			// the class loads.
			_dispatcherLazy = new System.Lazy<IMvxMainThreadDispatcher> (() => Cirrious.CrossCore.Mvx.Resolve<IMvxMainThreadDispatcher> ());
		}
	
		public ZoomableActivity () : base (Resource.Layout.ZoomableActivity)
		{
			// Resolved at construction so that OnCreate can read BannerAd from it.
			_adService = Cirrious.CrossCore.Mvx.Resolve<IAdService> ();
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			_coroutine = Scheduler.SharedScheduler.Start (OnCreateCoroutine ());

			_handler = new StoppableHandler (global::Android.OS.Looper.MainLooper);

			_imageView = FindViewById <WebImageViewGroup> (Resource.Id.imageView);
			_imageView.Complete += (sender, e) => _didLoad = true;
			_topSpacer = FindViewById<View> (Resource.Id.v_topSpacer);
			_bottomSpacer = FindViewById<View> (Resource.Id.v_botSpacer);
			_ad = FindViewById<ViewGroup> (Resource.Id.rl_ad);
			_webImageView = _imageView.FindViewById<ImageView> (Resource.Id.webImage);

			_bannerAd = _adService.BannerAd;

			// Zoom and gesture wiring happens only when the layout contains the inner image view;
			// without it PhotoViewAttacher stays null.
			if (_webImageView != null && PhotoViewAttacher == null) {
				PhotoViewAttacher = new CustomPhotoViewAttacher (_webImageView);
				PhotoViewAttacher.SetZoomable (true);

				_doubleTapDetector = new CustomDefaultOnDoubleTapListener (PhotoViewAttacher);

				PhotoViewAttacher.SetOnDoubleTapListener (_doubleTapDetector);
				PhotoViewAttacher.ZoomMaxOut += deactivate;
				_doubleTapDetector.DoubleTap += deactivate;
			}

			if (Intent.Extras != null) {
				_imageURLExtra = Intent.Extras.GetString ("imageURL");
				_photoCenterPoint = (Point)Intent.Extras.GetParcelable ("PhotoCenterPoint");
			}

			if (!string.IsNullOrEmpty (_imageURLExtra)) {
				_imageView.ImageUrl = _imageURLExtra;
			}
				
			// Starts with the bars hidden and the top spacer at zero height.
			ShowHideBars (false);
			ShowHideAd (false);
	
			Window.DecorView.SetOnSystemUiVisibilityChangeListener (this);

			_gestureDetector = new Android.Support.V4.View.GestureDetectorCompat (this, new SingleTapListener (this));
		}

		private class SingleTapListener : Android.Views.GestureDetector.SimpleOnGestureListener
		{
			private ZoomableActivity _item;

			public SingleTapListener (ZoomableActivity item)
			{
				_item = item;
			}

			public override bool OnSingleTapConfirmed (MotionEvent e)
			{
				_item.systemBarButtonPressed ();

				return base.OnSingleTapConfirmed (e);
			}
		}

		public override bool DispatchTouchEvent (MotionEvent ev)
		{
			// Every touch goes through the gesture detector before the views. It is consumed here
			// only when the detector reports handling it; otherwise normal dispatch carries on to
			// the zoomable image.
			if (_gestureDetector.OnTouchEvent (ev)) {
				return true;
			}
			return base.DispatchTouchEvent (ev);
		}

		IEnumerator OnCreateCoroutine ()
		{
			// Polled on each scheduler pass until both flags are true: _didLoad comes from the
			// image Complete event and _didFlingZoom from OnResume. After that the one-time zoom
			// runs and the coroutine stops itself.
			while (_didLoad == false || _didFlingZoom == false) {
				yield return 1f;
			}
			PhotoViewAttacher.SetScale (PhotoViewAttacher.MediumScale, _photoCenterPoint.X, _photoCenterPoint.Y, true);
			Scheduler.SharedScheduler.Stop (_coroutine);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			_didFlingZoom = true;
			_bannerAd.ChangeParent (this._ad);
		}
			
		private void ShowHideBars (bool show)
		{
			if (Activity == null) {

				return;
			}
			var decorView = Activity.Window.DecorView;
			var uiOptions = (int)decorView.SystemUiVisibility;

			if (show) {
				// Showing drops HideNavigation and Fullscreen but keeps the layout flags, so the
				// bars reappear over the content without the layout resizing.
				uiOptions = (int)SystemUiFlags.LayoutStable |
				(int)SystemUiFlags.LayoutHideNavigation |
				(int)SystemUiFlags.LayoutFullscreen;
			} else {
				uiOptions = (int)SystemUiFlags.LayoutStable |
				(int)SystemUiFlags.LayoutHideNavigation |
				(int)SystemUiFlags.HideNavigation |
				(int)SystemUiFlags.LayoutFullscreen |
				(int)SystemUiFlags.Fullscreen;
			}

			if (DeviceUtils.IsAtLeastApi19 ()) {
				uiOptions |= (int)SystemUiFlags.Immersive;
			}

			_handler.Post (() => {
				decorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;
			});
		}

		public void OnSystemUiVisibilityChange (StatusBarVisibility visibility)
		{
			// The bars count as visible when the Fullscreen bit is clear. For example, after
			// ShowHideBars(false) the bit is set, so show is false, the spacer drops to zero, and
			// the next single tap asks for the bars back.
			var show = ((int)visibility & (int)SystemUiFlags.Fullscreen) == 0;

			if (show) {
				ShowHideAd (true);
				_systemUIVisible = true;
			} else {
				ShowHideAd (false);
				_systemUIVisible = false;
			}
		}

		public override void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged (newConfig);
			try {
				base.OnConfigurationChanged (newConfig);

				ShowHideAd (_systemUIVisible);
				refreshAdViewDimensions ();
			} catch {
			}
		}

		private void refreshAdViewDimensions ()
		{
			try {
				// The ad container and the bottom spacer get the same height from the rlAdHeight
				// dimension, read again so it follows the new configuration; any exception is
				// swallowed.
				var aDImageHeight = (int)this.Resources.GetDimension (Resource.Dimension.rlAdHeight);
				var adlayoutParams = _ad.LayoutParameters;
				var spacerLayoutParams = _bottomSpacer.LayoutParameters;
				adlayoutParams.Height = aDImageHeight;
				spacerLayoutParams.Height = aDImageHeight;
				_ad.LayoutParameters = adlayoutParams;
				_bottomSpacer.LayoutParameters = spacerLayoutParams;

				if (_bannerAd != null) {
					_bannerAd.Refresh ();
				}
			} catch {
			}
		}
			
		private void ShowHideAd (bool show)
		{
			if (_showHideAdByConfig) {
				ViewGroup.LayoutParams layoutParams = this._topSpacer.LayoutParameters;
				// Example: with a soft navigation bar and show true, the spacer takes the
				// navigation bar height; every other case sets it to 0.
				layoutParams.Height = (show) ? DeviceUtils.GetNavigationBarHeight () : 0;
				this._topSpacer.LayoutParameters = layoutParams;
			} else {
				ViewGroup.LayoutParams layoutParams = this._topSpacer.LayoutParameters;
				layoutParams.Height = 0;
				this._topSpacer.LayoutParameters = layoutParams;
			}
		}

		private void deactivate (object sender, EventArgs e)
		{
			this.Finish ();
			// Passing 0 and 0 right after Finish removes the closing animation.
			this.OverridePendingTransition (0, 0);
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();

			PhotoViewAttacher.Cleanup ();
			Scheduler.SharedScheduler.Stop (_coroutine);

			if (PhotoViewAttacher != null) {
				PhotoViewAttacher.ZoomMaxOut -= deactivate;
			} 

			if (_doubleTapDetector != null) {
				this._doubleTapDetector.DoubleTap -= deactivate;
			}
		}

		private void systemBarButtonPressed ()
		{
			// Requests the opposite of the last visibility reported to OnSystemUiVisibilityChange.
			ShowHideBars (!_systemUIVisible);	
		}

		public override bool Show (MvxViewModelRequest request, Bundle bundle)
		{
			return false;
		}
	}
}
