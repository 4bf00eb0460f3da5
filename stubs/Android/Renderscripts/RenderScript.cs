// Stand-in for Mono.Android's Android.Renderscripts (RenderScript, Allocation, Element,
// ScriptIntrinsicBlur): there are no pixels, so a blur keeps sizes and settings and changes nothing.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Renderscripts
{
    [Register("android/renderscript/RenderScript", DoNotGenerateAcw = true)]
    public class RenderScript : Java.Lang.Object
    {
        RenderScript(Context context)
        {
            Context = context;
        }

        internal Context Context { get; }
        internal bool IsDestroyed { get; private set; }

        public static RenderScript Create(Context ctx)
        {
            return new RenderScript(ctx);
        }

        public void Destroy()
        {
            IsDestroyed = true;
        }

        internal void Validate()
        {
            if (IsDestroyed)
                throw new InvalidOperationException("using a destroyed RenderScript context");
        }
    }

    [Register("android/renderscript/BaseObj", DoNotGenerateAcw = true)]
    public class BaseObj : Java.Lang.Object
    {
        internal BaseObj(RenderScript rs)
        {
            RS = rs;
        }

        internal RenderScript RS { get; }
    }

    [Register("android/renderscript/Element", DoNotGenerateAcw = true)]
    public class Element : BaseObj
    {
        internal Element(RenderScript rs, int bytesPerPixel) : base(rs)
        {
            BytesSize = bytesPerPixel;
        }

        internal int BytesSize { get; }
    }

    [Register("android/renderscript/Allocation", DoNotGenerateAcw = true)]
    public class Allocation : BaseObj
    {
        Allocation(RenderScript rs, Bitmap bitmap) : base(rs)
        {
            Width = bitmap.Width;
            Height = bitmap.Height;
            Element = new Element(rs, bitmap.GetConfig().BytesPerPixel);
        }

        internal int Width { get; }
        internal int Height { get; }
        public Element Element { get; }

        public static Allocation CreateFromBitmap(RenderScript rs, Bitmap b)
        {
            rs.Validate();
            return new Allocation(rs, b);
        }

        /// <summary>
        /// Copies no pixels into the bitmap in this stub, unlike Android, which fills it from the
        /// allocation; only the sizes are compared.
        /// </summary>
        public void CopyTo(Bitmap b)
        {
            RS.Validate();
            if (b.Width != Width || b.Height != Height)
                throw new ArgumentException("Cannot update allocation from bitmap, sizes mismatch");
        }
    }

    [Register("android/renderscript/ScriptIntrinsicBlur", DoNotGenerateAcw = true)]
    public sealed class ScriptIntrinsicBlur : BaseObj
    {
        ScriptIntrinsicBlur(RenderScript rs) : base(rs) { }

        internal Allocation Input { get; private set; }
        internal float Radius { get; private set; } = 5f;

        public static ScriptIntrinsicBlur Create(RenderScript rs, Element e)
        {
            rs.Validate();
            return new ScriptIntrinsicBlur(rs);
        }

        public void SetInput(Allocation ain)
        {
            Input = ain;
        }

        public void SetRadius(float radius)
        {
            if (radius <= 0 || radius > 25)
                throw new ArgumentException("Radius out of range (0 < r <= 25).");
            Radius = radius;
        }

        /// <summary>
        /// Writes nothing into aout in this stub, unlike Android, where ForEach fills the output
        /// allocation with the blurred input; only the context and the input are checked.
        /// </summary>
        public void ForEach(Allocation aout)
        {
            RS.Validate();
            if (Input == null)
                throw new InvalidOperationException("the blur has no input allocation");
        }
    }
}
