// Stand-in for Mono.Android's Android.OS.Binder.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object
    {
        public Binder() { }

        protected Binder(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
