// Stand-in for Mono.Android's Android.Util.AndroidException: base of checked framework exceptions.
using System;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/AndroidException", DoNotGenerateAcw = true)]
    public class AndroidException : Java.Lang.Exception
    {
        public AndroidException() { }
        public AndroidException(string name) : base(name) { }
        /// <summary>
        /// Unlike Mono.Android's AndroidException, this stub has no constructor that takes a cause
        /// exception.
        /// </summary>
        protected AndroidException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
