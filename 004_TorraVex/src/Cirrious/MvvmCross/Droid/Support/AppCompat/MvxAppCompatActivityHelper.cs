/*
 * Custom view factory for layout inflation that builds an MvxAppCompatSpinner only when the tag
 * name is exactly "MvxAppCompatSpinner", and returns null for any other name.
 */
using Android.Content;
using Android.Util;
using Android.Views;

using Cirrious.MvvmCross.Droid.Support.AppCompat.Widget;

namespace Cirrious.MvvmCross.Droid.Support.AppCompat
{
	public static class MvxAppCompatActivityHelper
	{
		public static View OnCreateView(View parent, string name, Context context, IAttributeSet attrs)
		{
			switch (name)
			{
				case "MvxAppCompatSpinner":
					return new MvxAppCompatSpinner(context, attrs);
				default:
					return null;
			}
		}
	}
}
