// Stand-in for Mono.Android's Java.Security.Cert.X509Certificate: a certificate of a TLS peer.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
    [Register("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
    public abstract class X509Certificate : Java.Lang.Object
    {
        protected X509Certificate() { }

        protected X509Certificate(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
