// Stand-in for Mono.Android's Android.Webkit.WebView and ConsoleMessage, only named by the bindings
// (no web content is shown here).
using System;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : Android.Views.ViewGroup
    {
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/webkit/ConsoleMessage", DoNotGenerateAcw = true)]
    public class ConsoleMessage : Java.Lang.Object
    {
        protected ConsoleMessage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
