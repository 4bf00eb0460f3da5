// Stand-in for Mono.Android's Android.OS.Binder and the IBinder / IInterface interfaces of Android's
// inter-process calls. There are no other processes here; the bindings only subclass and name them.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public interface IBinder : IJavaObject
    {
    }

    [Register("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
    public interface IInterface : IJavaObject
    {
        IBinder AsBinder();
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder() { }

        protected Binder(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
