/*
 * Binds four Java types of an ad SDK: a base ad class, a rewarded ad subclass that can be created
 * and shown, a reward object whose success flag can be read, and a Java enum. Each class finds its
 * own Java class lazily and reports it as ThresholdClass. The ad subclass and the reward class
 * expose callback handlers, so Java calls to show() or success() on a managed subclass reach its
 * C# override. The managed Show and Success call Java virtually for the exact type and
 * nonvirtually for subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Privato.Dalmenex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNexAd']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNexAd", DoNotGenerateAcw=true)]
	public class DalmeNexAd : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privato/dalmenex/DalmeNexAd", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalmeNexAd); }
		}

		/// <summary>
		/// No public constructor is bound for the base ad, so managed code gets instances only by
		/// wrapping references that come from Java.
		/// </summary>
		protected DalmeNexAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNexV4VCAd']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNexV4VCAd", DoNotGenerateAcw=true)]
	public class DalmeNexV4VCAd : global::Com.Privato.Dalmenex.DalmeNexAd {

		/// <summary>
		/// The new modifier hides the inherited handle, so this subclass caches its own Java class
		/// instead of reusing DalmeNexAd's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privato/dalmenex/DalmeNexV4VCAd", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalmeNexV4VCAd); }
		}

		protected DalmeNexV4VCAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the no-argument Java constructor, used only when exactly DalmeNexV4VCAd is being
		/// created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNexV4VCAd']/constructor[@name='DalmeNexV4VCAd' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DalmeNexV4VCAd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java already created this object and the managed constructor
			// is running to attach to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own Java type; the plain ad through the
			// cached constructor of this class.
			if (GetType () != typeof (DalmeNexV4VCAd)) {
				// StartCreateInstance allocates an object of the managed subclass's Java type and
				// SetHandle takes over the returned local reference. FinishCreateInstance then
				// runs that type's ()V constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Kept in a static field so the delegate is built once and stays reachable for as long as
		/// Java may call through it.
		/// </summary>
		static Delegate cb_show;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in Show's Register attribute; the runtime asks it for the
		/// delegate when it registers native methods for a managed subclass, so Java's show() lands
		/// in n_Show.
		/// </summary>
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// jnienv and native__this come from JNI. The object is looked up without taking ownership
		/// because JNI owns that reference for the call, then the virtual Show runs and reaches any
		/// override.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexV4VCAd __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexV4VCAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNexV4VCAd']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			// An exact DalmeNexV4VCAd dispatches virtually; a managed subclass calls this class's
			// Java implementation so its own override is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNexV4VCReward']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNexV4VCReward", DoNotGenerateAcw=true)]
	public class DalmeNexV4VCReward : global::Java.Lang.Object {

		/// <summary>
		/// Another type with only the wrapping constructor, so reward objects always come from
		/// Java.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privato/dalmenex/DalmeNexV4VCReward", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalmeNexV4VCReward); }
		}

		protected DalmeNexV4VCReward (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_success;
#pragma warning disable 0169
		static Delegate GetSuccessHandler ()
		{
			if (cb_success == null)
				cb_success = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Success);
			return cb_success;
		}

		/// <summary>
		/// The override's result goes straight back to Java as the JNI boolean for success().
		/// </summary>
		static bool n_Success (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexV4VCReward __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexV4VCReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Success ();
		}
#pragma warning restore 0169

		static IntPtr id_success;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNexV4VCReward']/method[@name='success' and count(parameter)=0]"
		[Register ("success", "()Z", "GetSuccessHandler")]
		public virtual bool Success ()
		{
			if (id_success == IntPtr.Zero)
				id_success = JNIEnv.GetMethodID (class_ref, "success", "()Z");
			// For a subclass, the nonvirtual call runs this class's Java success(). A
			// base.Success() call from an override therefore does not loop back through n_Success
			// into that override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_success);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "()Z"));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.privato.dalmenex']/class[@name='DalmeNexIAPEngagement']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNexIAPEngagement", DoNotGenerateAcw=true)]
	public sealed class DalmeNexIAPEngagement : global::Java.Lang.Enum {

		/// <summary>
		/// A Java enum; its values only ever come from Java (the native ad view's
		/// iapEngagementType), wrapped through this constructor.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privato/dalmenex/DalmeNexIAPEngagement", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalmeNexIAPEngagement); }
		}

		/// <summary>
		/// Internal, so only the binding wraps Java values of this enum; C# code cannot create new
		/// ones.
		/// </summary>
		internal DalmeNexIAPEngagement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
