/*
 * Binds a concrete Java listener class with four callbacks, each taking one int, so managed code
 * can both call it and subclass it. Java calls arrive through the n_ callbacks, which find the
 * managed object for the handle and call its virtual method, so a subclass override receives them.
 * Calls from managed code go back to Java as a normal virtual call on an exact instance, and as a
 * nonvirtual call to this class's implementation on a subclass. Method IDs live in static fields
 * shared by all instances.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Beldarex.Internal {
	[global::Android.Runtime.Register ("com/beldarex/internal/TJViewListenerNative", DoNotGenerateAcw=true)]
	public class TJViewListenerNative : global::Java.Lang.Object, global::Com.Beldarex.ITJViewListener {
		/// <summary>
		/// Cached class handle; FindClass fills it on the first read of class_ref and returns it
		/// after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/internal/TJViewListenerNative", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members name this class, so the dispatch test below can tell an exact
		/// instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TJViewListenerNative); }
		}

		/// <summary>
		/// Only subclasses or the runtime build an instance, always from an existing Java
		/// reference.
		/// </summary>
		protected TJViewListenerNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_onViewDidClose_I;
		static IntPtr id_onViewDidClose_I;
		static Delegate GetOnViewDidClose_IHandler ()
		{
			// Created once and cached, so every request for the handler gets the same delegate.
			if (cb_onViewDidClose_I == null)
				cb_onViewDidClose_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewDidClose_I);

			return cb_onViewDidClose_I;
		}

		static void n_OnViewDidClose_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer leaves the reference with the Java caller; the looked-up object may be
			// a subclass, so its override runs.
			var __this = global::Java.Lang.Object.GetObject<Com.Beldarex.Internal.TJViewListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewDidClose (p0);
		}

		[global::Android.Runtime.Register ("onViewDidClose", "(I)V", "GetOnViewDidClose_IHandler")]
		public virtual unsafe void OnViewDidClose (int p0)
		{
			// Looked up on first use against this class and shared by every instance afterwards.
			if (id_onViewDidClose_I == IntPtr.Zero)
				id_onViewDidClose_I = JNIEnv.GetMethodID (class_ref, "onViewDidClose", "(I)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass calling the base would otherwise re-enter its own override through
				// Java's virtual dispatch, so the nonvirtual call targets this class's Java method
				// directly. The ID for that branch is looked up on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onViewDidClose_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewDidClose", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onViewDidOpen_I;
		static IntPtr id_onViewDidOpen_I;
		static Delegate GetOnViewDidOpen_IHandler ()
		{
			if (cb_onViewDidOpen_I == null)
				cb_onViewDidOpen_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewDidOpen_I);

			return cb_onViewDidOpen_I;
		}

		static void n_OnViewDidOpen_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Beldarex.Internal.TJViewListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewDidOpen (p0);
		}

		[global::Android.Runtime.Register ("onViewDidOpen", "(I)V", "GetOnViewDidOpen_IHandler")]
		public virtual unsafe void OnViewDidOpen (int p0)
		{
			if (id_onViewDidOpen_I == IntPtr.Zero)
				id_onViewDidOpen_I = JNIEnv.GetMethodID (class_ref, "onViewDidOpen", "(I)V");

			try {
				JValue* __args = stackalloc JValue [1];
				// Same pattern as OnViewDidClose: one int in a one-slot buffer, then the
				// exact-type check picks virtual or nonvirtual dispatch.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onViewDidOpen_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewDidOpen", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onViewWillClose_I;
		static IntPtr id_onViewWillClose_I;
		static Delegate GetOnViewWillClose_IHandler ()
		{
			if (cb_onViewWillClose_I == null)
				cb_onViewWillClose_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewWillClose_I);

			return cb_onViewWillClose_I;
		}

		static void n_OnViewWillClose_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Beldarex.Internal.TJViewListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewWillClose (p0);
		}

		[global::Android.Runtime.Register ("onViewWillClose", "(I)V", "GetOnViewWillClose_IHandler")]
		public virtual unsafe void OnViewWillClose (int p0)
		{
			if (id_onViewWillClose_I == IntPtr.Zero)
				id_onViewWillClose_I = JNIEnv.GetMethodID (class_ref, "onViewWillClose", "(I)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onViewWillClose_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewWillClose", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onViewWillOpen_I;
		static IntPtr id_onViewWillOpen_I;
		static Delegate GetOnViewWillOpen_IHandler ()
		{
			if (cb_onViewWillOpen_I == null)
				cb_onViewWillOpen_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnViewWillOpen_I);

			return cb_onViewWillOpen_I;
		}

		static void n_OnViewWillOpen_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Beldarex.Internal.TJViewListenerNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnViewWillOpen (p0);
		}

		[global::Android.Runtime.Register ("onViewWillOpen", "(I)V", "GetOnViewWillOpen_IHandler")]
		public virtual unsafe void OnViewWillOpen (int p0)
		{
			if (id_onViewWillOpen_I == IntPtr.Zero)
				id_onViewWillOpen_I = JNIEnv.GetMethodID (class_ref, "onViewWillOpen", "(I)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same exact-type check; an override of OnViewWillOpen that calls the base reaches
				// the Java method here without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onViewWillOpen_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onViewWillOpen", "(I)V"), __args);
			} finally {
			}
		}

	}
}
