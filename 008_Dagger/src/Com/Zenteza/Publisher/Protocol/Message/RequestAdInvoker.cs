/*
 * Wraps an existing Java RequestAd object, passed by JNI handle, as a concrete managed RequestAd.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Protocol.Message {
	[Register ("com/zenteza/publisher/protocol/message/RequestAd", DoNotGenerateAcw=true)]
	internal class RequestAdInvoker : RequestAd {

		public RequestAdInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		/// <summary>
		/// Gives this invoker type to the base binding as its threshold type.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (RequestAdInvoker); }
		}
	}
}
