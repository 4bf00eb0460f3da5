/*
 * Binds a Java menu item class that implements the menu item interface and is built from an int.
 * C# can create it, subclass it and override Render, SetClickable and View. The constructor either
 * creates the Java class itself or creates the managed subclass's own Java type. Each overridable
 * member has a static n_ callback that Java reaches through its connector. The managed member
 * calls Java virtually for the exact type and nonvirtually for a subclass, so a base call runs the
 * Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Vallenex.Droppy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuCustomItem']"
	[global::Android.Runtime.Register ("com/vallenex/droppy/DroppyMenuCustomItem", DoNotGenerateAcw=true)]
	public class DroppyMenuCustomItem : global::Java.Lang.Object, global::Com.Vallenex.Droppy.IDroppyMenuItemInterface {

		/// <summary>
		/// A menu item whose view is inflated from a layout resource. Managed subclasses override
		/// Render to fill that view in.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vallenex/droppy/DroppyMenuCustomItem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DroppyMenuCustomItem); }
		}

		/// <summary>
		/// Wraps an existing Java item, for example when Java hands one back through SetClickable.
		/// </summary>
		protected DroppyMenuCustomItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the Java (int) constructor, used only when exactly DroppyMenuCustomItem is
		/// created.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuCustomItem']/constructor[@name='DroppyMenuCustomItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe DroppyMenuCustomItem (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java created the object and the managed constructor is only
			// attaching to it.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block releases nothing because the only argument is an int, which needs
			// no JNI reference.
			try {
				// The argument array is filled before the branch because both creation paths pass
				// the same int.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass (such as a selectable item) is created through its own Java
				// type so that the popup's render calls reach its override.
				if (GetType () != typeof (DroppyMenuCustomItem)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				// The Java object is allocated from the cached constructor, SetHandle takes over
				// its local reference, and FinishCreateInstance runs the constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// A class-level handler, separate from the invoker's, because Register on Render below
		/// names this class's connector.
		/// </summary>
		static Delegate cb_render_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRender_Landroid_content_Context_Handler ()
		{
			if (cb_render_Landroid_content_Context_ == null)
				cb_render_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Render_Landroid_content_Context_);
			return cb_render_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calling render on a managed subclass lands here and runs the C# override. The
		/// resulting view is turned into a local reference for Java, or zero when Render returns
		/// null.
		/// </summary>
		static IntPtr n_Render_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Vallenex.Droppy.DroppyMenuCustomItem __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuCustomItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Render (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Static, unlike the invoker's IDs, because class_ref here is always the same Java class.
		/// </summary>
		static IntPtr id_render_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuCustomItem']/method[@name='render' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("render", "(Landroid/content/Context;)Landroid/view/View;", "GetRender_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Views.View Render (global::Android.Content.Context p0)
		{
			if (id_render_Landroid_content_Context_ == IntPtr.Zero)
				id_render_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "render", "(Landroid/content/Context;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass calling base.Render gets the Java implementation (the inflated layout)
				// through the nonvirtual call, not its own override again.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_render_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "render", "(Landroid/content/Context;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setClickable_Z;
#pragma warning disable 0169
		static Delegate GetSetClickable_ZHandler ()
		{
			if (cb_setClickable_Z == null)
				cb_setClickable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetClickable_Z);
			return cb_setClickable_Z;
		}

		static IntPtr n_SetClickable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Vallenex.Droppy.DroppyMenuCustomItem __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuCustomItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetClickable (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The XPath names DroppyMenuItemAbstract because setClickable and getView are inherited
		/// from that Java superclass. GetMethodID on class_ref still finds them, since JNI method
		/// lookup searches superclasses.
		/// </summary>
		static IntPtr id_setClickable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuItemAbstract']/method[@name='setClickable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setClickable", "(Z)Lcom/vallenex/droppy/DroppyMenuItemInterface;", "GetSetClickable_ZHandler")]
		public virtual unsafe global::Com.Vallenex.Droppy.IDroppyMenuItemInterface SetClickable (bool p0)
		{
			if (id_setClickable_Z == IntPtr.Zero)
				id_setClickable_Z = JNIEnv.GetMethodID (class_ref, "setClickable", "(Z)Lcom/vallenex/droppy/DroppyMenuItemInterface;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a subclass the nonvirtual call runs the Java setClickable, so a base call
				// from an override does not come back through n_SetClickable.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyMenuItemInterface> (JNIEnv.CallObjectMethod (Handle, id_setClickable_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyMenuItemInterface> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClickable", "(Z)Lcom/vallenex/droppy/DroppyMenuItemInterface;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector target for the View getter, letting Java's getView() reach a managed override
		/// of View.
		/// </summary>
		static Delegate cb_getView;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// The receiver is wrapped without ownership and the View property's result is handed back
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuCustomItem __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuCustomItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		static IntPtr id_getView;
		/// <summary>
		/// The view the item rendered into its menu, the same view a click callback receives.
		/// </summary>
		public virtual global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuItemAbstract']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				// The getter looks up its ID lazily like the methods, and the ID is shared by all
				// instances through the static field.
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				// The exact type calls getView virtually. A subclass calls the Java getter
				// nonvirtually, so base.View from an override gets the Java value instead of
				// re-entering the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
