/*
 * A relative layout that passes every touch event to its fragment's gesture detector before normal
 * dispatch. Exceptions thrown while handling a touch are turned into fixed results instead of
 * propagating.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;

namespace TorraVex.Droid.Views.Fragments
{
	[Register("torravex.droid.views.fragments.ChapterReadingViewGroup")]
	public class ChapterReadingViewGroup : RelativeLayout
	{
		/// <summary>
		/// This constructor is used when the layout is inflated from XML under the registered Java
		/// name.
		/// </summary>
		public ChapterReadingViewGroup(Context context, IAttributeSet attrs)
			: this(context, attrs, 0)
		{

		}


		public ChapterReadingViewGroup(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{

		}



		public ChapterReadingV2Fragment Fragment { get; set; }
		

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			try
			{
				return base.OnInterceptTouchEvent(ev);
			}
			catch (Exception)
			{
				// On failure the layout does not intercept, so children keep receiving the event.
				return false;
			}
		}
		

		public override bool OnTouchEvent(MotionEvent e)
		{
			return base.OnTouchEvent(e);
		}


		public override bool DispatchTouchEvent(MotionEvent e)
		{
			try
			{
				// When the detector consumes the event, it is never dispatched to the children.
				if (this.Fragment.GestureDetector.OnTouchEvent(e))
				{
					return true;
				}
				return base.DispatchTouchEvent(e);
			}
			catch (Exception)
			{
				// Any failure, including one from an unset Fragment, reports the event as handled.
				return true;
			}
		}


		

	}
}
