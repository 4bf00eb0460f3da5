// Stand-in for Mono.Android's Java.Lang runtime exceptions the code throws or catches.
using System;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>
    /// There is no message-and-cause constructor here, unlike Mono.Android's IllegalStateException.
    /// </summary>
    [Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
        protected IllegalStateException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() { }
        public IndexOutOfBoundsException(string message) : base(message) { }
        protected IndexOutOfBoundsException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/ArrayIndexOutOfBoundsException", DoNotGenerateAcw = true)]
    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException() { }
        public ArrayIndexOutOfBoundsException(string message) : base(message) { }
        protected ArrayIndexOutOfBoundsException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    /// <summary>
    /// There is no message-and-cause constructor here, unlike Mono.Android's
    /// IllegalArgumentException.
    /// </summary>
    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
        protected IllegalArgumentException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
