// Binding of the Java class com/unity3d/ads/android/webapp/AldeRaWebData and its nested Java enum
// AldeRaVideoPosition, the playback position IAldeRaVideoPlayerListener.OnEventPositionReached
// reports.
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp {
	[global::Android.Runtime.Register ("com/unity3d/ads/android/webapp/AldeRaWebData", DoNotGenerateAcw=true)]
	public class AldeRaWebData : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/webapp/AldeRaWebData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRaWebData); }
		}

		protected AldeRaWebData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/unity3d/ads/android/webapp/AldeRaWebData$AldeRaVideoPosition", DoNotGenerateAcw=true)]
		public sealed class AldeRaVideoPosition : global::Java.Lang.Enum {

			/// <summary>
			/// The nested Java enum has its own class handle; the '$' in the name marks the
			/// nesting.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/unity3d/ads/android/webapp/AldeRaWebData$AldeRaVideoPosition", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AldeRaVideoPosition); }
			}

			/// <summary>
			/// Enum values only come from Java, so only the runtime wraps them.
			/// </summary>
			internal AldeRaVideoPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
