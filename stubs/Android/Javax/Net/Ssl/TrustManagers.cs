// Stand-in for Mono.Android's Javax.Net.Ssl trust managers and hostname verifiers. TLS itself runs
// in .NET's HttpClient here; the platform defaults decide nothing and accept every peer.
using System;
using Android.Runtime;
using Java.Security;
using Java.Security.Cert;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/SSLSession", "", "Javax.Net.Ssl.ISSLSessionInvoker")]
    public interface ISSLSession : IJavaObject
    {
    }

    [Register("javax/net/ssl/TrustManager", "", "Javax.Net.Ssl.ITrustManagerInvoker")]
    public interface ITrustManager : IJavaObject
    {
    }

    [Register("javax/net/ssl/X509TrustManager", "", "Javax.Net.Ssl.IX509TrustManagerInvoker")]
    public interface IX509TrustManager : ITrustManager
    {
        void CheckClientTrusted(X509Certificate[] chain, string authType);

        void CheckServerTrusted(X509Certificate[] chain, string authType);

        X509Certificate[] GetAcceptedIssuers();
    }

    [Register("javax/net/ssl/HostnameVerifier", "", "Javax.Net.Ssl.IHostnameVerifierInvoker")]
    public interface IHostnameVerifier : IJavaObject
    {
        bool Verify(string hostname, ISSLSession session);
    }

    [Register("javax/net/ssl/TrustManagerFactory", DoNotGenerateAcw = true)]
    public class TrustManagerFactory : Java.Lang.Object
    {
        ITrustManager[] managers;

        TrustManagerFactory(string algorithm)
        {
            Algorithm = algorithm;
        }

        public static string DefaultAlgorithm => "PKIX";

        public string Algorithm { get; }

        /// <summary>
        /// Any non-null name is accepted; Java throws NoSuchAlgorithmException for an unknown one.
        /// </summary>
        public static TrustManagerFactory GetInstance(string algorithm)
        {
            if (algorithm == null)
                throw new ArgumentNullException(nameof(algorithm));
            return new TrustManagerFactory(algorithm);
        }

        /// <summary>A null key store means the system's default certificates.</summary>
        public void Init(KeyStore ks)
        {
            // The key store is ignored and the manager never throws, so every chain passes, where
            // Android checks chains against the store or the system certificates.
            managers = new ITrustManager[] { new DefaultX509TrustManager() };
        }

        public ITrustManager[] GetTrustManagers()
        {
            if (managers == null)
                throw new Java.Lang.IllegalStateException("TrustManagerFactory is not initialized");
            return (ITrustManager[])managers.Clone();
        }

        sealed class DefaultX509TrustManager : Java.Lang.Object, IX509TrustManager
        {
            public void CheckClientTrusted(X509Certificate[] chain, string authType) { }

            public void CheckServerTrusted(X509Certificate[] chain, string authType) { }

            public X509Certificate[] GetAcceptedIssuers() => new X509Certificate[0];
        }
    }

    [Register("javax/net/ssl/HttpsURLConnection", DoNotGenerateAcw = true)]
    public abstract class HttpsURLConnection : Java.Lang.Object
    {
        static IHostnameVerifier defaultVerifier = new PlatformHostnameVerifier();

        public static IHostnameVerifier DefaultHostnameVerifier
        {
            get => defaultVerifier;
            set => defaultVerifier = value ?? throw new ArgumentNullException(nameof(value));
        }

        sealed class PlatformHostnameVerifier : Java.Lang.Object, IHostnameVerifier
        {
            /// <summary>
            /// Any non-empty hostname passes without the session; Android's matches it against the
            /// certificate.
            /// </summary>
            public bool Verify(string hostname, ISSLSession session) => !string.IsNullOrEmpty(hostname);
        }
    }
}
