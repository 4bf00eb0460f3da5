/*
 * Draws a bitmap into a rounded rectangle inset by a margin, giving a same-size ARGB_8888 bitmap
 * with transparent corners and borders, and recycles the source.
 */
using Android.Graphics;
using Pelnevel.Transformations;

namespace Pelnevel.Transformations
{
	public class RoundedCornersTransformation : TransformationBase
	{
		int _radius;
		int _margin;

		public RoundedCornersTransformation(int radius, int margin)
        {
			_radius = radius;
			_margin = margin;
		}

		public override string Key
        {
			get
            {
				return "RoundedTransformation(radius=" + _radius + ", margin=" + _margin + ")";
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
			paint.SetShader(new BitmapShader(source, Shader.TileMode.Clamp, Shader.TileMode.Clamp));
			// The shader is not translated or scaled, so the margin crops the image's edges rather
			// than shrinking it. Example: a 100x80 source with margin 5 fills the rectangle from
			// (5,5) to (95,75).
			canvas.DrawRoundRect(new RectF(_margin, _margin, width - _margin, height - _margin), _radius, _radius, paint);

			source.Recycle();

			return toReturn;
		}
	}
}
