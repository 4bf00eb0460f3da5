// Stand-in for Mono.Android's Android.Content.ComponentName and IServiceConnection, only named or
// implemented by the bindings (no service is ever bound here).
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        internal ComponentName(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/ServiceConnection", "", "Android.Content.IServiceConnectionInvoker")]
    public interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }
}
