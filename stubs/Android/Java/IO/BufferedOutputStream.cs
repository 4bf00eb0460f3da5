// Stand-in for Mono.Android's Java.IO.BufferedOutputStream, only named by the bindings.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/BufferedOutputStream", DoNotGenerateAcw = true)]
    public class BufferedOutputStream : Java.Lang.Object, ICloseable
    {
        protected BufferedOutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Closes the stream; a stream from Java has nothing to close here.</summary>
        public virtual void Close()
        {
            Dispose();
        }
    }
}
