// Stand-in for Mono.Android's Java.Util.Concurrent.Atomic.AtomicBoolean, only named by the bindings.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent.Atomic
{
    [Register("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
    public class AtomicBoolean : Java.Lang.Object, Java.IO.ISerializable
    {
        protected AtomicBoolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
