/*
 * Blurs a bitmap with RenderScript's intrinsic blur and returns a new ARGB_8888 bitmap, recycling
 * the source, which callers must not use afterwards.
 */
using Android.Content;
using Android.Graphics;
using Android.Renderscripts;
using Pelnevel.Transformations;

namespace Pelnevel.Transformations
{
	public class BlurTransformation : TransformationBase
	{
		const int DEFAULT_RADIUS = 25;

		Context _context;
		int _radius;

		public BlurTransformation(Context context)
			: this(context, DEFAULT_RADIUS)
        {
		}

		public BlurTransformation(Context context, int radius)
        {
			_context = context;
			_radius = radius;
		}

		public override string Key
        {
			get
            {
				// The radius is part of the key, so results blurred with different radii are kept
				// apart.
				return "BlurTransformtion(radius=" + _radius + ")";
			}
		}

		protected override Bitmap Transform(Bitmap source)
        {
			// The source is first drawn into an ARGB_8888 copy, so the RenderScript allocation
			// always has that element type, whatever the source's config.
			var blurredBitmap = Bitmap.CreateBitmap(source.Width, source.Height, Bitmap.Config.Argb8888);
			var canvas = new Canvas(blurredBitmap);
			canvas.DrawBitmap(source, 0f, 0f, null);

			var rs = RenderScript.Create(_context);
			var input = Allocation.CreateFromBitmap(rs, blurredBitmap);
			var script = ScriptIntrinsicBlur.Create(rs, input.Element);
			script.SetInput(input);
			script.SetRadius(_radius);
			// Input is both the script's input and its output, so the blur is done in place and
			// then copied back into blurredBitmap.
			script.ForEach(input);
			input.CopyTo(blurredBitmap);

			source.Recycle();
			// A new RenderScript context is created and destroyed on every call.
			rs.Destroy();

			return blurredBitmap;
		}
	}
}
