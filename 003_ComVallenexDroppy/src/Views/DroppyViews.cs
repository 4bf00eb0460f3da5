using System;
using Android.Runtime;

namespace Com.Vallenex.Droppy.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vallenex.droppy.views']/class[@name='DroppyMenuPopupView']"
	[global::Android.Runtime.Register ("com/vallenex/droppy/views/DroppyMenuPopupView", DoNotGenerateAcw=true)]
	public class DroppyMenuPopupView : global::Android.Widget.FrameLayout {

		/// <summary>
		/// The popup's root view. DroppyMenuPopup keeps it in a field; no member of it is bound.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vallenex/droppy/views/DroppyMenuPopupView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DroppyMenuPopupView); }
		}

		protected DroppyMenuPopupView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.vallenex.droppy.views']/class[@name='DroppyMenuContainerView']"
	[global::Android.Runtime.Register ("com/vallenex/droppy/views/DroppyMenuContainerView", DoNotGenerateAcw=true)]
	public class DroppyMenuContainerView : global::Android.Widget.FrameLayout {

		/// <summary>
		/// The view that holds the menu item views. DroppyMenuPopup keeps it in a field; no member
		/// of it is bound.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vallenex/droppy/views/DroppyMenuContainerView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DroppyMenuContainerView); }
		}

		protected DroppyMenuContainerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
