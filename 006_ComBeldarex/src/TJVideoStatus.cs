/*
 * Mirrors a Java class of video status codes as C# constants, with the same cached JNI class
 * lookup and parameterless constructor pattern used for other bound classes.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {

	/// <summary>
	/// Binds com/beldarex/TJVideoStatus. The constants below are compile-time copies of the Java
	/// static fields, so their values are fixed in this assembly when it is built.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJVideoStatus", DoNotGenerateAcw=true)]
	public class TJVideoStatus : global::Java.Lang.Object {
		/// <summary>
		/// Codes 1 to 3 are plain ints, so callers compare against them directly without any JNI
		/// call.
		/// </summary>
		[Android.Runtime.RegisterAttribute("STATUS_MEDIA_STORAGE_UNAVAILABLE")]
		public const int StatusMediaStorageUnavailable = 1;
		[Android.Runtime.RegisterAttribute("STATUS_NETWORK_ERROR_ON_INIT_VIDEOS")]
		public const int StatusNetworkErrorOnInitVideos = 2;
		[Android.Runtime.RegisterAttribute("STATUS_UNABLE_TO_PLAY_VIDEO")]
		public const int StatusUnableToPlayVideo = 3;
		/// <summary>
		/// Cached class handle, filled in by the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJVideoStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJVideoStatus); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper owns it.
		/// </summary>
		protected TJVideoStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='TJVideoStatus']/constructor[@name='TJVideoStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TJVideoStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses are created by runtime type so that their own Java class is used;
				// only the exact type uses the cached id_ctor.
				if (GetType () != typeof (TJVideoStatus)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[0]);
			} finally {
			}
		}

	}
}
