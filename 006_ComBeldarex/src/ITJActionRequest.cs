// Binding of the Java interface com/beldarex/TJActionRequest: the purchase or reward request
// handed to TJPlacementListener, which the listener completes or cancels. Java objects of it are
// wrapped by ITJActionRequestInvoker.
using System;
using Android.Runtime;

namespace Com.Beldarex {

	[global::Android.Runtime.Register ("com/beldarex/TJActionRequest", "", "Com.Beldarex.ITJActionRequestInvoker")]
	public interface ITJActionRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		string RequestId {
			[global::Android.Runtime.Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:Com.Beldarex.ITJActionRequestInvoker, Beldarex")] get;
		}

		string Token {
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:Com.Beldarex.ITJActionRequestInvoker, Beldarex")] get;
		}

		[global::Android.Runtime.Register ("cancelled", "()V", "GetCancelledHandler:Com.Beldarex.ITJActionRequestInvoker, Beldarex")]
		void Cancelled ();

		[global::Android.Runtime.Register ("completed", "()V", "GetCompletedHandler:Com.Beldarex.ITJActionRequestInvoker, Beldarex")]
		void Completed ();

	}
}
