/*
 * Hosts a web image with pinch and double-tap zoom through a custom attacher, and fits the
 * starting scale to the Target view's size. It raises Quit after the view has been snapped back to
 * minimum scale and a later scale change lands at or below that minimum. readyState uses bit 1 for
 * load completion and bit 2 for layout. Scaling runs whenever the value is 3, so any later layout
 * or completion runs it again. Setting ImageUrl resets these bits.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;
using Java.IO;
using Java.Util.Concurrent;
using Java.Util;
using TorraVex.Core.Services;
using TorraVex.Droid.UI.Views;
using TorraVex.Core.Extensions;
using TorraVex.Core.Logging;
using UK.CO.Senab.Photoview;
using String = System.String;

namespace TorraVex.Droid.UI.Widgets
{
	[Register("torravex.droid.ui.widgets.ZoomableViewGroup")]
	public class ZoomableViewGroup : Widgets.WebImageViewGroup
	{
		/// <summary>
		/// Set by OnZoomedMaxOut, and cleared when OnScaleChanged raises Quit.
		/// </summary>
		private bool zoomedOut;
		private CustomDefaultOnDoubleTapListener doubleTapListener;
		private WebImageLoader imageLoader;
		private Point focusPoint;
		private int readyState;
		private CustomPhotoViewAttacher photoViewAttacher;
		private bool shouldCalculateZoom;
		private View target;

		public ZoomableViewGroup(Context context)
			: this(context, null)
		{
		}

		public ZoomableViewGroup(Context context, IAttributeSet attrs)
			: this(context, attrs, 0)
		{
			
		}

		public ZoomableViewGroup(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
			
		}

		public event EventHandler Quit;


		public CustomPhotoViewAttacher PhotoViewAttacher
		{
			get { return photoViewAttacher; }
			set { photoViewAttacher = value; }
		}

		protected override void OnFinishInflate()
		{
			base.OnFinishInflate();

			TransitionType = WebImageTrasitionType.None;

			PhotoViewAttacher = new CustomPhotoViewAttacher(ImageView);
			PhotoViewAttacher.SetZoomable(true);

			doubleTapListener = new CustomDefaultOnDoubleTapListener(PhotoViewAttacher);
			PhotoViewAttacher.SetOnDoubleTapListener(doubleTapListener);

			PhotoViewAttacher.ZoomMaxOut += OnZoomedMaxOut;
			PhotoViewAttacher.OnScaleChanged += OnScaleChanged;

			// A double tap goes to the same handler as zooming below minimum, so it snaps to
			// minimum and arms Quit.
			doubleTapListener.DoubleTap += OnZoomedMaxOut;

			// Provides default levels until Scaling replaces them.
			PhotoViewAttacher.SetScaleLevels(1f, 1.5f, 3);

			Complete += (o, args) =>
				{
					// If the sender isn't a WebImageLoader, imageLoader becomes null and Scaling
					// falls back to the 1, 1.5 and 3 levels.
					imageLoader = o as WebImageLoader;
					PhotoViewAttacher.Update();
					readyState |= 1;

					if (readyState == 3)
						Scaling();
				};
		}

		/// <summary>
		/// Sets the levels to e, 1.5e and 3e (or 1, 1.5 and 3) and jumps to the lowest without
		/// animation. It then animates to the medium level centred on focusPoint, which
		/// StartScaling must have set beforehand.
		/// </summary>
		public void Scaling()
		{
			if (imageLoader != null && ShouldCalculateZoom)
			{
				var e = GetZoomLevel();
				PhotoViewAttacher.SetScaleLevels(e, e * 1.5f, e * 3);
				PhotoViewAttacher.SetScale(e, false);
			}
			else
			{
				PhotoViewAttacher.SetScaleLevels(1, 1.5f, 3);
				PhotoViewAttacher.SetScale(1, false);
			}
			
			PhotoViewAttacher.SetScale((PhotoViewAttacher.MediumScale), focusPoint.X,
									   focusPoint.Y, true);
		}


		protected override void OnConfigurationChanged(Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);
		}	
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			base.OnLayout(changed, l, t, r, b);
			readyState |= 2;

			if (readyState == 3)
				Scaling();
		}

		/// <summary>
		/// Width is checked first, and height only when the width fits. Example: a 1000-wide group
		/// and a 2000x3000 target give f = 3000*1000/2000 = 1500 (integer division), s = 1500/3000
		/// = 0.5, and a result of 2. A target that fits returns 1.
		/// </summary>
		private float GetZoomLevel()
		{
			
			var width = MeasuredWidth;
			var height = MeasuredHeight;
			var imgWidth = Target.MeasuredWidth;
			var imgHeight = Target.MeasuredHeight;

			if (imgWidth > width)
			{
				var f = imgHeight * width / imgWidth;
				var s = ((float)f / imgHeight);
				s = 1 / s;
				return s;
			}
			if (imgHeight > height)
			{
				var f = imgWidth * height / imgHeight;
				var s = ((float)f / imgWidth);
				s = 1 / s;
				return s;

			}

			return 1f;
		}


		/// <summary>
		/// Animates back to minimum scale and arms zoomedOut for OnScaleChanged.
		/// </summary>
		private void OnZoomedMaxOut(object sender, EventArgs e)
		{
			PhotoViewAttacher.SetScale(PhotoViewAttacher.MinimumScale, true);
			zoomedOut = true;
		}

		/// <summary>
		/// Fires Quit only when armed, a subscriber exists and the reported scale is at or below
		/// minimum. It disarms first, so Quit fires once per arming.
		/// </summary>
		private void OnScaleChanged(object sender, EventArgs e2)
		{
			var o = (PhotoViewAttacher.ScaleChangeEventArgs)e2;
			var q = Quit;
			if (zoomedOut && q != null)
			{
				if (o.P0 <= PhotoViewAttacher.MinimumScale)
				{
					zoomedOut = false;
					q(this, null);
				}
			}
		}

		/// <summary>
		/// Only stores the point for Scaling's final animated zoom and triggers nothing itself.
		/// </summary>
		public void StartScaling(Point focusPoint)
		{
			this.focusPoint = focusPoint;
		}

		public new string ImageUrl
		{
			get { return base.ImageUrl; }
			set
			{
				// A new URL clears both bits, so Scaling waits for both load and layout again. The
				// same URL keeps the load bit, so the next layout runs Scaling.
				if (value != base.ImageUrl)
					readyState = 0;
				else
					readyState = 1;
				base.ImageUrl = value;

			}
		}


		public bool ShouldCalculateZoom
		{
			get { return shouldCalculateZoom; }
			set { shouldCalculateZoom = value; }
		}

		/// <summary>
		/// Its measured size is compared with this group's in GetZoomLevel, so it must be set
		/// whenever a zoom is computed.
		/// </summary>
		public View Target
		{
			get { return target; }
			set { target = value; }
		}
	}
}
