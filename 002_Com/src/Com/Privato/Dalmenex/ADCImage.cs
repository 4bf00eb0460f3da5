/*
 * Binds a Java class with one exposed member, the static convertToMutable, which passes an Android
 * Bitmap to Java and returns the Bitmap it gets back. It has no public constructor.
 */
using System;
using Android.Runtime;

namespace Com.Privato.Dalmenex {
	[Register ("com/privato/dalmenex/ADCImage", DoNotGenerateAcw = true)]
	public class ADCImage : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privato/dalmenex/ADCImage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ADCImage); }
		}

		protected ADCImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_convertToMutable_Landroid_graphics_Bitmap_;
		[Register ("convertToMutable", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public static unsafe Android.Graphics.Bitmap ConvertToMutable (Android.Graphics.Bitmap p0)
		{
			// The method ID is looked up on the first call only and reused afterwards.
			if (id_convertToMutable_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_convertToMutable_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID (class_ref, "convertToMutable", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// TransferLocalRef gives the wrapper ownership of the returned local reference; a
				// null Java result becomes null.
				Android.Graphics.Bitmap __ret = Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod (class_ref, id_convertToMutable_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	}
}
