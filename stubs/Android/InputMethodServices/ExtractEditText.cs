// Stand-in for Mono.Android's Android.InputMethodServices.ExtractEditText (the text field of an input
// method's full-screen editor); the code names it only to create it from a layout tag.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.InputMethodServices
{
    [Register("android/inputmethodservice/ExtractEditText", DoNotGenerateAcw = true)]
    public class ExtractEditText : EditText
    {
        public ExtractEditText(Context context) : base(context) { }
        public ExtractEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ExtractEditText(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
