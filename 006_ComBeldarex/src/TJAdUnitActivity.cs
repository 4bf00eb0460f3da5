/*
 * Managed wrappers that let C# code call, and be called by, two Java classes over JNI: an Android
 * activity with close-button, spinner, error-dialog and click handling, and a holder of string and
 * integer constants. Each activity method has a cached Java method ID and a virtual managed method
 * that calls into Java. It also has a static n_ entry point with a lazily built delegate that Java
 * uses to reach managed overrides. The Java class reference for each type is found on first use
 * and cached in a static handle. Construction and every call choose between a virtual and a
 * nonvirtual JNI call by comparing the runtime type with ThresholdType.
 */
using System;
using Android.Locations;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace Com.Beldarex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitActivity']"
	[global::Android.Runtime.Register ("com/beldarex/TJAdUnitActivity", DoNotGenerateAcw=true)]
	public partial class TJAdUnitActivity : global::Android.App.Activity, global::Android.Views.View.IOnClickListener {
		/// <summary>
		/// Holds the JNI class reference once class_ref has resolved it; it stays zero until the
		/// first read. The new modifier hides the same-named member inherited from Activity, so
		/// this type's own Java class is used.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the cache by ref, so the first read looks the class up and stores it
		/// there, and later reads reuse the stored reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJAdUnitActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class passed to the nonvirtual calls below when the object's runtime type is a
		/// managed subclass rather than TJAdUnitActivity itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper method; equality means no managed subclass is
		/// involved, so plain virtual JNI dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TJAdUnitActivity); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this peer
		/// takes over the reference or only borrows it.
		/// </summary>
		protected TJAdUnitActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first direct
		/// construction and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitActivity']/constructor[@name='TJAdUnitActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TJAdUnitActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this instance,
			// so building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Construction is split in two: StartCreateInstance allocates the Java object, and
			// FinishCreateInstance runs its constructor. SetHandle comes between them, so the
			// managed peer is bound before any Java constructor code runs.
			try {
				// For a managed subclass, the Java object is created from the subclass's own type
				// with the "()V" signature instead of from class_ref. This gives the object the
				// Java type registered for that subclass, not the plain TJAdUnitActivity.
				if (GetType () != typeof (TJAdUnitActivity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the no-argument constructor on the object that StartCreateInstance
					// allocated and whose handle was just stored.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// The subclass path ends here; the cached id_ctor below is used only when the
					// exact type is being built.
					return;
				}

				// The lookup happens once; afterwards the cached ID is reused for every direct
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this peer, which then owns it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Calls the constructor with the class reference and method ID cached above,
				// finishing the two-step creation started on the previous statement.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed handleClose callback, built on the first request and
		/// kept for all later ones.
		/// </summary>
		static Delegate cb_handleClose;
#pragma warning disable 0169
		static Delegate GetHandleCloseHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so it can be bound as the
			// Java native method; the null check means this wrapping happens at most once per
			// cached value.
			if (cb_handleClose == null)
				cb_handleClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HandleClose);
			return cb_handleClose;
		}

		/// <summary>
		/// Entry point Java uses for handleClose. It maps native__this to its managed peer and then
		/// makes a C# virtual call, so an override in a managed subclass runs.
		/// </summary>
		static void n_HandleClose (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the JNI caller, so the peer lookup must not
			// take ownership of it.
			global::Com.Beldarex.TJAdUnitActivity __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJAdUnitActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandleClose ();
		}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for Java handleClose taking no arguments and returning void; zero
			/// until the first HandleClose call fills it.
			/// </summary>
			static IntPtr id_handleClose;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitActivity']/method[@name='handleClose' and count(parameter)=0]"
		[Register ("handleClose", "()V", "GetHandleCloseHandler")]
		public virtual unsafe void HandleClose ()
		{
			// The ID is fetched from class_ref on first use. Later calls skip the lookup.
			if (id_handleClose == IntPtr.Zero)
				id_handleClose = JNIEnv.GetMethodID (class_ref, "handleClose", "()V");
			try {

				// If GetType() equals ThresholdType, CallVoidMethod lets Java pick the
				// implementation by its own virtual dispatch. Otherwise a managed subclass is
				// calling, for example through base.HandleClose() from an override. A virtual call
				// would then go back through n_HandleClose into that same override, so the
				// nonvirtual call pins the TJAdUnitActivity implementation instead. In that branch
				// the method ID is looked up again on each call rather than taken from the cache.
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_handleClose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleClose", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java onClick(View) callback, filled on the first call to the
		/// getter below.
		/// </summary>
		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnClick's Register attribute and reached by that name. It returns one shared
		/// delegate wrapping n_OnClick_Landroid_view_View_, whose three IntPtr parameters are the
		/// JNI environment, the activity and the clicked view.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Java-side entry for onClick. Both the activity and the view argument are turned into
		/// managed peers before the virtual OnClick is called.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The activity peer is found without taking ownership of the caller's reference, as in
			// the other entry points.
			global::Com.Beldarex.TJAdUnitActivity __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJAdUnitActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view handle is wrapped as a managed Android View. It too is looked up with
			// DoNotTransfer, since the reference stays with the JNI caller.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onClick with signature (Landroid/view/View;)V, filled on the first
			/// OnClick call.
			/// </summary>
			static IntPtr id_onClick_Landroid_view_View_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitActivity']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View p0)
		{
			// The ID is looked up once through class_ref and then reused.
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
			try {
				// One JNI argument slot on the stack, valid only during this call; JValue built
				// from a Java object carries that object's handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The same choice as in HandleClose: virtual dispatch for the exact type, and a
				// nonvirtual call against ThresholdClass for a managed subclass, which keeps a
				// base call from an override from looping back into that override. The argument
				// array goes to both branches.
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate behind setCloseButtonVisibility(boolean), built on first request.
		/// </summary>
		static Delegate cb_setCloseButtonVisibility_Z;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from SetCloseButtonVisibility's Register attribute. The delegate's
		/// bool parameter matches the Z in the JNI signature.
		/// </summary>
		static Delegate GetSetCloseButtonVisibility_ZHandler ()
		{
			if (cb_setCloseButtonVisibility_Z == null)
				cb_setCloseButtonVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCloseButtonVisibility_Z);
			return cb_setCloseButtonVisibility_Z;
		}

		/// <summary>
		/// Java calls this with the activity handle and a bool; it finds the managed peer and
		/// forwards the value to the virtual method.
		/// </summary>
		static void n_SetCloseButtonVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Beldarex.TJAdUnitActivity __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJAdUnitActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCloseButtonVisibility (p0);
		}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the (Z)V setCloseButtonVisibility, cached after first use.
			/// </summary>
			static IntPtr id_setCloseButtonVisibility_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitActivity']/method[@name='setCloseButtonVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCloseButtonVisibility", "(Z)V", "GetSetCloseButtonVisibility_ZHandler")]
		public virtual unsafe void SetCloseButtonVisibility (bool p0)
		{
			// The ID is fetched the first time through and kept in the static field for later
			// calls.
			if (id_setCloseButtonVisibility_Z == IntPtr.Zero)
				id_setCloseButtonVisibility_Z = JNIEnv.GetMethodID (class_ref, "setCloseButtonVisibility", "(Z)V");
			try {
				// A single stack slot holds the boolean argument for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Virtual dispatch for the exact type, and a nonvirtual call pinned to
				// ThresholdClass when the instance is a managed subclass. This follows the same
				// pattern, with the same reason, as the other wrapper methods.
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCloseButtonVisibility_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCloseButtonVisibility", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for setProgressSpinnerVisibility(boolean), created on the first request and
		/// reused.
		/// </summary>
		static Delegate cb_setProgressSpinnerVisibility_Z;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name given in SetProgressSpinnerVisibility's Register attribute; it
		/// wraps n_SetProgressSpinnerVisibility_Z.
		/// </summary>
		static Delegate GetSetProgressSpinnerVisibility_ZHandler ()
		{
			if (cb_setProgressSpinnerVisibility_Z == null)
				cb_setProgressSpinnerVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetProgressSpinnerVisibility_Z);
			return cb_setProgressSpinnerVisibility_Z;
		}

		/// <summary>
		/// Java-to-managed entry: it finds the peer for native__this and passes the flag to the
		/// overridable managed method.
		/// </summary>
		static void n_SetProgressSpinnerVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Beldarex.TJAdUnitActivity __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJAdUnitActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressSpinnerVisibility (p0);
		}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for setProgressSpinnerVisibility with signature (Z)V, cached after the
			/// first lookup.
			/// </summary>
			static IntPtr id_setProgressSpinnerVisibility_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitActivity']/method[@name='setProgressSpinnerVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setProgressSpinnerVisibility", "(Z)V", "GetSetProgressSpinnerVisibility_ZHandler")]
		public virtual unsafe void SetProgressSpinnerVisibility (bool p0)
		{
			// The ID is looked up lazily on first use, like the other IDs in this class.
			if (id_setProgressSpinnerVisibility_Z == IntPtr.Zero)
				id_setProgressSpinnerVisibility_Z = JNIEnv.GetMethodID (class_ref, "setProgressSpinnerVisibility", "(Z)V");
			try {
				// Stack storage for the single boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Exact type: Java chooses the implementation. Managed subclass: the
				// TJAdUnitActivity implementation is called directly, which stops a base call from
				// re-entering the override.
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProgressSpinnerVisibility_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressSpinnerVisibility", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the showErrorDialog callback that takes no arguments, built on demand.
		/// </summary>
		static Delegate cb_showErrorDialog;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime through the name in ShowErrorDialog's Register attribute; one
		/// delegate is shared by all instances.
		/// </summary>
		static Delegate GetShowErrorDialogHandler ()
		{
			if (cb_showErrorDialog == null)
				cb_showErrorDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowErrorDialog);
			return cb_showErrorDialog;
		}

		/// <summary>
		/// Entry point Java uses for showErrorDialog: it finds the managed peer and calls its
		/// virtual method.
		/// </summary>
		static void n_ShowErrorDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.TJAdUnitActivity __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.TJAdUnitActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowErrorDialog ();
		}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for showErrorDialog with signature ()V, zero until the first call.
			/// </summary>
			static IntPtr id_showErrorDialog;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitActivity']/method[@name='showErrorDialog' and count(parameter)=0]"
		[Register ("showErrorDialog", "()V", "GetShowErrorDialogHandler")]
		public virtual unsafe void ShowErrorDialog ()
		{
			// The ID is resolved on first use through class_ref.
			if (id_showErrorDialog == IntPtr.Zero)
				id_showErrorDialog = JNIEnv.GetMethodID (class_ref, "showErrorDialog", "()V");
			try {

				// No arguments are passed. The choice between a virtual and a nonvirtual call
				// follows the same runtime-type test as the other methods.
				if (this.GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showErrorDialog);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showErrorDialog", "()V"));
			} finally {
			}
		}

	}
}
namespace Com.Beldarex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']"
	[global::Android.Runtime.Register ("com/beldarex/TJAdUnitConstants", DoNotGenerateAcw=true)]
	public partial class TJAdUnitConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='ADUNIT_CALLBACK_METHOD']"
		[Register ("ADUNIT_CALLBACK_METHOD")]
		public const string AdunitCallbackMethod = "if(window.AndroidWebViewJavascriptBridge) AndroidWebViewJavascriptBridge._handleMessageFromAndroid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='CUSTOM_CLOSE_TIMEOUT']"
		[Register ("CUSTOM_CLOSE_TIMEOUT")]
		public const int CustomCloseTimeout = 1000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='EVENTS_PROXY_PATH']"
		[Register ("EVENTS_PROXY_PATH")]
		public const string EventsProxyPath = "events/proxy?";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='EXTRA_TJ_PLACEMENT_DATA']"
		[Register ("EXTRA_TJ_PLACEMENT_DATA")]
		public const string ExtraTjPlacementData = "placement_data";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='JAVASCRIPT_INTERFACE_ID']"
		[Register ("JAVASCRIPT_INTERFACE_ID")]
		public const string JavascriptInterfaceId = "AndroidJavascriptInterface";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='PARAM_ACTION_ID_EXCLUSION']"
		[Register ("PARAM_ACTION_ID_EXCLUSION")]
		public const string ParamActionIdExclusion = "action_id_exclusion";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='PARAM_PLACEMENT_NAME']"
		[Register ("PARAM_PLACEMENT_NAME")]
		public const string ParamPlacementName = "event_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='PARAM_PLACEMENT_PRELOAD']"
		[Register ("PARAM_PLACEMENT_PRELOAD")]
		public const string ParamPlacementPreload = "event_preload";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='SHARE_CHOOSE_TITLE']"
		[Register ("SHARE_CHOOSE_TITLE")]
		public const string ShareChooseTitle = "Select";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='SHARE_FILENAME']"
		[Register ("SHARE_FILENAME")]
		public const string ShareFilename = "share_temp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/field[@name='SPINNER_TITLE']"
		[Register ("SPINNER_TITLE")]
		public const string SpinnerTitle = "Loading...";

		/// <summary>
		/// This class's own JNI class-reference cache, separate from the activity's; it is filled
		/// the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the constants class through FindClass, which stores the result in
		/// java_class_handle for later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/TJAdUnitConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for nonvirtual calls when a managed subclass is involved; here it is only
		/// part of the peer plumbing, since this class declares no wrapped methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact managed type that the runtime-type checks compare against.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TJAdUnitConstants); }
		}

		/// <summary>
		/// Wraps an existing Java object; used when a Java reference has to be presented as this
		/// managed type.
		/// </summary>
		protected TJAdUnitConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor for the constants class.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/constructor[@name='TJAdUnitConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TJAdUnitConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set handle means a Java object exists for this instance, so nothing more
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses are created from their own Java type with signature "()V", so
				// the Java object matches the subclass.
				if (GetType () != typeof (TJAdUnitConstants)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is fetched on first direct construction and reused
				// afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the constructor call are separate steps, with the handle stored
				// in between so the peer is bound before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument constructor on the allocated object through the cached
				// class reference and method ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants$String']"
		[global::Android.Runtime.Register ("com/beldarex/TJAdUnitConstants$String", DoNotGenerateAcw=true)]
		public partial class String : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='ALTITUDE']"
			[Register ("ALTITUDE")]
			public const string Altitude = "altitude";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='ARGUMENTS']"
			[Register ("ARGUMENTS")]
			public const string Arguments = "arguments";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='BACKGROUND_COLOR']"
			[Register ("BACKGROUND_COLOR")]
			public const string BackgroundColor = "backgroundColor";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='BACKGROUND_CONTENT']"
			[Register ("BACKGROUND_CONTENT")]
			public const string BackgroundContent = "backgroundContent";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='BUNDLE']"
			[Register ("BUNDLE")]
			public const string Bundle = "bundle";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='BUTTONS']"
			[Register ("BUTTONS")]
			public const string Buttons = "buttons";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='CALLBACK_ID']"
			[Register ("CALLBACK_ID")]
			public const string CallbackId = "callbackId";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='CLOSE']"
			[Register ("CLOSE")]
			public const string Close = "close";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='CLOSE_REQUESTED']"
			[Register ("CLOSE_REQUESTED")]
			public const string CloseRequested = "closeRequested";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='COMMAND']"
			[Register ("COMMAND")]
			public const string Command = "command";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='CONNECTIVITY_LOST']"
			[Register ("CONNECTIVITY_LOST")]
			public const string ConnectivityLost = "connectivityLost";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='COURSE']"
			[Register ("COURSE")]
			public const string Course = "course";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='CURRENCY_ID']"
			[Register ("CURRENCY_ID")]
			public const string CurrencyId = "currencyId";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='CUSTOM_CLOSE']"
			[Register ("CUSTOM_CLOSE")]
			public const string CustomClose = "customClose";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='DATA']"
			[Register ("DATA")]
			public const string Data = "data";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='DISPLAY']"
			[Register ("DISPLAY")]
			public const string Display = "display";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='ENABLED']"
			[Register ("ENABLED")]
			public const string Enabled = "enabled";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='FACEBOOK']"
			[Register ("FACEBOOK")]
			public const string Facebook = "facebook";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='FALSE']"
			[Register ("FALSE")]
			public const string False = "false";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='GPS_ACCURACY']"
			[Register ("GPS_ACCURACY")]
			public const string GpsAccuracy = "gpsAccuracy";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='HTML']"
			[Register ("HTML")]
			public const string Html = "html";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='IMAGE_URL']"
			[Register ("IMAGE_URL")]
			public const string ImageUrl = "imageURL";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='INLINE']"
			[Register ("INLINE")]
			public const string Inline = "inline";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='LANDSCAPE']"
			[Register ("LANDSCAPE")]
			public const string Landscape = "landscape";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='LANDSCAPE_LEFT']"
			[Register ("LANDSCAPE_LEFT")]
			public const string LandscapeLeft = "landscapeLeft";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='LANDSCAPE_RIGHT']"
			[Register ("LANDSCAPE_RIGHT")]
			public const string LandscapeRight = "landscapeRight";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='LAT']"
			[Register ("LAT")]
			public const string Lat = "lat";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='LINK_URL']"
			[Register ("LINK_URL")]
			public const string LinkUrl = "linkURL";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='LOCATION_UPDATED']"
			[Register ("LOCATION_UPDATED")]
			public const string LocationUpdated = "locationUpdated";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='LONG']"
			[Register ("LONG")]
			public const string Long = "long";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='MESSAGE']"
			[Register ("MESSAGE")]
			public const string Message = "message";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='METHOD']"
			[Register ("METHOD")]
			public const string Method = "method";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='NETWORK']"
			[Register ("NETWORK")]
			public const string Network = "network";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='ORIENTATION']"
			[Register ("ORIENTATION")]
			public const string Orientation = "orientation";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='SPEED']"
			[Register ("SPEED")]
			public const string Speed = "speed";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='TIMESTAMP']"
			[Register ("TIMESTAMP")]
			public const string Timestamp = "timestamp";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='TITLE']"
			[Register ("TITLE")]
			public const string Title = "title";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='TJC_PLACEMENT_CACHE_LIMIT']"
			[Register ("TJC_PLACEMENT_CACHE_LIMIT")]
			public const string TjcPlacementCacheLimit = "eventPreloadLimit";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='TJC_PLACEMENT_PRE_RENDERED_LIMIT']"
			[Register ("TJC_PLACEMENT_PRE_RENDERED_LIMIT")]
			public const string TjcPlacementPreRenderedLimit = "prerenderLimit";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='TRANSPARENT']"
			[Register ("TRANSPARENT")]
			public const string Transparent = "transparent";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='TRIGGERED_EVENT_NAME']"
			[Register ("TRIGGERED_EVENT_NAME")]
			public const string TriggeredEventName = "eventName";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='TRUE']"
			[Register ("TRUE")]
			public const string True = "true";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='TWITTER']"
			[Register ("TWITTER")]
			public const string Twitter = "twitter";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='URL']"
			[Register ("URL")]
			public const string Url = "url";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_COMPLETE']"
			[Register ("VIDEO_COMPLETE")]
			public const string VideoComplete = "complete";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_COMPLETE_EVENT']"
			[Register ("VIDEO_COMPLETE_EVENT")]
			public const string VideoCompleteEvent = "videoComplete";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_CURRENT_TIME']"
			[Register ("VIDEO_CURRENT_TIME")]
			public const string VideoCurrentTime = "currentTime";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_DURATION']"
			[Register ("VIDEO_DURATION")]
			public const string VideoDuration = "videoDuration";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_ERROR']"
			[Register ("VIDEO_ERROR")]
			public const string VideoError = "error";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_ERROR_EVENT']"
			[Register ("VIDEO_ERROR_EVENT")]
			public const string VideoErrorEvent = "videoError";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_EVENT']"
			[Register ("VIDEO_EVENT")]
			public const string VideoEvent = "videoEvent";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_EVENT_NAME']"
			[Register ("VIDEO_EVENT_NAME")]
			public const string VideoEventName = "videoEventName";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_HEIGHT']"
			[Register ("VIDEO_HEIGHT")]
			public const string VideoHeight = "videoHeight";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_INFO']"
			[Register ("VIDEO_INFO")]
			public const string VideoInfo = "info";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_INFO_EVENT']"
			[Register ("VIDEO_INFO_EVENT")]
			public const string VideoInfoEvent = "videoInfo";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_PAUSE_EVENT']"
			[Register ("VIDEO_PAUSE_EVENT")]
			public const string VideoPauseEvent = "videoPause";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_PROGRESS_EVENT']"
			[Register ("VIDEO_PROGRESS_EVENT")]
			public const string VideoProgressEvent = "videoProgress";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_READY_EVENT']"
			[Register ("VIDEO_READY_EVENT")]
			public const string VideoReadyEvent = "videoReady";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_START']"
			[Register ("VIDEO_START")]
			public const string VideoStart = "start";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_START_EVENT']"
			[Register ("VIDEO_START_EVENT")]
			public const string VideoStartEvent = "videoStart";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VIDEO_WIDTH']"
			[Register ("VIDEO_WIDTH")]
			public const string VideoWidth = "videoWidth";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/field[@name='VISIBLE']"
			[Register ("VISIBLE")]
			public const string Visible = "visible";

			/// <summary>
			/// JNI class-reference cache for the inner class String of TJAdUnitConstants, filled on
			/// first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The class name uses the '$' separator that JNI uses for inner classes; FindClass
			/// caches the reference it finds in java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/beldarex/TJAdUnitConstants$String", ref java_class_handle);
				}
			}

			/// <summary>
			/// Class used for nonvirtual dispatch when a managed subclass of this nested type is
			/// involved.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact nested type compared with GetType() when deciding how to construct the Java
			/// object.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TJAdUnitConstants.String); }
			}

			/// <summary>
			/// Wraps an existing Java object of the inner class without calling a Java constructor.
			/// </summary>
			protected String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the inner-class constructor that takes the enclosing TJAdUnitConstants
			/// instance as its only argument.
			/// </summary>
			static IntPtr id_ctor_Lcom_beldarex_TJAdUnitConstants_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='TJAdUnitConstants']/class[@name='String']/constructor[@name='TJAdUnitConstants.String' and count(parameter)=1 and parameter[1][@type='com.beldarex.TJAdUnitConstants']]"
			[Register (".ctor", "(Lcom/beldarex/TJAdUnitConstants;)V", "")]
			public unsafe String (global::Com.Beldarex.TJAdUnitConstants __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java object that is already bound means no new one is created.
				if (Handle != IntPtr.Zero)
					return;

				// The constructor needs an instance of the enclosing class: its handle is placed
				// in the single argument slot, and the same array goes to both creation paths.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (__self);
					// A subclass builds its signature from the declaring type's JNI name. For the
					// bound type this produces "(Lcom/beldarex/TJAdUnitConstants;)V", which
					// matches the literal used below.
					if (GetType () != typeof (TJAdUnitConstants.String)) {
						// For a managed subclass the Java object is created from the subclass
						// type, with a signature built from the JNI name of its declaring type.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(" + "L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";" + ")V", __args),
								JniHandleOwnership.TransferLocalRef);
						// The constructor is run with the same built signature and argument array
						// used to allocate the object.
						JNIEnv.FinishCreateInstance (Handle, "(" + "L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";" + ")V", __args);
						return;
					}

					// For the exact type, the constructor ID is looked up once and cached.
					if (id_ctor_Lcom_beldarex_TJAdUnitConstants_ == IntPtr.Zero)
						id_ctor_Lcom_beldarex_TJAdUnitConstants_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/beldarex/TJAdUnitConstants;)V");
					// The local reference returned by StartCreateInstance is handed to this peer
					// before the constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_beldarex_TJAdUnitConstants_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction by invoking the cached constructor with the enclosing
					// instance as its argument.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_beldarex_TJAdUnitConstants_, __args);
				} finally {
				}
			}
		}

	}
}
