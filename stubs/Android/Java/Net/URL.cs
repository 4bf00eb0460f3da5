// Stand-in for Mono.Android's Java.Net.URL, only named by the bindings.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed class URL : Java.Lang.Object, Java.IO.ISerializable
    {
        internal URL(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
