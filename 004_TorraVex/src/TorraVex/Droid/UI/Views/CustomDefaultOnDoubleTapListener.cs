/*
 * Takes over the photo view's double-tap handling: a double tap raises the DoubleTap event instead
 * of running the base class's behaviour.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using TorraVex.Core.Logging;
using UK.CO.Senab.Photoview;
using Debugger = System.Diagnostics.Debugger;

namespace TorraVex.Droid.UI.Views
{
	public class CustomDefaultOnDoubleTapListener : DefaultOnDoubleTapListener
	{

		public event EventHandler DoubleTap;
		private PhotoViewAttacher photoViewAttacher;
		public CustomDefaultOnDoubleTapListener(PhotoViewAttacher attacher) : base(attacher)
		{
			photoViewAttacher = attacher;
		}

		public override bool OnDoubleTap(MotionEvent ev)
		{
			// Without an attacher the tap is reported as unhandled.
			if (photoViewAttacher == null)
				return false;
			try
			{
				
				var s = photoViewAttacher.Scale;
				var x = ev.GetX();
				var y = ev.GetY();
				
				
				// Subscribers run inside the try block, so an ArrayIndexOutOfBoundsException
				// thrown from a handler is swallowed as well.
				if(DoubleTap != null)
					DoubleTap(this, null);
			}
				

			catch (Java.Lang.ArrayIndexOutOfBoundsException )
			{
				// Can sometimes happen when getX() and getY() is called
			}
			// Reports the tap as consumed even when reading the coordinates failed. Base
			// OnDoubleTap is never called.
			return true;
		}
	}
}
