/*
 * Event data that hands a drawer's view to handlers of drawer events.
 */
using System;
using Android.Views;

namespace Cirrious.MvvmCross.Droid.Support.AppCompat
{
	public class ActionBarDrawerEventArgs : EventArgs
	{
		public ActionBarDrawerEventArgs(View drawerView)
		{
			DrawerView = drawerView;
		}

		public View DrawerView { get; private set; }
	}
}
