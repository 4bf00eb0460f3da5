/*
 * Exposes the Java DroppyMenuPopup class and its nested Builder and PopupViewContainer classes to
 * managed code over JNI. Each field property and method wrapper resolves its JNI ID once into a
 * static field, then reads, writes or calls through Handle. Each of the three types caches its own
 * class handle through its own class_ref. Managed calls dispatch virtually in Java when the object
 * is exactly the bound type, and nonvirtually to the Java implementation when a managed subclass
 * exists. Calls that Java makes on an overriding subclass enter through the static n_ callbacks,
 * whose delegates the Get...Handler methods named in each Register attribute create on demand. A
 * Builder is made from a Context and a View and configured through chained calls, and its Build
 * returns the DroppyMenuPopup that the Java side creates.
 */
using System;
using System.Collections;

using Android.Runtime;
using Java.Interop;

using Com.Vallenex.Droppy;

namespace Com.Vallenex.Droppy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']"
	[global::Android.Runtime.Register ("com/vallenex/droppy/DroppyMenuPopup", DoNotGenerateAcw=true)]
	public class DroppyMenuPopup : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the Java field "anchor". It is zero until the first get or set resolves
		/// it, and is then reused for the life of the process. If two threads race here, both only
		/// repeat the same lookup.
		/// </summary>
		static IntPtr anchor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='anchor']"
		[Register ("anchor")]
		protected global::Android.Views.View Anchor {
			// Reads the field as a JNI local reference. GetObject with TransferLocalRef takes
			// ownership of that reference and returns the managed peer, or null when the Java
			// field is null.
			get {
				// The descriptor "Landroid/view/View;" must match the Java field's declared type
				// exactly, or the lookup fails.
				if (anchor_jfieldId == IntPtr.Zero)
					anchor_jfieldId = JNIEnv.GetFieldID (class_ref, "anchor", "Landroid/view/View;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, anchor_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			// Writes the Java field directly, so Java code that reads "anchor" sees the new view
			// at once.
			set {
				if (anchor_jfieldId == IntPtr.Zero)
					anchor_jfieldId = JNIEnv.GetFieldID (class_ref, "anchor", "Landroid/view/View;");
				// Makes a temporary local reference for the value so that SetField receives a raw
				// JNI handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, anchor_jfieldId, native_value);
				} finally {
					// Releases the temporary reference in finally, so it is freed even when
					// SetField throws. The Java field holds its own reference, so the view stays
					// reachable after this release. Without the release, local references would
					// build up for as long as the current native frame lasts.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "droppyClickCallbackInterface", cached in the same lazy way as the other
		/// field IDs.
		/// </summary>
		static IntPtr droppyClickCallbackInterface_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='droppyClickCallbackInterface']"
		[Register ("droppyClickCallbackInterface")]
		protected global::Com.Vallenex.Droppy.IDroppyClickCallbackInterface DroppyClickCallbackInterface {
			// Returns the callback typed as the managed interface. GetObject resolves the Java
			// object behind the field to a managed object that implements
			// IDroppyClickCallbackInterface.
			get {
				if (droppyClickCallbackInterface_jfieldId == IntPtr.Zero)
					droppyClickCallbackInterface_jfieldId = JNIEnv.GetFieldID (class_ref, "droppyClickCallbackInterface", "Lcom/vallenex/droppy/DroppyClickCallbackInterface;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, droppyClickCallbackInterface_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyClickCallbackInterface> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			// Assigning stores the callback in the Java object's field. The same reference-release
			// pattern as the other object setters applies.
			set {
				if (droppyClickCallbackInterface_jfieldId == IntPtr.Zero)
					droppyClickCallbackInterface_jfieldId = JNIEnv.GetFieldID (class_ref, "droppyClickCallbackInterface", "Lcom/vallenex/droppy/DroppyClickCallbackInterface;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, droppyClickCallbackInterface_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "droppyMenuContainer". Its descriptor names the Java class
		/// com/vallenex/droppy/views/DroppyMenuContainerView.
		/// </summary>
		static IntPtr droppyMenuContainer_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='droppyMenuContainer']"
		[Register ("droppyMenuContainer")]
		protected global::Com.Vallenex.Droppy.Views.DroppyMenuContainerView DroppyMenuContainer {
			// Each read creates a new local reference and hands it straight to GetObject, so
			// callers never manage JNI references themselves.
			get {
				if (droppyMenuContainer_jfieldId == IntPtr.Zero)
					droppyMenuContainer_jfieldId = JNIEnv.GetFieldID (class_ref, "droppyMenuContainer", "Lcom/vallenex/droppy/views/DroppyMenuContainerView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, droppyMenuContainer_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.Views.DroppyMenuContainerView> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (droppyMenuContainer_jfieldId == IntPtr.Zero)
					droppyMenuContainer_jfieldId = JNIEnv.GetFieldID (class_ref, "droppyMenuContainer", "Lcom/vallenex/droppy/views/DroppyMenuContainerView;");
				// Converting the value and then freeing it in finally keeps the setter's net
				// effect on the local reference table at zero.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, droppyMenuContainer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "mContentView", resolved against this class's own class_ref.
		/// </summary>
		static IntPtr mContentView_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='mContentView']"
		[Register ("mContentView")]
		protected global::Android.Views.View MContentView {
			// Returns the Java View stored in mContentView. A null field gives null.
			get {
				if (mContentView_jfieldId == IntPtr.Zero)
					mContentView_jfieldId = JNIEnv.GetFieldID (class_ref, "mContentView", "Landroid/view/View;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mContentView_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mContentView_jfieldId == IntPtr.Zero)
					mContentView_jfieldId = JNIEnv.GetFieldID (class_ref, "mContentView", "Landroid/view/View;");
				// Converts the value to a local reference for SetField, and the finally block
				// below frees it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mContentView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "mContext", whose descriptor is android.content.Context.
		/// </summary>
		static IntPtr mContext_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='mContext']"
		[Register ("mContext")]
		protected global::Android.Content.Context MContext {
			// Wraps the stored Context. A null field maps to null.
			get {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mContext_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// Temporary local reference for the Context, freed in the finally block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field "mPopupHeight"; the descriptor "I" is JNI's code for int.
		/// </summary>
		static IntPtr mPopupHeight_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='mPopupHeight']"
		[Register ("mPopupHeight")]
		protected int MPopupHeight {
			// GetIntField returns the primitive directly, with no reference to wrap or release.
			get {
				if (mPopupHeight_jfieldId == IntPtr.Zero)
					mPopupHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "mPopupHeight", "I");
				return JNIEnv.GetIntField (Handle, mPopupHeight_jfieldId);
			} 
			// The int is passed by value, so this setter has nothing to release and its finally
			// block is empty.
			set {
				if (mPopupHeight_jfieldId == IntPtr.Zero)
					mPopupHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "mPopupHeight", "I");
				try {
					JNIEnv.SetField (Handle, mPopupHeight_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for "mPopupView", typed as the Java class DroppyMenuPopupView.
		/// </summary>
		static IntPtr mPopupView_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='mPopupView']"
		[Register ("mPopupView")]
		protected global::Com.Vallenex.Droppy.Views.DroppyMenuPopupView MPopupView {
			// Returns the managed peer of the DroppyMenuPopupView held in mPopupView.
			get {
				if (mPopupView_jfieldId == IntPtr.Zero)
					mPopupView_jfieldId = JNIEnv.GetFieldID (class_ref, "mPopupView", "Lcom/vallenex/droppy/views/DroppyMenuPopupView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mPopupView_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.Views.DroppyMenuPopupView> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mPopupView_jfieldId == IntPtr.Zero)
					mPopupView_jfieldId = JNIEnv.GetFieldID (class_ref, "mPopupView", "Lcom/vallenex/droppy/views/DroppyMenuPopupView;");
				// Local reference for the new view. The field keeps the object alive after the
				// finally block deletes this reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mPopupView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field "mPopupWidth".
		/// </summary>
		static IntPtr mPopupWidth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='mPopupWidth']"
		[Register ("mPopupWidth")]
		protected int MPopupWidth {
			// Reads the width straight from the Java object on every access; nothing is cached on
			// the managed side.
			get {
				if (mPopupWidth_jfieldId == IntPtr.Zero)
					mPopupWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "mPopupWidth", "I");
				return JNIEnv.GetIntField (Handle, mPopupWidth_jfieldId);
			} 
			// Writes the int through SetField without creating any JNI reference.
			set {
				if (mPopupWidth_jfieldId == IntPtr.Zero)
					mPopupWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "mPopupWidth", "I");
				try {
					JNIEnv.SetField (Handle, mPopupWidth_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for "menuItems". The descriptor is the java.util.List interface, not a concrete
		/// list class.
		/// </summary>
		static IntPtr menuItems_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='menuItems']"
		[Register ("menuItems")]
		protected IList MenuItems {
			// JavaList.FromJniHandle wraps the Java list as a non-generic IList. Reads and writes
			// on the result go to that Java list, not to a managed copy.
			get {
				if (menuItems_jfieldId == IntPtr.Zero)
					menuItems_jfieldId = JNIEnv.GetFieldID (class_ref, "menuItems", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, menuItems_jfieldId);
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (menuItems_jfieldId == IntPtr.Zero)
					menuItems_jfieldId = JNIEnv.GetFieldID (class_ref, "menuItems", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle turns the managed IList into a local JNI handle for a
				// java.util.List, which is released in finally like the other object setters.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, menuItems_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for "modalWindow", a FrameLayout on the Java side.
		/// </summary>
		static IntPtr modalWindow_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='modalWindow']"
		[Register ("modalWindow")]
		protected global::Android.Widget.FrameLayout ModalWindow {
			// Returns the FrameLayout stored in modalWindow, or null when the field is unset.
			get {
				if (modalWindow_jfieldId == IntPtr.Zero)
					modalWindow_jfieldId = JNIEnv.GetFieldID (class_ref, "modalWindow", "Landroid/widget/FrameLayout;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, modalWindow_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (modalWindow_jfieldId == IntPtr.Zero)
					modalWindow_jfieldId = JNIEnv.GetFieldID (class_ref, "modalWindow", "Landroid/widget/FrameLayout;");
				// Local reference for the FrameLayout, released in finally after the field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, modalWindow_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field "popupMenuLayoutResourceId".
		/// </summary>
		static IntPtr popupMenuLayoutResourceId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/field[@name='popupMenuLayoutResourceId']"
		[Register ("popupMenuLayoutResourceId")]
		protected int PopupMenuLayoutResourceId {
			// Returns the stored int unchanged. Reading it causes no lookup beyond the first
			// field-ID resolution.
			get {
				if (popupMenuLayoutResourceId_jfieldId == IntPtr.Zero)
					popupMenuLayoutResourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "popupMenuLayoutResourceId", "I");
				return JNIEnv.GetIntField (Handle, popupMenuLayoutResourceId_jfieldId);
			} 
			// Sets the int field. As with the other primitive fields, there is no reference to
			// clean up.
			set {
				if (popupMenuLayoutResourceId_jfieldId == IntPtr.Zero)
					popupMenuLayoutResourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "popupMenuLayoutResourceId", "I");
				try {
					JNIEnv.SetField (Handle, popupMenuLayoutResourceId_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache slot for this class's JNI class handle. The new modifier hides the member of the
		/// same name in Java.Lang.Object, so this type keeps its own slot.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class goes through here. FindClass returns the
		/// handle cached in java_class_handle and resolves the class only while that cache is still
		/// zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vallenex/droppy/DroppyMenuPopup", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose implementations the nonvirtual branches call. It stays DroppyMenuPopup
		/// even for managed subclasses that do not override it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method wrapper. A match means no managed subclass is
		/// involved, so a plain virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DroppyMenuPopup); }
		}

		/// <summary>
		/// Used when wrapping a Java instance that already exists. The transfer value says whether
		/// this peer takes over the given reference. Because this is the only constructor, managed
		/// code gets instances from Java, for example from Builder.Build.
		/// </summary>
		protected DroppyMenuPopup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed path of getAnchorCoordinates. It is held in a static
		/// field so it stays reachable while native code may still call it.
		/// </summary>
		static Delegate cb_getAnchorCoordinates;
		static IntPtr id_getAnchorCoordinates;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute below. It is invoked when native
		/// methods are registered for a managed subclass. CreateDelegate wraps
		/// n_GetAnchorCoordinates so that managed exceptions are passed back to Java rather than
		/// crossing the JNI boundary.
		/// </summary>
		static Delegate GetGetAnchorCoordinatesHandler ()
		{
			if (cb_getAnchorCoordinates == null)
				cb_getAnchorCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnchorCoordinates);
			return cb_getAnchorCoordinates;
		}

		/// <summary>
		/// Entry point when Java calls getAnchorCoordinates on an object whose managed subclass
		/// overrides AnchorCoordinates. DoNotTransfer is used because JNI still owns native__this.
		/// The returned Point becomes a new local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAnchorCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnchorCoordinates);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java getter getAnchorCoordinates to a property. Each get wraps the Point that
		/// Java returns.
		/// </summary>
		protected virtual global::Android.Graphics.Point AnchorCoordinates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='getAnchorCoordinates' and count(parameter)=0]"
			[Register ("getAnchorCoordinates", "()Landroid/graphics/Point;", "GetGetAnchorCoordinatesHandler")]
			get {
				// The method ID is cached only for the exact-type branch. The nonvirtual branch
				// below resolves its ID again on each call.
				if (id_getAnchorCoordinates == IntPtr.Zero)
					id_getAnchorCoordinates = JNIEnv.GetMethodID (class_ref, "getAnchorCoordinates", "()Landroid/graphics/Point;");
			// Example: class MyPopup derives from DroppyMenuPopup, overrides AnchorCoordinates and
			// calls base.AnchorCoordinates. GetType() is MyPopup, not DroppyMenuPopup, so the
			// nonvirtual call runs the Java implementation of DroppyMenuPopup. A virtual call
			// would reach the Java subclass's override, which forwards back into MyPopup's
			// override and so would recurse without end.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallObjectMethod  (Handle, id_getAnchorCoordinates), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnchorCoordinates", "()Landroid/graphics/Point;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID for the boolean getter isTranslucentStatusBar, whose descriptor
		/// is "()Z".
		/// </summary>
		static Delegate cb_isTranslucentStatusBar;
		static IntPtr id_isTranslucentStatusBar;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate only on first use and reuses it after that.
		/// </summary>
		static Delegate GetIsTranslucentStatusBarHandler ()
		{
			if (cb_isTranslucentStatusBar == null)
				cb_isTranslucentStatusBar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTranslucentStatusBar);
			return cb_isTranslucentStatusBar;
		}

		/// <summary>
		/// A bool return needs no JNI reference conversion, so the override's value is returned to
		/// Java directly.
		/// </summary>
		static bool n_IsTranslucentStatusBar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTranslucentStatusBar;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual property that mirrors isTranslucentStatusBar. A managed subclass can
		/// override it, and Java calls then reach that override through n_IsTranslucentStatusBar.
		/// </summary>
		protected virtual bool IsTranslucentStatusBar {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='isTranslucentStatusBar' and count(parameter)=0]"
			[Register ("isTranslucentStatusBar", "()Z", "GetIsTranslucentStatusBarHandler")]
			get {
				if (id_isTranslucentStatusBar == IntPtr.Zero)
					id_isTranslucentStatusBar = JNIEnv.GetMethodID (class_ref, "isTranslucentStatusBar", "()Z");
			// Picks the JNI call style: CallBooleanMethod dispatches virtually for the exact type,
			// while CallNonvirtualBooleanMethod runs DroppyMenuPopup's own Java method for
			// subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isTranslucentStatusBar);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTranslucentStatusBar", "()Z"));
			}
		}

		/// <summary>
		/// Delegate and method ID for getMenuView.
		/// </summary>
		static Delegate cb_getMenuView;
		static IntPtr id_getMenuView;
		#pragma warning disable 0169
		static Delegate GetGetMenuViewHandler ()
		{
			if (cb_getMenuView == null)
				cb_getMenuView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMenuView);
			return cb_getMenuView;
		}

		/// <summary>
		/// Converts the View returned by the managed MenuView into a local reference for Java. A
		/// null View becomes a null reference.
		/// </summary>
		static IntPtr n_GetMenuView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MenuView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike most members here, this getter is public. It returns whatever View the Java
		/// getMenuView gives, wrapped as an Android.Views.View.
		/// </summary>
		public virtual global::Android.Views.View MenuView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='getMenuView' and count(parameter)=0]"
			[Register ("getMenuView", "()Landroid/view/View;", "GetGetMenuViewHandler")]
			get {
				// The ID is resolved against class_ref, so it refers to DroppyMenuPopup's
				// declaration of getMenuView even when called on a subclass.
				if (id_getMenuView == IntPtr.Zero)
					id_getMenuView = JNIEnv.GetMethodID (class_ref, "getMenuView", "()Landroid/view/View;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getMenuView), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMenuView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID for getScreenSize, which returns an android.graphics.Point.
		/// </summary>
		static Delegate cb_getScreenSize;
		static IntPtr id_getScreenSize;
		#pragma warning disable 0169
		static Delegate GetGetScreenSizeHandler ()
		{
			if (cb_getScreenSize == null)
				cb_getScreenSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScreenSize);
			return cb_getScreenSize;
		}

		/// <summary>
		/// Same shape as n_GetAnchorCoordinates: it looks up the managed peer, reads the override
		/// and hands Java a new local reference to the Point.
		/// </summary>
		static IntPtr n_GetScreenSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScreenSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual property over getScreenSize. Each get creates a Point wrapper for the
		/// object that Java returns.
		/// </summary>
		protected virtual global::Android.Graphics.Point ScreenSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='getScreenSize' and count(parameter)=0]"
			[Register ("getScreenSize", "()Landroid/graphics/Point;", "GetGetScreenSizeHandler")]
			get {
				if (id_getScreenSize == IntPtr.Zero)
					id_getScreenSize = JNIEnv.GetMethodID (class_ref, "getScreenSize", "()Landroid/graphics/Point;");
			// Uses the same threshold test as every instance wrapper in this class.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallObjectMethod  (Handle, id_getScreenSize), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenSize", "()Landroid/graphics/Point;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID for the int getter getStatusBarHeight, whose descriptor is "()I".
		/// </summary>
		static Delegate cb_getStatusBarHeight;
		static IntPtr id_getStatusBarHeight;
		#pragma warning disable 0169
		static Delegate GetGetStatusBarHeightHandler ()
		{
			if (cb_getStatusBarHeight == null)
				cb_getStatusBarHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusBarHeight);
			return cb_getStatusBarHeight;
		}

		/// <summary>
		/// Returns the override's int straight to Java with no marshalling beyond the primitive
		/// itself.
		/// </summary>
		static int n_GetStatusBarHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusBarHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual property for getStatusBarHeight. Its value comes from the Java method,
		/// not from any managed field.
		/// </summary>
		protected virtual int StatusBarHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='getStatusBarHeight' and count(parameter)=0]"
			[Register ("getStatusBarHeight", "()I", "GetGetStatusBarHeightHandler")]
			get {
				if (id_getStatusBarHeight == IntPtr.Zero)
					id_getStatusBarHeight = JNIEnv.GetMethodID (class_ref, "getStatusBarHeight", "()I");
			// CallIntMethod or CallNonvirtualIntMethod returns the Java int unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getStatusBarHeight);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusBarHeight", "()I"));
			}
		}

		static Delegate cb_addMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I;
		static IntPtr id_addMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I;
		#pragma warning disable 0169
		static Delegate GetAddMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_IHandler ()
		{
			if (cb_addMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I == null)
				cb_addMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr, System.Int32>) n_AddMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I);
			return cb_addMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I;
		}

		/// <summary>
		/// Wraps both the popup and the item with DoNotTransfer because Java owns those references
		/// for the duration of the call. The int arrives by value.
		/// </summary>
		static void n_AddMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, int p1)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Vallenex.Droppy.IDroppyMenuItemInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyMenuItemInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddMenuItemView (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='addMenuItemView' and count(parameter)=2 and parameter[1][@type='com.vallenex.droppy.DroppyMenuItemInterface'] and parameter[2][@type='int']]"
		[Register ("addMenuItemView", "(Lcom/vallenex/droppy/DroppyMenuItemInterface;I)V", "GetAddMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_IHandler")]
		protected virtual unsafe void AddMenuItemView (global::Com.Vallenex.Droppy.IDroppyMenuItemInterface p0, int p1)
		{
			// Resolves addMenuItemView with its full descriptor, which selects exactly the
			// (DroppyMenuItemInterface, int) overload in Java.
			if (id_addMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I == IntPtr.Zero)
				id_addMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I = JNIEnv.GetMethodID (class_ref, "addMenuItemView", "(Lcom/vallenex/droppy/DroppyMenuItemInterface;I)V");
			try {
				// The argument array lives on the stack only for this call. Its length and order
				// must follow the signature "(Lcom/vallenex/droppy/DroppyMenuItemInterface;I)V":
				// the item goes in slot 0 and the int in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Both branches pass the same __args array; only the dispatch differs, virtual for
				// the exact type and nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addMenuItemView_Lcom_vallenex_droppy_DroppyMenuItemInterface_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMenuItemView", "(Lcom/vallenex/droppy/DroppyMenuItemInterface;I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID for the parameterless void method addModal.
		/// </summary>
		static Delegate cb_addModal;
		static IntPtr id_addModal;
		#pragma warning disable 0169
		static Delegate GetAddModalHandler ()
		{
			if (cb_addModal == null)
				cb_addModal = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddModal);
			return cb_addModal;
		}

		/// <summary>
		/// Forwards a Java call of addModal to the managed AddModal, which may be a subclass
		/// override.
		/// </summary>
		static void n_AddModal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddModal ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='addModal' and count(parameter)=0]"
		[Register ("addModal", "()V", "GetAddModalHandler")]
		protected virtual void AddModal ()
		{
			// The descriptor "()V" means no parameters and a void return.
			if (id_addModal == IntPtr.Zero)
				id_addModal = JNIEnv.GetMethodID (class_ref, "addModal", "()V");
			try {
				// No argument array is needed for a call with no parameters, so the call passes
				// only the handle and the method ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addModal);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addModal", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID for adjustDropDownPosition. In the descriptor,
		/// FrameLayout$LayoutParams uses the JNI binary name with "$" for the nested Java class,
		/// unlike the dotted form in the metadata path.
		/// </summary>
		static Delegate cb_adjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II;
		static IntPtr id_adjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II;
		#pragma warning disable 0169
		static Delegate GetAdjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_IIHandler ()
		{
			if (cb_adjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II == null)
				cb_adjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr, System.Int32, System.Int32>) n_AdjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II);
			return cb_adjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II;
		}

		/// <summary>
		/// Wraps the LayoutParams argument and passes the two ints through as they are, in the
		/// order of the Java signature.
		/// </summary>
		static void n_AdjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, int p1, int p2)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.FrameLayout.LayoutParams p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout.LayoutParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdjustDropDownPosition (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='adjustDropDownPosition' and count(parameter)=3 and parameter[1][@type='android.widget.FrameLayout.LayoutParams'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("adjustDropDownPosition", "(Landroid/widget/FrameLayout$LayoutParams;II)V", "GetAdjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_IIHandler")]
		protected virtual unsafe void AdjustDropDownPosition (global::Android.Widget.FrameLayout.LayoutParams p0, int p1, int p2)
		{
			// The descriptor "(Landroid/widget/FrameLayout$LayoutParams;II)V" must list the
			// arguments in the same order as the slots filled below.
			if (id_adjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II == IntPtr.Zero)
				id_adjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II = JNIEnv.GetMethodID (class_ref, "adjustDropDownPosition", "(Landroid/widget/FrameLayout$LayoutParams;II)V");
			try {
				// Three slots: LayoutParams in slot 0, then the two ints in slots 1 and 2,
				// matching the descriptor's order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_adjustDropDownPosition_Landroid_widget_FrameLayout_LayoutParams_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "adjustDropDownPosition", "(Landroid/widget/FrameLayout$LayoutParams;II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID for callOnClick, which takes a View and an int.
		/// </summary>
		static Delegate cb_callOnClick_Landroid_view_View_I;
		static IntPtr id_callOnClick_Landroid_view_View_I;
		#pragma warning disable 0169
		static Delegate GetCallOnClick_Landroid_view_View_IHandler ()
		{
			if (cb_callOnClick_Landroid_view_View_I == null)
				cb_callOnClick_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<System.IntPtr, System.IntPtr, System.IntPtr, System.Int32>) n_CallOnClick_Landroid_view_View_I);
			return cb_callOnClick_Landroid_view_View_I;
		}

		/// <summary>
		/// Wraps the clicked View with DoNotTransfer and forwards it, together with the int, to the
		/// managed CallOnClick.
		/// </summary>
		static void n_CallOnClick_Landroid_view_View_I (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, int p1)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CallOnClick (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='callOnClick' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("callOnClick", "(Landroid/view/View;I)V", "GetCallOnClick_Landroid_view_View_IHandler")]
		protected virtual unsafe void CallOnClick (global::Android.Views.View p0, int p1)
		{
			// Resolves callOnClick by its full descriptor, so an overload with other parameters
			// would not match.
			if (id_callOnClick_Landroid_view_View_I == IntPtr.Zero)
				id_callOnClick_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "callOnClick", "(Landroid/view/View;I)V");
			try {
				// Slot 0 holds the View's handle and slot 1 the int. Swapping them would not match
				// the "(Landroid/view/View;I)V" descriptor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_callOnClick_Landroid_view_View_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callOnClick", "(Landroid/view/View;I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID for detachPopupView.
		/// </summary>
		static Delegate cb_detachPopupView;
		static IntPtr id_detachPopupView;
		#pragma warning disable 0169
		static Delegate GetDetachPopupViewHandler ()
		{
			if (cb_detachPopupView == null)
				cb_detachPopupView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DetachPopupView);
			return cb_detachPopupView;
		}

		/// <summary>
		/// Forwards Java's detachPopupView call to the managed DetachPopupView.
		/// </summary>
		static void n_DetachPopupView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DetachPopupView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='detachPopupView' and count(parameter)=0]"
		[Register ("detachPopupView", "()V", "GetDetachPopupViewHandler")]
		protected virtual void DetachPopupView ()
		{
			// Protected virtual method: a subclass override replaces what Java runs, and the
			// override can still reach the Java version through base.
			if (id_detachPopupView == IntPtr.Zero)
				id_detachPopupView = JNIEnv.GetMethodID (class_ref, "detachPopupView", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_detachPopupView);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detachPopupView", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID for dismiss, one of the public entry points.
		/// </summary>
		static Delegate cb_dismiss;
		static IntPtr id_dismiss;
		#pragma warning disable 0169
		static Delegate GetDismissHandler ()
		{
			if (cb_dismiss == null)
				cb_dismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dismiss);
			return cb_dismiss;
		}

		/// <summary>
		/// Lets a managed subclass's Dismiss override run when Java code calls dismiss.
		/// </summary>
		static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dismiss ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='dismiss' and count(parameter)=0]"
		[Register ("dismiss", "()V", "GetDismissHandler")]
		public virtual void Dismiss ()
		{
			// Public and virtual. Calling it on the exact type lets Java's own virtual dispatch
			// choose the implementation.
			if (id_dismiss == IntPtr.Zero)
				id_dismiss = JNIEnv.GetMethodID (class_ref, "dismiss", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dismiss);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismiss", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// A static method has no connector in its Register attribute and no cb_ delegate, because
		/// it cannot be overridden and Java never calls back into managed code for it.
		/// </summary>
		static IntPtr id_getActivity_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='getActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getActivity", "(Landroid/content/Context;)Landroid/app/Activity;", "")]
		protected static unsafe global::Android.App.Activity GetActivity (global::Android.Content.Context p0)
		{
			// GetStaticMethodID is needed here because instance method IDs do not apply to static
			// methods.
			if (id_getActivity_Landroid_content_Context_ == IntPtr.Zero)
				id_getActivity_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getActivity", "(Landroid/content/Context;)Landroid/app/Activity;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Invokes the static method on class_ref with no instance and no threshold check.
				// The returned local reference is handed to GetObject, which returns an Activity
				// wrapper, or null when Java returns null.
				global::Android.App.Activity __ret = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getActivity_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID for getMenuItemById, whose descriptor takes an int and returns a
		/// DroppyMenuItemInterface.
		/// </summary>
		static Delegate cb_getMenuItemById_I;
		static IntPtr id_getMenuItemById_I;
		#pragma warning disable 0169
		static Delegate GetGetMenuItemById_IHandler ()
		{
			if (cb_getMenuItemById_I == null)
				cb_getMenuItemById_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMenuItemById_I);
			return cb_getMenuItemById_I;
		}

		/// <summary>
		/// Converts the item returned by the managed override into a local reference that Java
		/// receives.
		/// </summary>
		static IntPtr n_GetMenuItemById_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMenuItemById (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='getMenuItemById' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMenuItemById", "(I)Lcom/vallenex/droppy/DroppyMenuItemInterface;", "GetGetMenuItemById_IHandler")]
		public virtual unsafe global::Com.Vallenex.Droppy.IDroppyMenuItemInterface GetMenuItemById (int p0)
		{
			// The ID encodes both the int parameter and the interface return type.
			if (id_getMenuItemById_I == IntPtr.Zero)
				id_getMenuItemById_I = JNIEnv.GetMethodID (class_ref, "getMenuItemById", "(I)Lcom/vallenex/droppy/DroppyMenuItemInterface;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The result is typed as IDroppyMenuItemInterface, so GetObject returns a managed
				// object implementing that interface for the Java item, or null when Java returns
				// null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyMenuItemInterface> (JNIEnv.CallObjectMethod  (Handle, id_getMenuItemById_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyMenuItemInterface> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMenuItemById", "(I)Lcom/vallenex/droppy/DroppyMenuItemInterface;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID for the parameterless render. The boolean overload has its own
		/// pair with a _Z suffix.
		/// </summary>
		static Delegate cb_render;
		static IntPtr id_render;
		#pragma warning disable 0169
		static Delegate GetRenderHandler ()
		{
			if (cb_render == null)
				cb_render = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Render);
			return cb_render;
		}

		/// <summary>
		/// Forwards a Java render() call to the parameterless managed Render.
		/// </summary>
		static void n_Render (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Render ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='render' and count(parameter)=0]"
		[Register ("render", "()V", "GetRenderHandler")]
		protected virtual void Render ()
		{
			// The descriptor "()V" selects the parameterless overload; the other overload is
			// "(Z)V".
			if (id_render == IntPtr.Zero)
				id_render = JNIEnv.GetMethodID (class_ref, "render", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_render);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "render", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Separate delegate and ID for render(boolean). Java tells the overloads apart only by
		/// descriptor, so each one needs its own registration and cached ID.
		/// </summary>
		static Delegate cb_render_Z;
		static IntPtr id_render_Z;
		#pragma warning disable 0169
		static Delegate GetRender_ZHandler ()
		{
			if (cb_render_Z == null)
				cb_render_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Render_Z);
			return cb_render_Z;
		}

		/// <summary>
		/// JNI passes the boolean by value, and it is forwarded directly to Render(bool).
		/// </summary>
		static void n_Render_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Render (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='render' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("render", "(Z)V", "GetRender_ZHandler")]
		protected virtual unsafe void Render (bool p0)
		{
			// Resolves the "(Z)V" overload. Reusing id_render here would call the parameterless
			// method with a stray argument.
			if (id_render_Z == IntPtr.Zero)
				id_render_Z = JNIEnv.GetMethodID (class_ref, "render", "(Z)V");
			try {
				// One slot holding the boolean as a JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_render_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "render", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate and method ID for show.
		/// </summary>
		static Delegate cb_show;
		static IntPtr id_show;
		#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Lets a managed override of Show run when Java code calls show.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Vallenex.Droppy.DroppyMenuPopup __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual void Show ()
		{
			// Public entry point that calls Java's show on this popup's Handle.
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']"
		[global::Android.Runtime.Register ("com/vallenex/droppy/DroppyMenuPopup$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Field ID for the Builder's "callbackInterface". Inside Builder, class_ref refers to
			/// Builder's own class, so the ID is resolved against the nested Java class and not the
			/// outer one.
			/// </summary>
			static IntPtr callbackInterface_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/field[@name='callbackInterface']"
			[Register ("callbackInterface")]
			protected global::Com.Vallenex.Droppy.IDroppyClickCallbackInterface CallbackInterface {
				// Wraps the Java callback stored on the Builder as the managed interface type.
				get {
					if (callbackInterface_jfieldId == IntPtr.Zero)
						callbackInterface_jfieldId = JNIEnv.GetFieldID (class_ref, "callbackInterface", "Lcom/vallenex/droppy/DroppyClickCallbackInterface;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, callbackInterface_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyClickCallbackInterface> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (callbackInterface_jfieldId == IntPtr.Zero)
						callbackInterface_jfieldId = JNIEnv.GetFieldID (class_ref, "callbackInterface", "Lcom/vallenex/droppy/DroppyClickCallbackInterface;");
					// Temporary local reference for the callback, released in the finally block
					// once the field holds the object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callbackInterface_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the Builder's "ctx" field, typed as android.content.Context.
			/// </summary>
			static IntPtr ctx_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/field[@name='ctx']"
			[Register ("ctx")]
			protected global::Android.Content.Context Ctx {
				// Returns the Context stored on the Builder, or null when the Java field is unset.
				get {
					if (ctx_jfieldId == IntPtr.Zero)
						ctx_jfieldId = JNIEnv.GetFieldID (class_ref, "ctx", "Landroid/content/Context;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, ctx_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (ctx_jfieldId == IntPtr.Zero)
						ctx_jfieldId = JNIEnv.GetFieldID (class_ref, "ctx", "Landroid/content/Context;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, ctx_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Separate from the outer class's menuItems_jfieldId. Field IDs belong to the class
			/// that declares the field, so the Builder's list needs its own ID.
			/// </summary>
			static IntPtr menuItems_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/field[@name='menuItems']"
			[Register ("menuItems")]
			protected IList MenuItems {
				// Wraps the Builder's java.util.List as an IList that reads and writes the Java
				// list.
				get {
					if (menuItems_jfieldId == IntPtr.Zero)
						menuItems_jfieldId = JNIEnv.GetFieldID (class_ref, "menuItems", "Ljava/util/List;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, menuItems_jfieldId);
					return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (menuItems_jfieldId == IntPtr.Zero)
						menuItems_jfieldId = JNIEnv.GetFieldID (class_ref, "menuItems", "Ljava/util/List;");
					// Hands the IList over as a java.util.List handle, and the finally block
					// deletes it after SetField.
					IntPtr native_value = JavaList.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, menuItems_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the Builder's "parentMenuItem" View.
			/// </summary>
			static IntPtr parentMenuItem_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/field[@name='parentMenuItem']"
			[Register ("parentMenuItem")]
			protected global::Android.Views.View ParentMenuItem {
				// Returns the View stored in parentMenuItem, or null when it is unset.
				get {
					if (parentMenuItem_jfieldId == IntPtr.Zero)
						parentMenuItem_jfieldId = JNIEnv.GetFieldID (class_ref, "parentMenuItem", "Landroid/view/View;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, parentMenuItem_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (parentMenuItem_jfieldId == IntPtr.Zero)
						parentMenuItem_jfieldId = JNIEnv.GetFieldID (class_ref, "parentMenuItem", "Landroid/view/View;");
					// Local reference for the View, deleted in finally after the field is written.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, parentMenuItem_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Builder's own class-handle cache, separate from the outer class's java_class_handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// This resolves "com/vallenex/droppy/DroppyMenuPopup$Builder" and is cached separately
			/// from the outer class's handle. The "new" modifier hides the base member.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/vallenex/droppy/DroppyMenuPopup$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Subclasses of Builder call Java methods nonvirtually against this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The Builder methods compare GetType() with this to choose between virtual and
			/// nonvirtual calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Used when wrapping a Builder instance that Java already created.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID, resolved only on the exact-type path below.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_Landroid_view_View_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/constructor[@name='DroppyMenuPopup.Builder' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/content/Context;Landroid/view/View;)V", "")]
			public unsafe Builder (global::Android.Content.Context p0, global::Android.Views.View p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call leaves Handle at zero. A nonzero Handle means a Java object is
				// already bound to this peer, so creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Slot 0 holds the Context and slot 1 the View, in the order of the
					// "(Landroid/content/Context;Landroid/view/View;)V" descriptor.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// A managed subclass of Builder is backed by its own Java class.
					// StartCreateInstance with GetType() locates that class and allocates the
					// object, using the descriptor string instead of a cached ID.
					if (GetType () != typeof (Builder)) {
						// SetHandle takes ownership of the new local reference, which ties the
						// peer to the Java object before the Java constructor runs.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/view/View;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the allocated object. Because the peer is
						// already bound, any overridden method that the constructor calls reaches
						// this managed object.
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/view/View;)V", __args);
						return;
					}

					// Exact Builder type: the constructor "<init>" with this descriptor is looked
					// up once and cached.
					if (id_ctor_Landroid_content_Context_Landroid_view_View_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/view/View;)V");
					// Allocates a Builder through class_ref and the cached ID, then binds it to
					// this peer before initialising it in the next step.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_view_View_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_view_View_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate and method ID for addMenuItem, which returns a Builder so that calls can be
			/// chained.
			/// </summary>
			static Delegate cb_addMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_;
			static IntPtr id_addMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_;
			#pragma warning disable 0169
			static Delegate GetAddMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_Handler ()
			{
				if (cb_addMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_ == null)
					cb_addMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_);
				return cb_addMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_;
			}

			/// <summary>
			/// Looks up the Builder and the item, calls the managed AddMenuItem and returns its
			/// Builder result to Java as a new local reference.
			/// </summary>
			static IntPtr n_AddMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Vallenex.Droppy.IDroppyMenuItemInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyMenuItemInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A null result from the override becomes a null reference for Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddMenuItem (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/method[@name='addMenuItem' and count(parameter)=1 and parameter[1][@type='com.vallenex.droppy.DroppyMenuItemInterface']]"
			[Register ("addMenuItem", "(Lcom/vallenex/droppy/DroppyMenuItemInterface;)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;", "GetAddMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_Handler")]
			public virtual unsafe global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder AddMenuItem (global::Com.Vallenex.Droppy.IDroppyMenuItemInterface p0)
			{
				// The descriptor's return type is DroppyMenuPopup$Builder, so the ID matches only
				// the Builder-returning addMenuItem.
				if (id_addMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_ == IntPtr.Zero)
					id_addMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_ = JNIEnv.GetMethodID (class_ref, "addMenuItem", "(Lcom/vallenex/droppy/DroppyMenuItemInterface;)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Holds whatever Builder Java returns; further chained calls act on that
					// object.
					global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addMenuItem_Lcom_vallenex_droppy_DroppyMenuItemInterface_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMenuItem", "(Lcom/vallenex/droppy/DroppyMenuItemInterface;)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returned from inside try; the empty finally block does nothing on this path.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate and method ID for addSeparator, which takes no arguments and returns a
			/// Builder.
			/// </summary>
			static Delegate cb_addSeparator;
			static IntPtr id_addSeparator;
			#pragma warning disable 0169
			static Delegate GetAddSeparatorHandler ()
			{
				if (cb_addSeparator == null)
					cb_addSeparator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AddSeparator);
				return cb_addSeparator;
			}

			/// <summary>
			/// Returns the managed AddSeparator result to Java as a local reference.
			/// </summary>
			static IntPtr n_AddSeparator (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddSeparator ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/method[@name='addSeparator' and count(parameter)=0]"
			[Register ("addSeparator", "()Lcom/vallenex/droppy/DroppyMenuPopup$Builder;", "GetAddSeparatorHandler")]
			public virtual global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder AddSeparator ()
			{
				// The descriptor "()Lcom/vallenex/droppy/DroppyMenuPopup$Builder;" marks no
				// parameters and a Builder return.
				if (id_addSeparator == IntPtr.Zero)
					id_addSeparator = JNIEnv.GetMethodID (class_ref, "addSeparator", "()Lcom/vallenex/droppy/DroppyMenuPopup$Builder;");
				try {
					// The result is wrapped with TransferLocalRef, so the Builder peer owns the
					// returned reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addSeparator), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSeparator", "()Lcom/vallenex/droppy/DroppyMenuPopup$Builder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate and method ID for build, which returns the outer DroppyMenuPopup.
			/// </summary>
			static Delegate cb_build;
			static IntPtr id_build;
			#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Converts the popup returned by the managed Build into a local reference for Java.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/vallenex/droppy/DroppyMenuPopup;", "GetBuildHandler")]
			public virtual global::Com.Vallenex.Droppy.DroppyMenuPopup Build ()
			{
				// Resolved against the Builder's class, since build is declared on
				// DroppyMenuPopup$Builder.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/vallenex/droppy/DroppyMenuPopup;");
				try {
					// DroppyMenuPopup has no public constructor, so this call is how managed code
					// obtains a popup. GetObject wraps the returned Java object, or gives null
					// when Java returns null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/vallenex/droppy/DroppyMenuPopup;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate and method ID for fromMenu, which takes an int and returns a Builder.
			/// </summary>
			static Delegate cb_fromMenu_I;
			static IntPtr id_fromMenu_I;
			#pragma warning disable 0169
			static Delegate GetFromMenu_IHandler ()
			{
				if (cb_fromMenu_I == null)
					cb_fromMenu_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FromMenu_I);
				return cb_fromMenu_I;
			}

			/// <summary>
			/// Passes the int straight through to the managed FromMenu and returns its Builder to
			/// Java.
			/// </summary>
			static IntPtr n_FromMenu_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FromMenu (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/method[@name='fromMenu' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromMenu", "(I)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;", "GetFromMenu_IHandler")]
			public virtual unsafe global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder FromMenu (int p0)
			{
				// The descriptor "(I)..." selects the int-taking fromMenu.
				if (id_fromMenu_I == IntPtr.Zero)
					id_fromMenu_I = JNIEnv.GetMethodID (class_ref, "fromMenu", "(I)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;");
				try {
					// Single slot carrying the int argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallObjectMethod  (Handle, id_fromMenu_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromMenu", "(I)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate and method ID for newMenuInstance, which takes a Context and returns an
			/// android.view.Menu.
			/// </summary>
			static Delegate cb_newMenuInstance_Landroid_content_Context_;
			static IntPtr id_newMenuInstance_Landroid_content_Context_;
			#pragma warning disable 0169
			static Delegate GetNewMenuInstance_Landroid_content_Context_Handler ()
			{
				if (cb_newMenuInstance_Landroid_content_Context_ == null)
					cb_newMenuInstance_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewMenuInstance_Landroid_content_Context_);
				return cb_newMenuInstance_Landroid_content_Context_;
			}

			/// <summary>
			/// Wraps the Context argument and returns the managed override's IMenu to Java as a
			/// local reference.
			/// </summary>
			static IntPtr n_NewMenuInstance_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewMenuInstance (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/method[@name='newMenuInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("newMenuInstance", "(Landroid/content/Context;)Landroid/view/Menu;", "GetNewMenuInstance_Landroid_content_Context_Handler")]
			protected virtual unsafe global::Android.Views.IMenu NewMenuInstance (global::Android.Content.Context p0)
			{
				// The return descriptor names the Java Menu interface, which the managed side
				// exposes as IMenu.
				if (id_newMenuInstance_Landroid_content_Context_ == IntPtr.Zero)
					id_newMenuInstance_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "newMenuInstance", "(Landroid/content/Context;)Landroid/view/Menu;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// GetObject<IMenu> gives a managed object implementing IMenu for the Java
					// Menu, or null when Java returns null.
					global::Android.Views.IMenu __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (JNIEnv.CallObjectMethod  (Handle, id_newMenuInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newMenuInstance", "(Landroid/content/Context;)Landroid/view/Menu;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate and method ID for setOnClick, which takes the click callback interface and
			/// returns a Builder.
			/// </summary>
			static Delegate cb_setOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_;
			static IntPtr id_setOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_;
			#pragma warning disable 0169
			static Delegate GetSetOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_Handler ()
			{
				if (cb_setOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_ == null)
					cb_setOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_);
				return cb_setOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_;
			}

			/// <summary>
			/// Wraps the Java callback as IDroppyClickCallbackInterface before passing it to the
			/// managed SetOnClick.
			/// </summary>
			static IntPtr n_SetOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Vallenex.Droppy.IDroppyClickCallbackInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.IDroppyClickCallbackInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOnClick (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/method[@name='setOnClick' and count(parameter)=1 and parameter[1][@type='com.vallenex.droppy.DroppyClickCallbackInterface']]"
			[Register ("setOnClick", "(Lcom/vallenex/droppy/DroppyClickCallbackInterface;)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;", "GetSetOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_Handler")]
			public virtual unsafe global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder SetOnClick (global::Com.Vallenex.Droppy.IDroppyClickCallbackInterface p0)
			{
				// The descriptor ties the ID to the DroppyClickCallbackInterface parameter and the
				// Builder return.
				if (id_setOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_ == IntPtr.Zero)
					id_setOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_ = JNIEnv.GetMethodID (class_ref, "setOnClick", "(Lcom/vallenex/droppy/DroppyClickCallbackInterface;)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;");
				try {
					// Slot 0 carries the callback's JNI handle. JValue takes it from the managed
					// wrapper passed in.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Receives the Builder that Java returns, so the call can be chained.
					global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setOnClick_Lcom_vallenex_droppy_DroppyClickCallbackInterface_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClick", "(Lcom/vallenex/droppy/DroppyClickCallbackInterface;)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate and method ID for triggerOnAnchorClick, which takes a boolean and returns a
			/// Builder.
			/// </summary>
			static Delegate cb_triggerOnAnchorClick_Z;
			static IntPtr id_triggerOnAnchorClick_Z;
			#pragma warning disable 0169
			static Delegate GetTriggerOnAnchorClick_ZHandler ()
			{
				if (cb_triggerOnAnchorClick_Z == null)
					cb_triggerOnAnchorClick_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_TriggerOnAnchorClick_Z);
				return cb_triggerOnAnchorClick_Z;
			}

			/// <summary>
			/// Forwards the boolean to the managed override and returns its Builder to Java as a
			/// local reference.
			/// </summary>
			static IntPtr n_TriggerOnAnchorClick_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TriggerOnAnchorClick (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.Builder']/method[@name='triggerOnAnchorClick' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("triggerOnAnchorClick", "(Z)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;", "GetTriggerOnAnchorClick_ZHandler")]
			public virtual unsafe global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder TriggerOnAnchorClick (bool p0)
			{
				// The descriptor "(Z)..." selects the boolean parameter.
				if (id_triggerOnAnchorClick_Z == IntPtr.Zero)
					id_triggerOnAnchorClick_Z = JNIEnv.GetMethodID (class_ref, "triggerOnAnchorClick", "(Z)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;");
				try {
					// One slot holding the boolean.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallObjectMethod  (Handle, id_triggerOnAnchorClick_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Vallenex.Droppy.DroppyMenuPopup.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "triggerOnAnchorClick", "(Z)Lcom/vallenex/droppy/DroppyMenuPopup$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.PopupViewContainer']"
		[global::Android.Runtime.Register ("com/vallenex/droppy/DroppyMenuPopup$PopupViewContainer", DoNotGenerateAcw=true)]
		protected internal class PopupViewContainer : global::Android.Widget.FrameLayout {
			/// <summary>
			/// Hides FrameLayout's class-handle cache, so this nested view type resolves and stores
			/// its own Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Also marked new because FrameLayout exposes a class_ref of its own. Without the
			/// hiding, lookups here would resolve against FrameLayout's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/vallenex/droppy/DroppyMenuPopup$PopupViewContainer", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from managed subclasses target the PopupViewContainer Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Lets inherited FrameLayout wrappers compare GetType() with this type when choosing
			/// between virtual and nonvirtual calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (PopupViewContainer); }
			}

			/// <summary>
			/// Wraps a PopupViewContainer that already exists on the Java side.
			/// </summary>
			protected PopupViewContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for PopupViewContainer's two-argument constructor.
			/// </summary>
			static IntPtr id_ctor_Lcom_vallenex_droppy_DroppyMenuPopup_Landroid_content_Context_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vallenex.droppy']/class[@name='DroppyMenuPopup.PopupViewContainer']/constructor[@name='DroppyMenuPopup.PopupViewContainer' and count(parameter)=2 and parameter[1][@type='com.vallenex.droppy.DroppyMenuPopup'] and parameter[2][@type='android.content.Context']]"
			[Register (".ctor", "(Lcom/vallenex/droppy/DroppyMenuPopup;Landroid/content/Context;)V", "")]
			public unsafe PopupViewContainer (global::Com.Vallenex.Droppy.DroppyMenuPopup __self, global::Android.Content.Context p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this peer is already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Slot 0 carries the enclosing DroppyMenuPopup and slot 1 the Context. The
					// constructor descriptor takes the outer instance first, as a Java inner-class
					// constructor does.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					if (GetType () != typeof (PopupViewContainer)) {
						// For a subclass, the descriptor's first parameter comes from the JNI name
						// of the subclass's declaring type. If the subclass is nested in
						// DroppyMenuPopup, this gives
						// "(Lcom/vallenex/droppy/DroppyMenuPopup;Landroid/content/Context;)V", the
						// same signature the direct branch below uses. Nesting it in another type
						// puts that type into the descriptor instead.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;)V", __args);
						return;
					}

					// Exact-type path: resolves "<init>" with the fixed descriptor that names
					// DroppyMenuPopup as the first parameter.
					if (id_ctor_Lcom_vallenex_droppy_DroppyMenuPopup_Landroid_content_Context_ == IntPtr.Zero)
						id_ctor_Lcom_vallenex_droppy_DroppyMenuPopup_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/vallenex/droppy/DroppyMenuPopup;Landroid/content/Context;)V");
					// Allocates the container and binds its local reference to this peer before
					// the Java constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_vallenex_droppy_DroppyMenuPopup_Landroid_content_Context_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the outer popup and the Context on the object
					// just bound to this peer.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_vallenex_droppy_DroppyMenuPopup_Landroid_content_Context_, __args);
				} finally {
				}
			}

		}
	}
}
