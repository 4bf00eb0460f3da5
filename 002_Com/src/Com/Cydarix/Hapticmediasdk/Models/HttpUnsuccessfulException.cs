/*
 * Wraps a Java exception class for managed code, passing each member through JNI to the Java class
 * resolved by class_ref. Each static property and method caches its JNI field or method ID in a
 * static IntPtr on first use, so later calls skip the lookup. The (int, string) constructor
 * creates the Java object, HttpStatusCode calls the Java getter, and n_GetHttpStatusCode lets Java
 * code reach a managed override of that getter.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk.Models
{
	[Register ("com/cydarix/hapticmediasdk/models/HttpUnsuccessfulException", DoNotGenerateAcw = true)]
	public class HttpUnsuccessfulException : global::Java.Lang.Exception
	{
		/// <summary>
		/// Zero means the ID of this Java static int field (signature "I") has not been looked up
		/// yet; the getter and setter of the property below share this cache.
		/// </summary>
		static IntPtr intField1_jfieldId;
		[Register ("b04270427Ч0427ЧЧ")]
		public static int B04270427Ч0427ЧЧ {
			get {
				if (intField1_jfieldId == IntPtr.Zero)
					intField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04270427Ч0427ЧЧ", "I");
				return JNIEnv.GetStaticIntField  (class_ref, intField1_jfieldId);
			}
			set {
				if (intField1_jfieldId == IntPtr.Zero)
					intField1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b04270427Ч0427ЧЧ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, intField1_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr intField2_jfieldId;
		[Register ("b0427ЧЧ0427ЧЧ")]
		public static int B0427ЧЧ0427ЧЧ {
			get {
				if (intField2_jfieldId == IntPtr.Zero)
					intField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427ЧЧ0427ЧЧ", "I");
				return JNIEnv.GetStaticIntField  (class_ref, intField2_jfieldId);
			}
			set {
				if (intField2_jfieldId == IntPtr.Zero)
					intField2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b0427ЧЧ0427ЧЧ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, intField2_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr intField3_jfieldId;
		[Register ("bЧ0427Ч0427ЧЧ")]
		public static int BЧ0427Ч0427ЧЧ {
			get {
				if (intField3_jfieldId == IntPtr.Zero)
					intField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧ0427Ч0427ЧЧ", "I");
				return JNIEnv.GetStaticIntField  (class_ref, intField3_jfieldId);
			}
			set {
				if (intField3_jfieldId == IntPtr.Zero)
					intField3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧ0427Ч0427ЧЧ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, intField3_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr intField4_jfieldId;
		[Register ("bЧЧЧ0427ЧЧ")]
		public static int BЧЧЧ0427ЧЧ {
			get {
				if (intField4_jfieldId == IntPtr.Zero)
					intField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧЧ0427ЧЧ", "I");
				return JNIEnv.GetStaticIntField  (class_ref, intField4_jfieldId);
			}
			set {
				if (intField4_jfieldId == IntPtr.Zero)
					intField4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "bЧЧЧ0427ЧЧ", "I");
				try {
					JNIEnv.SetStaticField (class_ref, intField4_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the stored handle
		/// afterwards, so every member here can call class_ref freely.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cydarix/hapticmediasdk/models/HttpUnsuccessfulException", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell HttpStatusCode which Java class and managed type
		/// count as this binding itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpUnsuccessfulException); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer decides whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected HttpUnsuccessfulException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_ILjava_lang_String_;
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe HttpUnsuccessfulException (int p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference; the finally block deletes it whether instance
			// creation succeeds or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass is created through its own type and the constructor
				// signature, because the cached constructor ID below fits only this exact class.
				if (GetType () != typeof (HttpUnsuccessfulException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getHttpStatusCode;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string in the Register attribute on the getter; it builds the
		/// delegate around n_GetHttpStatusCode once and returns that same delegate on later calls.
		/// </summary>
		static Delegate GetGetHttpStatusCodeHandler ()
		{
			if (cb_getHttpStatusCode == null)
				cb_getHttpStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHttpStatusCode);
			return cb_getHttpStatusCode;
		}

		/// <summary>
		/// Java calls this when getHttpStatusCode runs on an object with a managed peer: it looks
		/// up the wrapper for native__this without taking ownership and reads HttpStatusCode, so a
		/// managed override answers.
		/// </summary>
		static int n_GetHttpStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			HttpUnsuccessfulException __this = Java.Lang.Object.GetObject<HttpUnsuccessfulException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HttpStatusCode;
		}
#pragma warning restore 0169

		static IntPtr id_getHttpStatusCode;
		public virtual int HttpStatusCode {
			[Register ("getHttpStatusCode", "()I", "GetGetHttpStatusCodeHandler")]
			get {
				if (id_getHttpStatusCode == IntPtr.Zero)
					id_getHttpStatusCode = JNIEnv.GetMethodID (class_ref, "getHttpStatusCode", "()I");
				try {
					// For this exact type a virtual Java call is made; for a subclass the call is
					// nonvirtual on ThresholdClass, so it reaches this class's Java getter rather
					// than dispatching back to a managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getHttpStatusCode);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHttpStatusCode", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls a Java static method that takes no arguments and returns int; its method ID is
		/// cached the same way as the field IDs.
		/// </summary>
		static IntPtr id_staticMethod1;
		[Register ("b0427Ч04270427ЧЧ", "()I", "")]
		public static int B0427Ч04270427ЧЧ ()
		{
			if (id_staticMethod1 == IntPtr.Zero)
				id_staticMethod1 = JNIEnv.GetStaticMethodID (class_ref, "b0427Ч04270427ЧЧ", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod1);
			} finally {
			}
		}

		static IntPtr id_staticMethod2;
		[Register ("bЧЧ04270427ЧЧ", "()I", "")]
		public static int BЧЧ04270427ЧЧ ()
		{
			if (id_staticMethod2 == IntPtr.Zero)
				id_staticMethod2 = JNIEnv.GetStaticMethodID (class_ref, "bЧЧ04270427ЧЧ", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_staticMethod2);
			} finally {
			}
		}

	}
}
