// Stand-in for Mono.Android's Android.Graphics.Drawables.Shapes namespace: the code only imports it, so
// it holds just the namespace's base type, Shape.
using Android.Runtime;

namespace Android.Graphics.Drawables.Shapes
{
    [Register("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
    public abstract class Shape : Java.Lang.Object
    {
        protected Shape() { }
    }
}
