/*
 * Maps a confirmed single tap to a reading action by splitting the screen width into three
 * vertical bands. A tap in the outer 20% on either side pages left or right, and a tap in the
 * middle 60% calls Tap on the reading view passed to the constructor. The width comes from the
 * device utility's screen size for the current orientation.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using TorraVex.Droid.UI.Views;

namespace TorraVex.Droid.Views.Fragments
{
	public class ChapterReadingViewGesture : GestureDetector.SimpleOnGestureListener
	{
		private const float ScreenTresholdPercent = 0.2f;
		private IChapterPageReadingView _Fragment;


		public ChapterReadingViewGesture(IChapterPageReadingView fragment)
		{
			this._Fragment = fragment;
		}



		/// <summary>
		/// This runs only once the detector has ruled out a double tap, so the first tap of a
		/// double tap does nothing here.
		/// </summary>
		public override bool OnSingleTapConfirmed(MotionEvent e)
		{
			if (GetScreenSection(e) == 0)
			{
				this._Fragment.Tap();
			}
			else if (GetScreenSection(e) == -1)
			{
				this._Fragment.GoToLeft();
			}
			else if (GetScreenSection(e) == 1)
			{
				this._Fragment.GoToRight();
			}
			return base.OnSingleTapConfirmed(e);
		}

		  
		/// <summary>
		/// Returns -1, 0 or 1 for left, middle or right. For example, with a width of 1000, an x
		/// below 200 gives -1, an x above 800 gives 1, and an x from 200 to 800 gives 0.
		/// </summary>
		private int GetScreenSection(MotionEvent m)
		{
			var x = (int)m.GetX();
			var y = (int)m.GetY();
			if (global::AdCallbacks.DeviceUtils.CurrentOrientation == Orientation.Portrait)
			{
				// Left section of the screen.
				if (x < global::AdCallbacks.DeviceUtils.PortraitScreenSize.X * ScreenTresholdPercent)
				{
					return -1;
				}

				// Right section of the screen.
				if (x > global::AdCallbacks.DeviceUtils.PortraitScreenSize.X * (1 - ScreenTresholdPercent))
				{
					return 1;
				}

				// Middle section of the screen.
				return 0;
			}
			else if (global::AdCallbacks.DeviceUtils.CurrentOrientation == Orientation.Landscape)
			{

				// Left section of the screen.
				if (x < global::AdCallbacks.DeviceUtils.LandscapeScreenSize.X * ScreenTresholdPercent)
				{
					return -1;
				}

				// Right section of the screen.
				if (x > global::AdCallbacks.DeviceUtils.LandscapeScreenSize.X * (1 - ScreenTresholdPercent))
				{
					return 1;
				}

				// Middle section of the screen.
				return 0;
			
			}
			// Any orientation other than portrait or landscape counts as the middle band, so the
			// tap calls Tap.
			return 0;
		}
	}
}
