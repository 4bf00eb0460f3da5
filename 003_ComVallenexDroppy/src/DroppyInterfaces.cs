/*
 * Declares two Java interfaces of a dropdown menu library for C#, plus invoker classes through
 * which C# calls Java objects that implement them. The click callback takes a view and an int, and
 * a menu item renders a view from a context and sets whether it is clickable. Each interface's
 * Register attribute names its invoker and, per method, a connector, through which Java calls
 * reach a managed implementation via the invoker's static n_ callbacks. Each invoker checks the
 * handle at construction, holds a global reference to the object's runtime class for method
 * lookups, and releases it in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Vallenex.Droppy {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vallenex.droppy']/interface[@name='DroppyClickCallbackInterface']"
	[global::Android.Runtime.Register ("com/vallenex/droppy/DroppyClickCallbackInterface", "", "Com.Vallenex.Droppy.IDroppyClickCallbackInterfaceInvoker")]
	public interface IDroppyClickCallbackInterface : IJavaObject, IDisposable {

		/// <summary>
		/// Called with the clicked item's view and its id when a menu item is chosen.
		/// </summary>
		[Register ("call", "(Landroid/view/View;I)V", "GetCall_Landroid_view_View_IHandler:Com.Vallenex.Droppy.IDroppyClickCallbackInterfaceInvoker, Droppy")]
		void Call (global::Android.Views.View p0, int p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.vallenex.droppy']/interface[@name='DroppyMenuItemInterface']"
	[global::Android.Runtime.Register ("com/vallenex/droppy/DroppyMenuItemInterface", "", "Com.Vallenex.Droppy.IDroppyMenuItemInterfaceInvoker")]
	public interface IDroppyMenuItemInterface : IJavaObject, IDisposable {

		/// <summary>
		/// Builds the item's view; the popup calls it when it lays out its items.
		/// </summary>
		[Register ("render", "(Landroid/content/Context;)Landroid/view/View;", "GetRender_Landroid_content_Context_Handler:Com.Vallenex.Droppy.IDroppyMenuItemInterfaceInvoker, Droppy")]
		global::Android.Views.View Render (global::Android.Content.Context p0);

		/// <summary>
		/// The setter returns an item interface, so callers can chain further calls on the result.
		/// </summary>
		[Register ("setClickable", "(Z)Lcom/vallenex/droppy/DroppyMenuItemInterface;", "GetSetClickable_ZHandler:Com.Vallenex.Droppy.IDroppyMenuItemInterfaceInvoker, Droppy")]
		global::Com.Vallenex.Droppy.IDroppyMenuItemInterface SetClickable (bool p0);
	}

	/// <java-name>
	/// com/vallenex/droppy/DroppyClickCallbackInterface
	/// </java-name>
	[global::Android.Runtime.Register ("com/vallenex/droppy/DroppyClickCallbackInterface", DoNotGenerateAcw=true)]
	internal class IDroppyClickCallbackInterfaceInvoker : global::Java.Lang.Object, IDroppyClickCallbackInterface {

		/// <summary>
		/// The interface's own class, used only by Validate to check that a handle implements it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/vallenex/droppy/DroppyClickCallbackInterface");
		/// <summary>
		/// Global reference to the wrapped object's concrete class. Method IDs are looked up
		/// against it, which is why the ID fields below are per instance rather than static.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer when there is one; otherwise the runtime wraps the
		/// handle, which can construct this invoker.
		/// </summary>
		public static IDroppyClickCallbackInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDroppyClickCallbackInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a Java object that does not implement
		/// the interface fails with InvalidCastException before any wrapper takes its handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.vallenex.droppy.DroppyClickCallbackInterface"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted and zeroed before the base disposes the object handle;
		/// zeroing means a second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero) JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDroppyClickCallbackInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current JNI frame, and the local is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The threshold class is the object's actual class, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDroppyClickCallbackInterfaceInvoker); }
		}

		static Delegate cb_call_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetCall_Landroid_view_View_IHandler ()
		{
			if (cb_call_Landroid_view_View_I == null)
				cb_call_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Call_Landroid_view_View_I);
			return cb_call_Landroid_view_View_I;
		}

		/// <summary>
		/// Route for Java calling into a managed implementation. The receiver and the view are both
		/// wrapped without taking ownership, because JNI owns those references for the call.
		/// </summary>
		static void n_Call_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IDroppyClickCallbackInterface __this = global::Java.Lang.Object.GetObject<IDroppyClickCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Call (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance because it is resolved against this invoker's class_ref, which can differ
		/// from one wrapped object to the next.
		/// </summary>
		IntPtr id_call_Landroid_view_View_I;
		public unsafe void Call (global::Android.Views.View p0, int p1)
		{
			if (id_call_Landroid_view_View_I == IntPtr.Zero)
				id_call_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "call", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Always a virtual call, so the Java object's own implementation of call runs.
			JNIEnv.CallVoidMethod (Handle, id_call_Landroid_view_View_I, __args);
		}
	}

	/// <java-name>
	/// com/vallenex/droppy/DroppyMenuItemInterface
	/// </java-name>
	[global::Android.Runtime.Register ("com/vallenex/droppy/DroppyMenuItemInterface", DoNotGenerateAcw=true)]
	internal class IDroppyMenuItemInterfaceInvoker : global::Java.Lang.Object, IDroppyMenuItemInterface {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/vallenex/droppy/DroppyMenuItemInterface");
		IntPtr class_ref;

		public static IDroppyMenuItemInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDroppyMenuItemInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.vallenex.droppy.DroppyMenuItemInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero) JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDroppyMenuItemInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDroppyMenuItemInterfaceInvoker); }
		}

		static Delegate cb_render_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRender_Landroid_content_Context_Handler ()
		{
			if (cb_render_Landroid_content_Context_ == null)
				cb_render_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Render_Landroid_content_Context_);
			return cb_render_Landroid_content_Context_;
		}

		/// <summary>
		/// Same route as the click callback, but here a view is returned to Java.
		/// </summary>
		static IntPtr n_Render_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDroppyMenuItemInterface __this = global::Java.Lang.Object.GetObject<IDroppyMenuItemInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the returned view, or zero when
			// Render returns null.
			return JNIEnv.ToLocalJniHandle (__this.Render (p0));
		}
#pragma warning restore 0169

		IntPtr id_render_Landroid_content_Context_;
		public unsafe global::Android.Views.View Render (global::Android.Content.Context p0)
		{
			if (id_render_Landroid_content_Context_ == IntPtr.Zero)
				id_render_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "render", "(Landroid/content/Context;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef makes the wrapper take over the local reference the Java call
			// returned.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_render_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setClickable_Z;
#pragma warning disable 0169
		static Delegate GetSetClickable_ZHandler ()
		{
			if (cb_setClickable_Z == null)
				cb_setClickable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetClickable_Z);
			return cb_setClickable_Z;
		}

		/// <summary>
		/// The item returned by the managed SetClickable goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_SetClickable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IDroppyMenuItemInterface __this = global::Java.Lang.Object.GetObject<IDroppyMenuItemInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetClickable (p0));
		}
#pragma warning restore 0169

		IntPtr id_setClickable_Z;
		public unsafe global::Com.Vallenex.Droppy.IDroppyMenuItemInterface SetClickable (bool p0)
		{
			if (id_setClickable_Z == IntPtr.Zero)
				id_setClickable_Z = JNIEnv.GetMethodID (class_ref, "setClickable", "(Z)Lcom/vallenex/droppy/DroppyMenuItemInterface;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned item is wrapped through the interface, so an object without a managed
			// peer is wrapped by this invoker type.
			return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyMenuItemInterface> (JNIEnv.CallObjectMethod (Handle, id_setClickable_Z, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
