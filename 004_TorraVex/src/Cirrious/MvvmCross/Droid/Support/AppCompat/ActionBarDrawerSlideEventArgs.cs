/*
 * Event data for drawer slide events, carrying the drawer view and the slide offset as given.
 */
using Android.Views;

namespace Cirrious.MvvmCross.Droid.Support.AppCompat
{
	public sealed class ActionBarDrawerSlideEventArgs : ActionBarDrawerEventArgs
	{
		public ActionBarDrawerSlideEventArgs(View drawerView, float slideOffset)
			: base(drawerView)
		{
			SlideOffset = slideOffset;
		}

		public float SlideOffset { get; private set; }
	}
}
