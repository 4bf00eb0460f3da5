// Stand-in for Mono.Android's Java.Security.KeyStore (the code passes only a null KeyStore, meaning
// the system's default trusted certificates).
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/KeyStore", DoNotGenerateAcw = true)]
    public class KeyStore : Java.Lang.Object
    {
        protected KeyStore(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
