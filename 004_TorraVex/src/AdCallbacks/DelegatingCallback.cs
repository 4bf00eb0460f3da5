/*
 * Adapts OkHttp and Java SSL interfaces for .NET code. DelegatingCallback turns OkHttp's two
 * callback methods into one Action that receives either a response or an exception.
 * TrustAllManager and AcceptAllHostnameVerifier pass every certificate and hostname check to the
 * platform's default implementations.
 */
using System;
using Android.Runtime;
using Java.Security;
using Java.Security.Cert;
using Javax.Net.Ssl;
using Square.OkHttp;

namespace AdCallbacks
{
	class DelegatingCallback : Java.Lang.Object, ICallback{

		#region ICallback implementation
		private Action<Response, Exception> _onCompletion;
		public DelegatingCallback(Action<Response, Exception> onCompletion)
		{
			_onCompletion = onCompletion;
		}

		/// <summary>
		/// A failure yields (null, a WebException carrying only the Java exception's message), and
		/// a response yields (response, null), so the action gets exactly one non-null argument;
		/// with a null action, both callbacks do nothing.
		/// </summary>
		public void OnFailure (Request p0, Java.IO.IOException p1)
		{
			if (_onCompletion != null) {
				_onCompletion(null, new System.Net.WebException(p1.Message));
			}
		}

		public void OnResponse (Response resp)
		{
			if(_onCompletion != null)
			{
				_onCompletion(resp, null);
			}
		}
		#endregion
	}

	 class TrustAllManager : Java.Lang.Object, ITrustManager, IX509TrustManager{

		readonly IX509TrustManager _defaultManager = CreateDefaultManager ();

		static IX509TrustManager CreateDefaultManager ()
		{
			// A null KeyStore makes the factory use the system's default trust store; the cast
			// assumes the first trust manager it returns is an X509 one.
			var factory = TrustManagerFactory.GetInstance (TrustManagerFactory.DefaultAlgorithm);
			factory.Init ((KeyStore)null);
			return factory.GetTrustManagers ()[0].JavaCast<IX509TrustManager> ();
		}

		#region IX509TrustManager implementation

		public void CheckClientTrusted (Java.Security.Cert.X509Certificate[] chain, string authType)
		{
			_defaultManager.CheckClientTrusted (chain, authType);
		}

		public void CheckServerTrusted (Java.Security.Cert.X509Certificate[] chain, string authType)
		{
			_defaultManager.CheckServerTrusted (chain, authType);
		}

		public Java.Security.Cert.X509Certificate[] GetAcceptedIssuers ()
		{
			return _defaultManager.GetAcceptedIssuers ();
		}

		#endregion
	}

	 class AcceptAllHostnameVerifier : Java.Lang.Object, IHostnameVerifier {
		#region IHostnameVerifier implementation

		public bool Verify (string hostname, ISSLSession session)
		{
			return HttpsURLConnection.DefaultHostnameVerifier.Verify (hostname, session);
		}

		#endregion
	}


}
