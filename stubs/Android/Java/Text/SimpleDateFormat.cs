// Stand-in for Mono.Android's Java.Text namespace (imported by the code, no member used):
// SimpleDateFormat, the peer of a Java date format.
using System;
using Android.Runtime;

namespace Java.Text
{
    [Register("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
    public class SimpleDateFormat : Java.Lang.Object
    {
        protected SimpleDateFormat(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
