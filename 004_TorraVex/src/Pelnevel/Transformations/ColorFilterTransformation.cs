/*
 * Tints a bitmap with a single color and returns a new ARGB_8888 bitmap, recycling the source.
 */
using Android.Graphics;
using Pelnevel.Transformations;

namespace Pelnevel.Transformations
{
	public class ColorFilterTransformation : TransformationBase
	{
		Color _color;

		public ColorFilterTransformation(Color color)
        {
			_color = color;
		}

		public override string Key
        {
			get
            {
				// The color is part of the key, so each tint is kept separately.
				return "ColorFilterTransformation(color=" + _color + ")";
			}
		}

		protected override Bitmap Transform(Bitmap source)
        {
			int width = source.Width;
			int height = source.Height;

			var toReturn = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
			var canvas = new Canvas(toReturn);
			var paint = new Paint();
			paint.AntiAlias = true;
			// With SrcAtop the color is painted only where the source has pixels, so the source's
			// alpha is kept and transparent areas stay transparent.
			paint.SetColorFilter(new PorterDuffColorFilter(_color, PorterDuff.Mode.SrcAtop));
			canvas.DrawBitmap(source, 0f, 0f, paint);

			source.Recycle();

			return toReturn;
		}
	}
}
