// Binding of the Java class com/zenteza/publisher/protocol/message/RequestAd: the base of the
// SDK's ad request messages. Java objects whose class has no binding of their own are wrapped by
// RequestAdInvoker.
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Protocol.Message {
	[global::Android.Runtime.Register ("com/zenteza/publisher/protocol/message/RequestAd", DoNotGenerateAcw=true)]
	public abstract class RequestAd : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/protocol/message/RequestAd", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestAd); }
		}

		protected RequestAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
