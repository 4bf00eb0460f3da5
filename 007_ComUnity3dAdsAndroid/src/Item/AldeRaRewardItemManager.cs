// Binding of the Java class com/unity3d/ads/android/item/AldeRaRewardItemManager: the reward
// items of an incentivised zone (AldeRaIncentivizedZone.ItemManager).
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Item {
	[global::Android.Runtime.Register ("com/unity3d/ads/android/item/AldeRaRewardItemManager", DoNotGenerateAcw=true)]
	public class AldeRaRewardItemManager : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/item/AldeRaRewardItemManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AldeRaRewardItemManager); }
		}

		/// <summary>
		/// Wraps the manager that Java hands back; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected AldeRaRewardItemManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
