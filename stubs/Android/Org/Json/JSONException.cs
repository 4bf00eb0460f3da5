// Stand-in for Mono.Android's Org.Json.JSONException.
using System;
using Android.Runtime;

namespace Org.Json
{
    [Register("org/json/JSONException", DoNotGenerateAcw = true)]
    public class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message) { }

        protected JSONException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
