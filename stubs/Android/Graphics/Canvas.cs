// Stand-in for Mono.Android's Android.Graphics.Canvas: keeps its target bitmap and its transform
// (Save/Restore, Translate, Scale) but draws nothing.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public class Canvas : Java.Lang.Object
    {
        readonly Stack<Matrix> saved = new Stack<Matrix>();
        Matrix matrix = new Matrix();

        public Canvas() { }

        /// <summary>
        /// Any bitmap is accepted here. Android throws IllegalStateException for an immutable one.
        /// </summary>
        public Canvas(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        internal Bitmap Bitmap { get; }
        internal Matrix Matrix => matrix;

        internal int SaveCount => saved.Count + 1;

        public int Save()
        {
            saved.Push(new Matrix(matrix));
            return saved.Count;
        }

        public void Restore()
        {
            // An unbalanced Restore is ignored here. Android throws IllegalStateException on
            // underflow.
            if (saved.Count > 0)
                matrix = saved.Pop();
        }

        public void Translate(float dx, float dy) => matrix.PreTranslate(dx, dy);

        public void Scale(float sx, float sy) => matrix.PreScale(sx, sy);

        public void Scale(float sx, float sy, float px, float py)
        {
            matrix.PreTranslate(px, py);
            matrix.PreScale(sx, sy);
            matrix.PreTranslate(-px, -py);
        }

        // Drawing calls leave no pixels: there are none.
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }

        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { }

        public void DrawCircle(float cx, float cy, float radius, Paint paint) { }

        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }

        public void DrawText(string text, float x, float y, Paint paint) { }
    }
}
