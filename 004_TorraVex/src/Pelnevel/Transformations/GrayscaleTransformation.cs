/*
 * Turns a bitmap gray by drawing it through a zero-saturation color matrix into a new ARGB_8888
 * bitmap, then recycles the source.
 */
using Android.Graphics;
using Pelnevel.Transformations;

namespace Pelnevel.Transformations
{
	public class GrayscaleTransformation : TransformationBase
	{
		public GrayscaleTransformation()
        {
		}

		public override string Key
        {
			get
            {
				return "GrayscaleTransformation()";
			}
		}

		protected override Bitmap Transform(Bitmap source)
        {
			int width = source.Width;
			int height = source.Height;

			var toReturn = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
			var canvas = new Canvas(toReturn);
			var saturation = new ColorMatrix();
			// A saturation of 0 maps each pixel to its luminance and leaves alpha unchanged.
			saturation.SetSaturation(0f);
			var paint = new Paint();
			paint.SetColorFilter(new ColorMatrixColorFilter(saturation));
			canvas.DrawBitmap(source, 0f, 0f, paint);

			source.Recycle();

			return toReturn;
		}
	}
}
