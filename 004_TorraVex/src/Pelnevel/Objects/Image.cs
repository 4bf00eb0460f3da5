/*
 * Wraps a Bitmap as a ManagedBitmapDrawable using the application context's resources, so callers
 * need no Context.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Pelnevel.Caching;

namespace Pelnevel.Objects
{
	public class Image : ManagedBitmapDrawable
	{
		public Image(Bitmap bitmap) : base(Android.App.Application.Context.Resources, bitmap)
		{
		}
	}
}
