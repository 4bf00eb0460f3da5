/*
 * Wraps the Java class com/beldarex/BeldarexCachedAssetData for managed code. Each managed member
 * looks up its Java method ID on first use, keeps it in a static field, and calls through JNI on
 * the object's handle. Calls also run the other way: the connector methods build delegates that
 * Java can invoke, so a managed subclass that overrides a property or method receives calls made
 * from Java. String arguments sent to Java are made with NewString and released in finally blocks.
 * Strings returned from Java are converted by GetString with TransferLocalRef, which frees the
 * reference. Each wrapped Java instance method picks a virtual or non-virtual Java call by
 * comparing GetType() with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {
	/// <java-name>
	/// com/beldarex/BeldarexCachedAssetData
	/// </java-name>
	[global::Android.Runtime.Register ("com/beldarex/BeldarexCachedAssetData", DoNotGenerateAcw=true)]
	public class BeldarexCachedAssetData : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached JNI class reference for com/beldarex/BeldarexCachedAssetData. It starts as
		/// IntPtr.Zero and FindClass fills it through the ref argument, so the class lookup happens
		/// once and later reads reuse the stored reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and static call below goes through this property, so it must
		/// yield a valid class before any of them run. The first read performs the lookup and
		/// stores the result in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/beldarex/BeldarexCachedAssetData", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose method bodies count as the base implementations. Instance members
		/// pass it to the CallNonvirtual* calls when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every wrapped instance member. If they are equal, the
		/// object is exactly this wrapper and a normal virtual Java call is used. Any other type
		/// means a managed subclass, which takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexCachedAssetData); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when
		/// GetObject meets a handle that has no managed peer yet, as in the callbacks and the
		/// static factories below. transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected BeldarexCachedAssetData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for (String, String, long, long). It is looked up on the first
		/// exact-type construction and reused afterward.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_JJ;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;JJ)V", "")]
		public unsafe BeldarexCachedAssetData (string p0, string p1, long p2, long p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this managed peer, so the
			// constructor returns without creating another Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references here. The finally block below releases them
			// once construction has finished or thrown.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments sit on the stack in Java parameter order: the two string references,
				// then the two longs. The array lives only for this call.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// A managed subclass gets an instance of the Java class registered for that
				// subclass, so Java-side overrides can dispatch back into managed code. Only the
				// exact type builds the plain com/beldarex class.
				if (GetType () != typeof (BeldarexCachedAssetData)) {
					// Allocation and construction are split. StartCreateInstance yields the new
					// object and SetHandle takes over its local reference; only then does
					// FinishCreateInstance run the Java constructor. Because of this order, Handle
					// is already set if that constructor calls back into overridden managed
					// members.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;JJ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;JJ)V", __args);
					return;
				}

				// The exact-type path resolves the constructor on class_ref once. The subclass
				// path above passes only the signature, so this cached ID is not used there.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_JJ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_JJ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;JJ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_JJ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_JJ, __args);
			} finally {
				// Releases the string references made at the top. Deleting these local handles
				// does not affect whatever the new Java object stored from them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Three-argument constructor, following the same steps as the four-argument one but with a
		/// single trailing long. Its method ID is cached separately because the signature differs.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_J;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;J)V", "")]
		public unsafe BeldarexCachedAssetData (string p0, string p1, long p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots: the two string references, then p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Subclasses are created from their own registered Java class, not from
				// com/beldarex.
				if (GetType () != typeof (BeldarexCachedAssetData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;J)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;J)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;J)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_J, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_J, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate Java invokes for getAssetURL. Keeping it in a static field keeps it
		/// alive, since Java holds only a native pointer that the garbage collector cannot see.
		/// </summary>
		static Delegate cb_getAssetURL;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the AssetURL getter, so it is
		/// reached by name rather than by a direct call. It builds the wrapped delegate on the
		/// first request and returns the same one afterward.
		/// </summary>
		static Delegate GetGetAssetURLHandler ()
		{
			if (cb_getAssetURL == null)
				cb_getAssetURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAssetURL);
			return cb_getAssetURL;
		}

		/// <summary>
		/// Runs when Java calls getAssetURL on an object whose managed class overrides AssetURL. It
		/// finds the managed peer for the Java this reference and reads the property, which
		/// dispatches to the override.
		/// </summary>
		static IntPtr n_GetAssetURL (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; the wrapper must not
			// free it.
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string goes back as a new local reference that Java receives as the method's
			// result, so it is not deleted here.
			return JNIEnv.NewString (__this.AssetURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAssetURL callback, kept alive in the same way as
		/// cb_getAssetURL.
		/// </summary>
		static Delegate cb_setAssetURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAssetURL_Ljava_lang_String_Handler ()
		{
			if (cb_setAssetURL_Ljava_lang_String_ == null)
				cb_setAssetURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAssetURL_Ljava_lang_String_);
			return cb_setAssetURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setAssetURL. It turns the incoming Java string into a managed
		/// one and assigns the AssetURL property, so an override sees the value.
		/// </summary>
		static void n_SetAssetURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference owned by the Java caller; it is read
			// into a managed string without being freed.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AssetURL = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and the setter. Each is resolved on the first use of its
		/// accessor and then shared by all instances.
		/// </summary>
		static IntPtr id_getAssetURL;
		static IntPtr id_setAssetURL_Ljava_lang_String_;
		/// <summary>
		/// Virtual so a managed subclass can override it. Java calls to getAssetURL and setAssetURL
		/// on such a subclass come back through n_GetAssetURL and n_SetAssetURL_Ljava_lang_String_.
		/// </summary>
		public virtual unsafe string AssetURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='getAssetURL' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAssetURL", "()Ljava/lang/String;", "GetGetAssetURLHandler")]
			get {
				// Resolved lazily against class_ref; the exact-type branch uses this cached ID.
				// GetString with TransferLocalRef turns the returned reference into a managed
				// string and frees the reference.
				if (id_getAssetURL == IntPtr.Zero)
					id_getAssetURL = JNIEnv.GetMethodID (class_ref, "getAssetURL", "()Ljava/lang/String;");
				try {

					// For an exact instance, a virtual call is enough. For a subclass instance,
					// the Java object's getAssetURL forwards to managed code, so a virtual call
					// made from a base call would land back in the override and recurse.
					// CallNonvirtualObjectMethod on ThresholdClass runs the com/beldarex
					// implementation instead. For example, an override returning base.AssetURL
					// plus a suffix reaches the Java base method through this branch exactly once.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAssetURL), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAssetURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='setAssetURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAssetURL", "(Ljava/lang/String;)V", "GetSetAssetURL_Ljava_lang_String_Handler")]
			set {
				// Resolves setAssetURL once. The value is then passed as a fresh local reference
				// that the finally block frees after the call returns or throws.
				if (id_setAssetURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setAssetURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAssetURL", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same virtual or non-virtual choice as in the getter, for the same reason: a
					// subclass calling the base setter must reach the Java implementation, not its
					// own override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAssetURL_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAssetURL", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The LocalFilePath members repeat the AssetURL pattern, with getLocalFilePath and
		/// setLocalFilePath as the Java names.
		/// </summary>
		static Delegate cb_getLocalFilePath;
#pragma warning disable 0169
		static Delegate GetGetLocalFilePathHandler ()
		{
			if (cb_getLocalFilePath == null)
				cb_getLocalFilePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalFilePath);
			return cb_getLocalFilePath;
		}

		/// <summary>
		/// Callback for getLocalFilePath from a Java subclass instance. It returns the managed
		/// property value as a new Java string reference.
		/// </summary>
		static IntPtr n_GetLocalFilePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalFilePath);
		}
#pragma warning restore 0169

		static Delegate cb_setLocalFilePath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLocalFilePath_Ljava_lang_String_Handler ()
		{
			if (cb_setLocalFilePath_Ljava_lang_String_ == null)
				cb_setLocalFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalFilePath_Ljava_lang_String_);
			return cb_setLocalFilePath_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setLocalFilePath. It converts the argument without taking ownership and
		/// assigns the property.
		/// </summary>
		static void n_SetLocalFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocalFilePath = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLocalFilePath;
		static IntPtr id_setLocalFilePath_Ljava_lang_String_;
		/// <summary>
		/// Read-write like AssetURL. Both accessors use the cached IDs above, except on the
		/// subclass path, which looks up the ID on ThresholdClass at each call.
		/// </summary>
		public virtual unsafe string LocalFilePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='getLocalFilePath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocalFilePath", "()Ljava/lang/String;", "GetGetLocalFilePathHandler")]
			get {
				if (id_getLocalFilePath == IntPtr.Zero)
					id_getLocalFilePath = JNIEnv.GetMethodID (class_ref, "getLocalFilePath", "()Ljava/lang/String;");
				try {

					// Exact type gets a virtual call. A subclass gets a non-virtual call on
					// ThresholdClass, so a base call from an override does not come back into that
					// override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLocalFilePath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalFilePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='setLocalFilePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setLocalFilePath", "(Ljava/lang/String;)V", "GetSetLocalFilePath_Ljava_lang_String_Handler")]
			set {
				if (id_setLocalFilePath_Ljava_lang_String_ == IntPtr.Zero)
					id_setLocalFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLocalFilePath", "(Ljava/lang/String;)V");
				// The local reference for value lives only across this call and is freed in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocalFilePath_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalFilePath", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getLocalURL. No setter callback exists for this value.
		/// </summary>
		static Delegate cb_getLocalURL;
#pragma warning disable 0169
		static Delegate GetGetLocalURLHandler ()
		{
			if (cb_getLocalURL == null)
				cb_getLocalURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalURL);
			return cb_getLocalURL;
		}

		static IntPtr n_GetLocalURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalURL);
		}
#pragma warning restore 0169

		static IntPtr id_getLocalURL;
		/// <summary>
		/// Read-only: only getLocalURL is bound, so managed code cannot assign this value through
		/// this class.
		/// </summary>
		public virtual string LocalURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='getLocalURL' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocalURL", "()Ljava/lang/String;", "GetGetLocalURLHandler")]
			get {
				if (id_getLocalURL == IntPtr.Zero)
					id_getLocalURL = JNIEnv.GetMethodID (class_ref, "getLocalURL", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLocalURL), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMimeType;
#pragma warning disable 0169
		static Delegate GetGetMimeTypeHandler ()
		{
			if (cb_getMimeType == null)
				cb_getMimeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMimeType);
			return cb_getMimeType;
		}

		static IntPtr n_GetMimeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MimeType);
		}
#pragma warning restore 0169

		static IntPtr id_getMimeType;
		/// <summary>
		/// Read-only, like LocalURL. The getter converts the returned reference with
		/// TransferLocalRef, so no local reference outlives the call.
		/// </summary>
		public virtual string MimeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='getMimeType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler")]
			get {
				if (id_getMimeType == IntPtr.Zero)
					id_getMimeType = JNIEnv.GetMethodID (class_ref, "getMimeType", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMimeType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMimeType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getOfferId, built and cached like the others.
		/// </summary>
		static Delegate cb_getOfferId;
#pragma warning disable 0169
		static Delegate GetGetOfferIdHandler ()
		{
			if (cb_getOfferId == null)
				cb_getOfferId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOfferId);
			return cb_getOfferId;
		}

		static IntPtr n_GetOfferId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OfferId);
		}
#pragma warning restore 0169

		static IntPtr id_getOfferId;
		/// <summary>
		/// Has only a get accessor. SetOfferID further down is bound as an ordinary method with its
		/// own callback, not as this property's setter.
		/// </summary>
		public virtual string OfferId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='getOfferId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOfferId", "()Ljava/lang/String;", "GetGetOfferIdHandler")]
			get {
				if (id_getOfferId == IntPtr.Zero)
					id_getOfferId = JNIEnv.GetMethodID (class_ref, "getOfferId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOfferId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOfferId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Long-returning callbacks use Func&lt;IntPtr, IntPtr, long&gt;. The value goes back to
		/// Java directly, with no reference to create or free.
		/// </summary>
		static Delegate cb_getTimeOfDeathInSeconds;
#pragma warning disable 0169
		static Delegate GetGetTimeOfDeathInSecondsHandler ()
		{
			if (cb_getTimeOfDeathInSeconds == null)
				cb_getTimeOfDeathInSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeOfDeathInSeconds);
			return cb_getTimeOfDeathInSeconds;
		}

		/// <summary>
		/// Returns TimeOfDeathInSeconds from the managed peer, so Java sees an override's value.
		/// </summary>
		static long n_GetTimeOfDeathInSeconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeOfDeathInSeconds;
		}
#pragma warning restore 0169

		static IntPtr id_getTimeOfDeathInSeconds;
		/// <summary>
		/// The value is whatever getTimeOfDeathInSeconds returns on the Java side; this wrapper
		/// does no arithmetic on it. The ()J signature is a Java long, which maps to a 64-bit C#
		/// long with the same range.
		/// </summary>
		public virtual long TimeOfDeathInSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='getTimeOfDeathInSeconds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimeOfDeathInSeconds", "()J", "GetGetTimeOfDeathInSecondsHandler")]
			get {
				if (id_getTimeOfDeathInSeconds == IntPtr.Zero)
					id_getTimeOfDeathInSeconds = JNIEnv.GetMethodID (class_ref, "getTimeOfDeathInSeconds", "()J");
				try {

					// CallLongMethod returns the primitive itself, so no conversion or reference
					// release follows.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getTimeOfDeathInSeconds);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeOfDeathInSeconds", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getTimeToLiveInSeconds;
#pragma warning disable 0169
		static Delegate GetGetTimeToLiveInSecondsHandler ()
		{
			if (cb_getTimeToLiveInSeconds == null)
				cb_getTimeToLiveInSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeToLiveInSeconds);
			return cb_getTimeToLiveInSeconds;
		}

		static long n_GetTimeToLiveInSeconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeToLiveInSeconds;
		}
#pragma warning restore 0169

		static IntPtr id_getTimeToLiveInSeconds;
		/// <summary>
		/// Read-only long bound to getTimeToLiveInSeconds. It picks a virtual or non-virtual call
		/// by type, like the other getters.
		/// </summary>
		public virtual long TimeToLiveInSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='getTimeToLiveInSeconds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimeToLiveInSeconds", "()J", "GetGetTimeToLiveInSecondsHandler")]
			get {
				if (id_getTimeToLiveInSeconds == IntPtr.Zero)
					id_getTimeToLiveInSeconds = JNIEnv.GetMethodID (class_ref, "getTimeToLiveInSeconds", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getTimeToLiveInSeconds);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeToLiveInSeconds", "()J"));
				} finally {
				}
			}
		}

		static Delegate cb_getTimestampInSeconds;
#pragma warning disable 0169
		static Delegate GetGetTimestampInSecondsHandler ()
		{
			if (cb_getTimestampInSeconds == null)
				cb_getTimestampInSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestampInSeconds);
			return cb_getTimestampInSeconds;
		}

		static long n_GetTimestampInSeconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimestampInSeconds;
		}
#pragma warning restore 0169

		static IntPtr id_getTimestampInSeconds;
		/// <summary>
		/// Read-only long bound to getTimestampInSeconds, with the same dispatch rule and no
		/// references to release.
		/// </summary>
		public virtual long TimestampInSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='getTimestampInSeconds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimestampInSeconds", "()J", "GetGetTimestampInSecondsHandler")]
			get {
				if (id_getTimestampInSeconds == IntPtr.Zero)
					id_getTimestampInSeconds = JNIEnv.GetMethodID (class_ref, "getTimestampInSeconds", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getTimestampInSeconds);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestampInSeconds", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Static method ID resolved with GetStaticMethodID, because fromJSONObject belongs to the
		/// class rather than to an instance. Static calls need no ThresholdType check because there
		/// is no instance whose type could differ.
		/// </summary>
		static IntPtr id_fromJSONObject_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='fromJSONObject' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("fromJSONObject", "(Lorg/json/JSONObject;)Lcom/beldarex/BeldarexCachedAssetData;", "")]
		public static unsafe global::Com.Beldarex.BeldarexCachedAssetData FromJSONObject (global::Org.Json.JSONObject p0)
		{
			if (id_fromJSONObject_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_fromJSONObject_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "fromJSONObject", "(Lorg/json/JSONObject;)Lcom/beldarex/BeldarexCachedAssetData;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JSONObject wrapper passes its own Java handle. No local reference is
				// created, so nothing needs deleting in finally.
				__args [0] = new JValue (p0);
				// GetObject with TransferLocalRef wraps the returned Java object and frees the
				// local reference. It reuses a live peer for that object or builds one through the
				// protected (IntPtr, JniHandleOwnership) constructor.
				global::Com.Beldarex.BeldarexCachedAssetData __ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJSONObject_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for fromRawJSONString. It works like FromJSONObject but takes a string.
		/// </summary>
		static IntPtr id_fromRawJSONString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='fromRawJSONString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromRawJSONString", "(Ljava/lang/String;)Lcom/beldarex/BeldarexCachedAssetData;", "")]
		public static unsafe global::Com.Beldarex.BeldarexCachedAssetData FromRawJSONString (string p0)
		{
			if (id_fromRawJSONString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromRawJSONString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromRawJSONString", "(Ljava/lang/String;)Lcom/beldarex/BeldarexCachedAssetData;");
			// The argument string becomes a local reference, freed in finally after the result has
			// been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Beldarex.BeldarexCachedAssetData __ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromRawJSONString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the resetTimeToLive callback. The Java long parameter arrives unchanged as
		/// p0.
		/// </summary>
		static Delegate cb_resetTimeToLive_J;
#pragma warning disable 0169
		static Delegate GetResetTimeToLive_JHandler ()
		{
			if (cb_resetTimeToLive_J == null)
				cb_resetTimeToLive_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ResetTimeToLive_J);
			return cb_resetTimeToLive_J;
		}

		/// <summary>
		/// Java-to-managed path. It calls ResetTimeToLive on the peer so a managed override runs.
		/// </summary>
		static void n_ResetTimeToLive_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetTimeToLive (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for resetTimeToLive(long), resolved on the first call.
		/// </summary>
		static IntPtr id_resetTimeToLive_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='resetTimeToLive' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("resetTimeToLive", "(J)V", "GetResetTimeToLive_JHandler")]
		public virtual unsafe void ResetTimeToLive (long p0)
		{
			if (id_resetTimeToLive_J == IntPtr.Zero)
				id_resetTimeToLive_J = JNIEnv.GetMethodID (class_ref, "resetTimeToLive", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The long takes one JValue slot. No references are created, so the finally block
				// has nothing to release.
				__args [0] = new JValue (p0);
				// Subclass instances take the non-virtual path, so base.ResetTimeToLive called
				// from an override reaches the Java code instead of re-entering the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetTimeToLive_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetTimeToLive", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the setOfferID callback, created once and kept alive in this field.
		/// </summary>
		static Delegate cb_setOfferID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOfferID_Ljava_lang_String_Handler ()
		{
			if (cb_setOfferID_Ljava_lang_String_ == null)
				cb_setOfferID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOfferID_Ljava_lang_String_);
			return cb_setOfferID_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership and calls SetOfferID on the
		/// peer.
		/// </summary>
		static void n_SetOfferID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOfferID (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setOfferID(String).
		/// </summary>
		static IntPtr id_setOfferID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='setOfferID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setOfferID", "(Ljava/lang/String;)V", "GetSetOfferID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOfferID (string p0)
		{
			if (id_setOfferID_Ljava_lang_String_ == IntPtr.Zero)
				id_setOfferID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOfferID", "(Ljava/lang/String;)V");
			// Local reference for p0, freed in finally after the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOfferID_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOfferID", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the toJSON callback.
		/// </summary>
		static Delegate cb_toJSON;
#pragma warning disable 0169
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON == null)
				cb_toJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSON);
			return cb_toJSON;
		}

		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the JSONObject's Java object.
			// It is separate from the handle the managed wrapper keeps, so Java owns what it
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.ToJSON ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toJSON, whose Java return type is org.json.JSONObject.
		/// </summary>
		static IntPtr id_toJSON;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='toJSON' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJSON", "()Lorg/json/JSONObject;", "GetToJSONHandler")]
		public virtual global::Org.Json.JSONObject ToJSON ()
		{
			if (id_toJSON == IntPtr.Zero)
				id_toJSON = JNIEnv.GetMethodID (class_ref, "toJSON", "()Lorg/json/JSONObject;");
			try {

				// The returned object is wrapped with TransferLocalRef, so the caller gets a
				// managed JSONObject and the local reference is released.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJSON), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJSON", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the toRawJSONString callback.
		/// </summary>
		static Delegate cb_toRawJSONString;
#pragma warning disable 0169
		static Delegate GetToRawJSONStringHandler ()
		{
			if (cb_toRawJSONString == null)
				cb_toRawJSONString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToRawJSONString);
			return cb_toRawJSONString;
		}

		static IntPtr n_ToRawJSONString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Beldarex.BeldarexCachedAssetData __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexCachedAssetData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string returned to the Java caller.
			return JNIEnv.NewString (__this.ToRawJSONString ());
		}
#pragma warning restore 0169

		static IntPtr id_toRawJSONString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexCachedAssetData']/method[@name='toRawJSONString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toRawJSONString", "()Ljava/lang/String;", "GetToRawJSONStringHandler")]
		public virtual string ToRawJSONString ()
		{
			// Resolves toRawJSONString once against class_ref.
			if (id_toRawJSONString == IntPtr.Zero)
				id_toRawJSONString = JNIEnv.GetMethodID (class_ref, "toRawJSONString", "()Ljava/lang/String;");
			try {

				// Exact type gets a virtual call; a subclass gets a non-virtual call on
				// ThresholdClass. Either way, GetString converts the returned reference and frees
				// it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toRawJSONString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toRawJSONString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
