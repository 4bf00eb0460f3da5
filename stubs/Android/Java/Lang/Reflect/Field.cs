// Stand-in for Mono.Android's Java.Lang.Reflect namespace (imported by the code, no member used):
// Field, the peer of a Java field.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Field", DoNotGenerateAcw = true)]
    public sealed class Field : Object
    {
        internal Field(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
