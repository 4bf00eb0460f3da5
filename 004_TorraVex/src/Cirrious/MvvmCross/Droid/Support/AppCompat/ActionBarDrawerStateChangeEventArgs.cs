/*
 * Event data that carries the integer new drawer state exactly as passed in.
 */
using System;

namespace Cirrious.MvvmCross.Droid.Support.AppCompat
{
	public sealed class ActionBarDrawerStateChangeEventArgs : EventArgs
	{
		public ActionBarDrawerStateChangeEventArgs(int newState)
		{
			NewState = newState;
		}

		public int NewState { get; private set; }
	}
}
