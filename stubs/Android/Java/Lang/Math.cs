// Stand-in for Mono.Android's Java.Lang.Math: the static maths the code calls.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Math", DoNotGenerateAcw = true)]
    public sealed class Math : Object
    {
        public static double Hypot(double x, double y)
        {
            return System.Math.Sqrt(x * x + y * y);
        }
    }
}
