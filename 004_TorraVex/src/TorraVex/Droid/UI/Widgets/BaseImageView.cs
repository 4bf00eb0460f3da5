/*
 * Draws the image into a fresh view-sized bitmap on every draw and keeps only the pixels where the
 * cached shape mask is opaque. The mask is built once through GetBitmap and is rebuilt after each
 * size change.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace TorraVex.Droid.UI.Widgets
{
    /// <summary>
    /// An image view clipped to a shape: subclasses draw the shape (opaque where the image shows)
    /// into a view-sized bitmap in GetBitmap, usually with mPaint; the image is drawn through it.
    /// </summary>
    public abstract class BaseImageView : ImageView
    {
        protected Paint mPaint;
        Bitmap _mask;

        protected BaseImageView(Context context) : base(context)
        {
            Init();
        }

        protected BaseImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        protected BaseImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init();
        }

        void Init()
        {
            mPaint = new Paint { AntiAlias = true, Color = Color.Black };
        }

        public abstract Bitmap GetBitmap();

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            // Dropping the mask makes the next draw rebuild it at the new size.
            _mask = null;
        }

        protected override void OnDraw(Canvas canvas)
        {
            var drawable = Drawable;
            // A zero width or height would make CreateBitmap throw, so nothing is drawn until the
            // view has a size.
            if (drawable == null || Width == 0 || Height == 0)
                return;
            if (_mask == null)
                _mask = GetBitmap();

            var shaped = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888);
            var shapedCanvas = new Canvas(shaped);
            drawable.SetBounds(0, 0, Width, Height);
            drawable.Draw(shapedCanvas);
            var maskPaint = new Paint { AntiAlias = true };
            // DstIn keeps the drawn image only where the mask has alpha and scales it by that
            // alpha, so the mask's transparent areas cut the image away.
            maskPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.DstIn));
            shapedCanvas.DrawBitmap(_mask, 0, 0, maskPaint);
            canvas.DrawBitmap(shaped, 0, 0, null);
            // The intermediate bitmap has already been copied onto the canvas, so it is recycled
            // to release its memory before the next draw.
            shaped.Recycle();
        }
    }
}
