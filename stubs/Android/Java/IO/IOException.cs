// Stand-in for Mono.Android's Java.IO.IOException and FileNotFoundException.
using System;
using Android.Runtime;

namespace Java.IO
{
    /// <summary>
    /// This type lacks the message-and-cause constructors that Mono.Android's IOException has.
    /// </summary>
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        protected IOException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException() { }
        public FileNotFoundException(string message) : base(message) { }
        protected FileNotFoundException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
