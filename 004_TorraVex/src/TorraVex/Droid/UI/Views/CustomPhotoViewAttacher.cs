/*
 * Adds two events to the photo view attacher. ZoomMaxOut fires when a touch leaves the scale below
 * the minimum, and OnScaleChanged fires after each scale step with the new scale.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using TorraVex.Droid.UI.Widgets;
using UK.CO.Senab.Photoview;

namespace TorraVex.Droid.UI.Views
{
	public class CustomPhotoViewAttacher : PhotoViewAttacher
	{

		public event EventHandler ZoomMaxOut;
		public event EventHandler OnScaleChanged;

		public CustomPhotoViewAttacher(ImageView imageView) : base(imageView)
		{
		}

		public override bool OnTouch(View p0, MotionEvent p1)
		{
			// The base class handles the touch first, so Scale already reflects this gesture when
			// it is compared.
			var b = base.OnTouch(p0, p1);

			if (Scale < MinimumScale && ZoomMaxOut != null)
				ZoomMaxOut(this, null);

			return b;
		}

		public override void OnScale(float p0, float p1, float p2)
		{
			base.OnScale(p0, p1, p2);
			// The event args carry the updated Scale together with this call's second and third
			// arguments.
			if (OnScaleChanged != null)
				OnScaleChanged(this, new PhotoViewAttacher.ScaleChangeEventArgs(Scale, p1, p2));
		}
	}
}
