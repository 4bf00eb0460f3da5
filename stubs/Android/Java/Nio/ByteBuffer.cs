// Stand-in for Mono.Android's Java.Nio buffers, only named by the bindings.
using System;
using Android.Runtime;

namespace Java.Nio
{
    /// <summary>
    /// These types are only named: none of Java's allocate, get or put members exist here.
    /// </summary>
    [Register("java/nio/Buffer", DoNotGenerateAcw = true)]
    public abstract class Buffer : Java.Lang.Object
    {
        protected Buffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public abstract class ByteBuffer : Buffer
    {
        protected ByteBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/nio/MappedByteBuffer", DoNotGenerateAcw = true)]
    public abstract class MappedByteBuffer : ByteBuffer
    {
        protected MappedByteBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
