/*
 * Adapts a bitmap transformation for Image and untyped callers: each Transform overload unwraps
 * its input down to the abstract Bitmap Transform that a subclass supplies, then wraps the result
 * in a new Image.
 */
using System;
using Android.Graphics;
using Pelnevel.Objects;

namespace Pelnevel.Transformations
{
    public abstract class TransformationBase : ITransformation<Image>, ITransformation
    {
        public abstract String Key { get; }

        public Image Transform(Image source)
        {
            var resultBitmap = Transform(source.Bitmap);
            return new Image(resultBitmap);
        }

        public object Transform(object source)
        {
            // The object overload goes through the Image overload, so both give back an Image.
            return Transform(source as Image);
        }

        protected abstract Bitmap Transform(Bitmap source);
    }
}
