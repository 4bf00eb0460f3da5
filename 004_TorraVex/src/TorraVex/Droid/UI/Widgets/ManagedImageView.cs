/*
 * An ImageView that tells ManagedBitmapDrawable instances when they start and stop being shown,
 * searching inside LayerDrawable layers to find them.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Pelnevel.Objects;

namespace TorraVex.Droid.UI.Widgets
{
	/// <summary>
	/// Register fixes the Java class name, so layouts can reference the view by it.
	/// </summary>
	[Register("torravex.droid.ui.widgets.ManagedImageView")]
	public class ManagedImageView : ImageView 
	{
		public ManagedImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public ManagedImageView(Context context) : base(context)
		{
		}

		public ManagedImageView(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			this.SetWillNotDraw (false);
		}

		public override void SetImageDrawable(Drawable drawable)
		{
			var previousDrawable = Drawable;

			base.SetImageDrawable(drawable);

			// The old drawable is cleared before the new one is set, so re-setting the same
			// drawable ends with it displayed; a null drawable matches neither cast and is
			// ignored.
			UpdateManagedDrawableDisplayed(previousDrawable, false);
			UpdateManagedDrawableDisplayed(drawable, true);
		}

		private static void UpdateManagedDrawableDisplayed(Drawable drawable, bool displayed)
		{
			var managedDrawable = drawable as ManagedBitmapDrawable;
			if (managedDrawable != null)
			{
				managedDrawable.SetIsDisplayed(displayed);
			}
			else
			{
				var layerDrawable = drawable as LayerDrawable;
				if (layerDrawable != null)
				{
					for (var i = 0; i < layerDrawable.NumberOfLayers; i++)
					{
						UpdateManagedDrawableDisplayed(layerDrawable.GetDrawable (i), displayed);
					}
				}
			}
		}
	}
}
