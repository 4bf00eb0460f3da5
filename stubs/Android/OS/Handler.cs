// Stand-in for Mono.Android's Android.OS.Handler and Binder.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        public Handler() { }

        protected Handler(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object
    {
        public Binder() { }

        protected Binder(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
