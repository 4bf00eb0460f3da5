// Binding of the Java interface dagger/Lazy: a value made on the first get() and kept. SdkState.K
// hands Java objects of it over, which ILazyInvoker wraps.
using System;
using Android.Runtime;

namespace Dagger {

	[global::Android.Runtime.Register ("dagger/Lazy", "", "Dagger.ILazyInvoker")]
	public interface ILazy : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Dagger.ILazyInvoker, Zenteza")]
		global::Java.Lang.Object Get ();
	}

	/// <summary>
	/// Wraps any Java object that implements dagger/Lazy when no managed type represents it.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/Lazy", DoNotGenerateAcw=true)]
	internal class ILazyInvoker : global::Java.Lang.Object, ILazy {

		static IntPtr java_class_ref = JNIEnv.FindClass ("dagger/Lazy");

		IntPtr class_ref;

		public static ILazy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILazy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of another Java type fails before the
		/// wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.Lazy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids are looked up on the object's own class, kept as a global reference.
		/// </summary>
		public ILazyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILazyInvoker); }
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			ILazy __this = global::Java.Lang.Object.GetObject<ILazy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		IntPtr id_get;
		public global::Java.Lang.Object Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/Object;");
			// The returned local reference passes to the wrapper; a Java null gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}
	}
}
