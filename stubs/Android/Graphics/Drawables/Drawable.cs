// Stand-in for Mono.Android's Android.Graphics.Drawables (Drawable, BitmapDrawable, ColorDrawable,
// LayerDrawable, StateListDrawable): drawables keep their bounds, filter, layers and states but draw
// nothing.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract class Drawable : Java.Lang.Object
    {
        protected Drawable() { }

        internal Rect Bounds { get; } = new Rect();

        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;

        internal ColorFilter ColorFilter { get; private set; }

        public abstract void Draw(Canvas canvas);

        public void SetBounds(int left, int top, int right, int bottom)
        {
            Bounds.Set(left, top, right, bottom);
        }

        public virtual void SetColorFilter(ColorFilter colorFilter)
        {
            ColorFilter = colorFilter;
        }

        public void SetColorFilter(Color color, PorterDuff.Mode mode)
        {
            SetColorFilter(new PorterDuffColorFilter(color, mode));
        }

        /// <summary>Makes this drawable's state its own; every stand-in drawable already is.</summary>
        public virtual Drawable Mutate() => this;
    }

    [Register("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        /// <summary>
        /// The res argument is dropped here. Android uses it to set the drawable's target density,
        /// which scales its intrinsic size.
        /// </summary>
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) : this(bitmap) { }

        public Bitmap Bitmap { get; }

        public override int IntrinsicWidth => Bitmap?.Width ?? -1;
        public override int IntrinsicHeight => Bitmap?.Height ?? -1;

        public override void Draw(Canvas canvas) { }
    }

    [Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        public override void Draw(Canvas canvas) { }
    }

    [Register("android/graphics/drawable/LayerDrawable", DoNotGenerateAcw = true)]
    public class LayerDrawable : Drawable
    {
        readonly Drawable[] layers;

        public LayerDrawable(Drawable[] layers)
        {
            this.layers = (Drawable[])layers.Clone();
        }

        public int NumberOfLayers => layers.Length;

        public Drawable GetDrawable(int index) => layers[index];

        public override void Draw(Canvas canvas)
        {
            foreach (var layer in layers)
                layer?.Draw(canvas);
        }
    }

    [Register("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
    public class StateListDrawable : Drawable
    {
        readonly List<KeyValuePair<int[], Drawable>> states = new List<KeyValuePair<int[], Drawable>>();

        public StateListDrawable() { }

        public void AddState(int[] stateSet, Drawable drawable)
        {
            states.Add(new KeyValuePair<int[], Drawable>(stateSet, drawable));
        }

        /// <summary>The first drawable whose required states are all in the given state set.</summary>
        internal Drawable Select(int[] viewState)
        {
            foreach (var entry in states)
            {
                bool match = true;
                foreach (var s in entry.Key)
                    if (s > 0 ? System.Array.IndexOf(viewState, s) < 0 : System.Array.IndexOf(viewState, -s) >= 0)
                        match = false;
                if (match)
                    return entry.Value;
            }
            return null;
        }

        public override void Draw(Canvas canvas) { }
    }
}
