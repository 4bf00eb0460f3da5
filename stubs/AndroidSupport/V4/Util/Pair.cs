// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.Util.Pair: two values held together.
using System;
using Android.Runtime;

namespace Android.Support.V4.Util
{
    /// <summary>
    /// Unlike the support library's Pair, this does not override Equals, so two pairs are never
    /// equal by their values.
    /// </summary>
    [Register("android/support/v4/util/Pair", DoNotGenerateAcw = true)]
    public class Pair : Java.Lang.Object
    {
        public Pair(Java.Lang.Object first, Java.Lang.Object second)
        {
            First = first;
            Second = second;
        }

        public Java.Lang.Object First { get; }

        public Java.Lang.Object Second { get; }

        public static Pair Create(Java.Lang.Object a, Java.Lang.Object b) => new Pair(a, b);
    }
}
