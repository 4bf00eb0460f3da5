/*
 * Crops the centered square of a bitmap into a circle with transparent corners and recycles the
 * source; the result's side equals the source's shorter side.
 */
using System;
using Android.Graphics;
using Pelnevel.Transformations;

namespace Pelnevel.Transformations
{
	public class CropCircleTransformation : TransformationBase
	{
		public CropCircleTransformation()
        {
		}

		public override string Key
        {
			get
            {
				return "CropCircleTransformation()";
			}
		}

		protected override Bitmap Transform(Bitmap source)
        {
			// Example: for a 300x200 source, size is 200, x is 50 and y is 0, which selects the
			// middle 200x200 square.
			int size = Math.Min(source.Width, source.Height);

			int x = (source.Width - size) / 2;
			int y = (source.Height - size) / 2;

			var squaredBitmap = Bitmap.CreateBitmap(size, size, Bitmap.Config.Argb8888);
			var canvas = new Canvas(squaredBitmap);

			var paint = new Paint();
			var shader = new BitmapShader(source, Shader.TileMode.Clamp, Shader.TileMode.Clamp);
			// The shader is shifted by (-x, -y) so that the centered square, not the top-left one,
			// falls under the circle; no shift is needed when the source is already square.
			if (x != 0 || y != 0)
			{
				var matrix = new Matrix();
				matrix.SetTranslate(-x, -y);
				shader.SetLocalMatrix(matrix);
			}
			paint.SetShader(shader);
			paint.AntiAlias = true;

			// The circle's center and radius are both half the side, so it touches all four edges.
			float r = size / 2f;
			canvas.DrawCircle(r, r, r, paint);

			source.Recycle();

			return squaredBitmap;
		}
	}
}
