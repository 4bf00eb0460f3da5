// Binding of the Java class com/beldarex/BeldarexCacheMap: the cached-asset table that
// BeldarexCache.CachedData answers.
using System;
using Android.Runtime;

namespace Com.Beldarex {
	[global::Android.Runtime.Register ("com/beldarex/BeldarexCacheMap", DoNotGenerateAcw=true)]
	public class BeldarexCacheMap : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/BeldarexCacheMap", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexCacheMap); }
		}

		/// <summary>
		/// Wraps a cache map that Java hands back; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected BeldarexCacheMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
