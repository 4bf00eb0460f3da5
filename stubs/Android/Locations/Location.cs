// Stand-in for Mono.Android's Android.Locations.Location: a position fix, only named by the bindings.
using System;
using Android.Runtime;

namespace Android.Locations
{
    [Register("android/location/Location", DoNotGenerateAcw = true)]
    public class Location : Java.Lang.Object
    {
        protected Location(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
