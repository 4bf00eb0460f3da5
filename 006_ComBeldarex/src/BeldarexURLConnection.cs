/*
 * Binds the Java class com/beldarex/BeldarexURLConnection to .NET so managed code can ask it for a
 * content length, a redirect response or a response object for a URL. Each public method turns its
 * managed arguments into JNI local references, calls the Java method of the same name by a cached
 * method ID, and either copies a returned Java string or wraps the returned Java object as a
 * managed BeldarexHttpURLResponse. Calls from Java into managed code go the other way through the
 * n_ static methods, which Java reaches via the handler getters named in each Register attribute;
 * that path lets a managed subclass's overrides run when Java calls them. The shared static state
 * is a set of lazily filled caches: the class handle, the constructor ID, and one method ID plus
 * one callback delegate per bound overload. Every method works on Handle, so an instance needs its
 * Java peer attached by one of the constructors before it is used.
 */
using System;
using Android.Runtime;

namespace Com.Beldarex {


	/// <summary>
	///  Generic class that handles the response of GET and POST requests
	///
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']"
	[global::Android.Runtime.Register ("com/beldarex/BeldarexURLConnection", DoNotGenerateAcw=true)]
	public class BeldarexURLConnection : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI handle for the Java class; it starts at zero and is filled through class_ref,
		/// and the new modifier hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class goes through this property, so the class is
		/// resolved by name before any call and the handle is kept in java_class_handle for reuse.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The field is passed by ref so FindClass can store the handle it finds, which
				// lets later accesses reuse it instead of searching by name again.
				return JNIEnv.FindClass ("com/beldarex/BeldarexURLConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations this wrapper binds; a method called on a managed
		/// subclass uses this class for a non-virtual call rather than a virtual one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method: equal means the instance is exactly this class,
		/// and a different value means a managed subclass whose overrides must not be re-entered
		/// from Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BeldarexURLConnection); }
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up on the first direct
		/// construction of this exact type and reused by every later one.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Wraps a Java object that already exists, as when GetObject hands back an instance;
		/// transfer tells whether the wrapper takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		protected BeldarexURLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/constructor[@name='BeldarexURLConnection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BeldarexURLConnection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor got IntPtr.Zero, so a non-zero Handle here means a Java peer
			// was already attached; returning avoids creating a second Java object for the same
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer class, so the Java object is created
				// from GetType() with the "()V" descriptor; building the base class here would
				// leave the subclass overrides unreachable from Java.
				if (GetType () != typeof (BeldarexURLConnection)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					// Handle is set between the start and finish calls, so the wrapper already
					// holds the new reference when the Java constructor body runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Ends the subclass path so the exact-type construction below never runs for
					// it.
					return;
				}

				// "<init>" with "()V" is the JNI name and descriptor of a no-argument constructor;
				// the ID is cached in the static field after the first construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to the
				// wrapper, which then owns it.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, using the same class
				// and cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>Fields</summary>
		///  this variables are the constants for the type of url connection: GET or POST
		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/field[@name='TYPE_GET']"
		[Register ("TYPE_GET")]
		public const int TypeGet = (int) 0;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/field[@name='TYPE_POST']"
		[Register ("TYPE_POST")]
		public const int TypePost = (int) 1;

		/// <summary>
		/// Callback delegate for the Java-to-managed direction of getContentLength, built once by
		/// the handler getter below and then reused.
		/// </summary>
		static Delegate cb_getContentLength_Ljava_lang_String_;
		/// <summary>
		/// Method ID for getContentLength, looked up on the first managed call and then reused by
		/// every later one.
		/// </summary>
		static IntPtr id_getContentLength_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetContentLength; when a Java peer of a managed
		/// subclass is registered, this getter supplies the delegate that backs Java's native
		/// getContentLength.
		/// </summary>
		static Delegate GetGetContentLength_Ljava_lang_String_Handler ()
		{
			// The Func type matches n_GetContentLength: JNI environment pointer, Java this, one
			// string reference in, one reference out.
			if (cb_getContentLength_Ljava_lang_String_ == null)
				cb_getContentLength_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContentLength_Ljava_lang_String_);
			return cb_getContentLength_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls getContentLength on a peer of a managed subclass; it
		/// converts the arguments, calls the virtual managed method so any override runs, and
		/// returns a new Java reference.
		/// </summary>
		static IntPtr n_GetContentLength_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame; the wrapper
			// uses it without deleting it.
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; Java keeps ownership of native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string whose local reference is handed back to
			// Java as the return value.
			IntPtr __ret = JNIEnv.NewString (__this.GetContentLength (p0));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getContentLength' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getContentLength", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetContentLength_Ljava_lang_String_Handler")]
		public virtual unsafe string GetContentLength (string p0)
		{
			// The ID is looked up on class_ref, the base Java class, and stored in the static
			// field, so only the first call pays for GetMethodID.
			if (id_getContentLength_Ljava_lang_String_ == IntPtr.Zero)
				id_getContentLength_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getContentLength", "(Ljava/lang/String;)Ljava/lang/String;");
			// The managed string becomes a JNI local reference that this method owns and must
			// release; the finally block below does that.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue per Java parameter, placed on the stack and gone when the method
				// returns; the slot order must follow the Java descriptor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// Exact type: a virtual Java call, which Java dispatches normally. Subclass: a
				// non-virtual call on ThresholdClass, so a managed override that calls base
				// reaches this class's Java code instead of being dispatched back into the
				// override through n_GetContentLength and recursing without end.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContentLength_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentLength", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef lets GetString take over the returned local reference while
				// copying its characters into the managed string.
				return __ret;
			} finally {
				// Runs on both normal return and exception, so the argument reference never
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getRedirectFromURL, created on first request by the getter
		/// below.
		/// </summary>
		static Delegate cb_getRedirectFromURL_Ljava_lang_String_;
		/// <summary>
		/// Method ID for getRedirectFromURL with one string argument, filled on the first managed
		/// call.
		/// </summary>
		static IntPtr id_getRedirectFromURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetRedirectFromURL and used when a managed subclass's
		/// Java peer is registered.
		/// </summary>
		static Delegate GetGetRedirectFromURL_Ljava_lang_String_Handler ()
		{
			if (cb_getRedirectFromURL_Ljava_lang_String_ == null)
				cb_getRedirectFromURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRedirectFromURL_Ljava_lang_String_);
			return cb_getRedirectFromURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java reaches this when it calls getRedirectFromURL on a managed subclass's peer; the
		/// virtual call below runs the subclass override.
		/// </summary>
		static IntPtr n_GetRedirectFromURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// managed response wrapper.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRedirectFromURL (p0));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getRedirectFromURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRedirectFromURL", "(Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;", "GetGetRedirectFromURL_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Beldarex.BeldarexHttpURLResponse GetRedirectFromURL (string p0)
		{
			// The descriptor's return type, Lcom/beldarex/BeldarexHttpURLResponse;, must match the
			// Java method exactly, or GetMethodID finds no method.
			if (id_getRedirectFromURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getRedirectFromURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRedirectFromURL", "(Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;");
			// Local reference for the URL argument; it is released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Beldarex.BeldarexHttpURLResponse __ret;
				// Same dispatch choice as in GetContentLength: virtual for the exact type,
				// non-virtual on ThresholdClass for a subclass, to avoid re-entering a managed
				// override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallObjectMethod  (Handle, id_getRedirectFromURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRedirectFromURL", "(Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetObject wraps the returned Java object as a managed BeldarexHttpURLResponse
				// and, with TransferLocalRef, takes over the returned local reference.
				return __ret;
			} finally {
				// Releases the only argument reference this call created.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the one-string overload of getResponseFromURL; each overload keeps its own
		/// delegate because each has a different native signature.
		/// </summary>
		static Delegate cb_getResponseFromURL_Ljava_lang_String_;
		/// <summary>
		/// Method IDs are tied to a descriptor, so each getResponseFromURL overload keeps its own
		/// cached ID; sharing one would call the wrong Java overload.
		/// </summary>
		static IntPtr id_getResponseFromURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter registered for the one-string overload; it builds the delegate once and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetGetResponseFromURL_Ljava_lang_String_Handler ()
		{
			if (cb_getResponseFromURL_Ljava_lang_String_ == null)
				cb_getResponseFromURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResponseFromURL_Ljava_lang_String_);
			return cb_getResponseFromURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side call of the one-string overload, forwarded to the managed virtual method.
		/// </summary>
		static IntPtr n_GetResponseFromURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResponseFromURL (p0));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getResponseFromURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getResponseFromURL", "(Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;", "GetGetResponseFromURL_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Beldarex.BeldarexHttpURLResponse GetResponseFromURL (string p0)
		{
			// The descriptor "(Ljava/lang/String;)..." picks the one-argument Java overload out of
			// the eight getResponseFromURL overloads bound here.
			if (id_getResponseFromURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getResponseFromURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getResponseFromURL", "(Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;");
			// Local reference created for the single string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Beldarex.BeldarexHttpURLResponse __ret;
				// Exact type takes the cached ID; a subclass looks up the ID again on
				// ThresholdClass on every call, since that lookup result is not cached.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallObjectMethod  (Handle, id_getResponseFromURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseFromURL", "(Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				// The returned Java response reference now belongs to the managed wrapper.
				return __ret;
			} finally {
				// Deletes the argument reference once the Java call is done.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the two-string overload of getResponseFromURL.
		/// </summary>
		static Delegate cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Cached ID for the "(Ljava/lang/String;Ljava/lang/String;)" overload.
		/// </summary>
		static IntPtr id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler getter; the Func has two reference parameters after the environment
		/// and this pointers.
		/// </summary>
		static Delegate GetGetResponseFromURL_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResponseFromURL_Ljava_lang_String_Ljava_lang_String_);
			return cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string references come from Java and are only read here, not released.
		/// </summary>
		static IntPtr n_GetResponseFromURL_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns the result as a fresh local reference that Java then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResponseFromURL (p0, p1));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getResponseFromURL' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getResponseFromURL", "(Ljava/lang/String;Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;", "GetGetResponseFromURL_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Beldarex.BeldarexHttpURLResponse GetResponseFromURL (string p0, string p1)
		{
			// The two-string descriptor separates this overload from the string-and-Map one; both
			// take two references, and only the descriptor tells them apart.
			if (id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getResponseFromURL", "(Ljava/lang/String;Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;");
			// Each string argument gets its own local reference; both are released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, matching the two parameters in the descriptor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Beldarex.BeldarexHttpURLResponse __ret;
				// Picks the call the same way as the other overloads.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallObjectMethod  (Handle, id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseFromURL", "(Ljava/lang/String;Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both argument references are released whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the string, string, int overload.
		/// </summary>
		static Delegate cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// Cached ID for the descriptor ending in I, the JNI code for a Java int.
		/// </summary>
		static IntPtr id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// The Func's int parameter carries the third argument by value; no reference is involved.
		/// </summary>
		static Delegate GetGetResponseFromURL_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetResponseFromURL_Ljava_lang_String_Ljava_lang_String_I);
			return cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// p2 arrives as a plain int, so only the two string references need converting.
		/// </summary>
		static IntPtr n_GetResponseFromURL_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResponseFromURL (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getResponseFromURL' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("getResponseFromURL", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/beldarex/BeldarexHttpURLResponse;", "GetGetResponseFromURL_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Beldarex.BeldarexHttpURLResponse GetResponseFromURL (string p0, string p1, int p2)
		{
			// "(Ljava/lang/String;Ljava/lang/String;I)" reads as String, String, int: three slots
			// for the JValue array below.
			if (id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getResponseFromURL", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/beldarex/BeldarexHttpURLResponse;");
			// Only the two strings need local references; the int travels inside its JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots, matching the three Java parameters.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A primitive JValue creates no reference, which is why the finally block deletes
				// only native_p0 and native_p1.
				__args [2] = new JValue (p2);
				global::Com.Beldarex.BeldarexHttpURLResponse __ret;
				// Same virtual or non-virtual choice as the other methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallObjectMethod  (Handle, id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseFromURL", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/beldarex/BeldarexHttpURLResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the two string references; the int needs no cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the seven-parameter overload, the widest one bound here.
		/// </summary>
		static Delegate cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Cached ID for the descriptor with I (int) and Z (boolean) in the middle.
		/// </summary>
		static IntPtr id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func lists, after the environment and this pointers, two references, an int, a bool
		/// and three references, ending in the IntPtr return value, in Java parameter order.
		/// </summary>
		static Delegate GetGetResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_);
			return cb_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// p2 and p3 arrive as primitives; native_p4 is a java.util.Map and the last two are
		/// strings.
		/// </summary>
		static IntPtr n_GetResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java Map as a managed dictionary without taking ownership of
			// Java's reference.
			System.Collections.IDictionary p4 = (System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			// All seven converted values are passed to the managed virtual method in the same
			// order Java supplied them.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResponseFromURL (p0, p1, p2, p3, p4, p5, p6));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getResponseFromURL' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[Register ("getResponseFromURL", "(Ljava/lang/String;Ljava/lang/String;IZLjava/util/Map;Ljava/lang/String;Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;", "GetGetResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Beldarex.BeldarexHttpURLResponse GetResponseFromURL (string p0, string p1, int p2, bool p3, global::System.Collections.IDictionary p4, string p5, string p6)
		{
			// Worked example:
			// "(Ljava/lang/String;Ljava/lang/String;IZLjava/util/Map;Ljava/lang/String;Ljava/lang/String;)"
			// parses as String, String, int, boolean, Map, String, String, which is seven slots;
			// the Map's type arguments do not appear because descriptors use erased types.
			if (id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getResponseFromURL", "(Ljava/lang/String;Ljava/lang/String;IZLjava/util/Map;Ljava/lang/String;Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;");
			// The four strings and the dictionary each become a local reference; the int and bool
			// do not.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The managed dictionary is turned into a java.util.Map local reference, released with
			// the strings in the finally block.
			IntPtr native_p4 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Seven slots; indices 0 to 6 must follow the Java order, and since p5 and p6 are
				// both strings, a swap here would not be caught at compile time.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A bool JValue fills the Java boolean slot marked Z in the descriptor.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				global::Com.Beldarex.BeldarexHttpURLResponse __ret;
				// Same dispatch rule as the other overloads.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallObjectMethod  (Handle, id_getResponseFromURL_Ljava_lang_String_Ljava_lang_String_IZLjava_util_Map_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseFromURL", "(Ljava/lang/String;Ljava/lang/String;IZLjava/util/Map;Ljava/lang/String;Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the five reference arguments; p2 and p3 were primitives and need no
				// cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Delegate for the string-and-Map overload.
		/// </summary>
		static Delegate cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Cached ID for "(Ljava/lang/String;Ljava/util/Map;)".
		/// </summary>
		static IntPtr id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler getter for the string-and-Map overload.
		/// </summary>
		static Delegate GetGetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResponseFromURL_Ljava_lang_String_Ljava_util_Map_);
			return cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Here native_p1 is a Map rather than a string, unlike the two-string overload with the
		/// same number of arguments.
		/// </summary>
		static IntPtr n_GetResponseFromURL_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map is seen from managed code as an IDictionary, with Java keeping its
			// reference.
			System.Collections.IDictionary p1 = (System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResponseFromURL (p0, p1));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getResponseFromURL' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;)Lcom/beldarex/BeldarexHttpURLResponse;", "GetGetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Beldarex.BeldarexHttpURLResponse GetResponseFromURL (string p0, global::System.Collections.IDictionary p1)
		{
			// In C#, a call such as GetResponseFromURL(url, null) fits both this overload and the
			// two-string one and does not compile; a caller must cast the null to pick one.
			if (id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;)Lcom/beldarex/BeldarexHttpURLResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Dictionary argument converted to a Java Map local reference owned by this call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Slot 1 holds the Map reference, matching the descriptor's second parameter.
				__args [1] = new JValue (native_p1);
				global::Com.Beldarex.BeldarexHttpURLResponse __ret;
				// Chooses virtual or non-virtual dispatch as described for GetContentLength.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallObjectMethod  (Handle, id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;)Lcom/beldarex/BeldarexHttpURLResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both references created above are released here.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the string, Map, int overload.
		/// </summary>
		static Delegate cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_I;
		/// <summary>
		/// Cached ID for "(Ljava/lang/String;Ljava/util/Map;I)".
		/// </summary>
		static IntPtr id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_I;
#pragma warning disable 0169
		static Delegate GetGetResponseFromURL_Ljava_lang_String_Ljava_util_Map_IHandler ()
		{
			if (cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_I == null)
				cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetResponseFromURL_Ljava_lang_String_Ljava_util_Map_I);
			return cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_I;
		}

		/// <summary>
		/// The int arrives by value; the string and Map are converted from Java references.
		/// </summary>
		static IntPtr n_GetResponseFromURL_Ljava_lang_String_Ljava_util_Map_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.IDictionary p1 = (System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResponseFromURL (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getResponseFromURL' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='int']]"
		[Register ("getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;I)Lcom/beldarex/BeldarexHttpURLResponse;", "GetGetResponseFromURL_Ljava_lang_String_Ljava_util_Map_IHandler")]
		public virtual unsafe global::Com.Beldarex.BeldarexHttpURLResponse GetResponseFromURL (string p0, global::System.Collections.IDictionary p1, int p2)
		{
			// Looked up on class_ref the first time this overload is called.
			if (id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_I == IntPtr.Zero)
				id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_I = JNIEnv.GetMethodID (class_ref, "getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;I)Lcom/beldarex/BeldarexHttpURLResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The Map reference is created after the string reference; both are deleted in the
			// finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The int goes straight into its slot; there is no reference to release.
				__args [2] = new JValue (p2);
				global::Com.Beldarex.BeldarexHttpURLResponse __ret;
				// Same dispatch choice as the other overloads.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallObjectMethod  (Handle, id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;I)Lcom/beldarex/BeldarexHttpURLResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the Map reference; the int needed none.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the string, Map, Map, string overload.
		/// </summary>
		static Delegate cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Cached ID for the overload whose fourth parameter is a string.
		/// </summary>
		static IntPtr id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler getter; every parameter after this in the Func is a reference.
		/// </summary>
		static Delegate GetGetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Two Maps and two strings arrive; each is converted by its own type below.
		/// </summary>
		static IntPtr n_GetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// First Map, wrapped without taking Java's reference.
			System.Collections.IDictionary p1 = (System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Second Map, converted the same way and passed as the third argument.
			System.Collections.IDictionary p2 = (System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResponseFromURL (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getResponseFromURL' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.lang.String']]"
		[Register ("getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;", "GetGetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Beldarex.BeldarexHttpURLResponse GetResponseFromURL (string p0, global::System.Collections.IDictionary p1, global::System.Collections.IDictionary p2, string p3)
		{
			// Two four-parameter overloads exist; this descriptor ends in Ljava/lang/String;, the
			// other in Ljava/util/Map;, which is how Java tells them apart.
			if (id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;");
			// Four local references are created, one per argument, in parameter order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots; slots 1 and 2 both hold Maps, so their order must match p1 then p2.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				global::Com.Beldarex.BeldarexHttpURLResponse __ret;
				// Exact type or subclass decides the call form, as in the other methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallObjectMethod  (Handle, id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)Lcom/beldarex/BeldarexHttpURLResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// All four argument references are deleted, in creation order.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate for the overload whose last three parameters are all Maps.
		/// </summary>
		static Delegate cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_;
		/// <summary>
		/// Cached ID for the three-Map descriptor.
		/// </summary>
		static IntPtr id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Registered handler getter for the three-Map overload.
		/// </summary>
		static Delegate GetGetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_);
			return cb_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_;
		}

		/// <summary>
		/// The three Map references are wrapped as dictionaries without taking ownership.
		/// </summary>
		static IntPtr n_GetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Beldarex.BeldarexURLConnection __this = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexURLConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.IDictionary p1 = (System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			System.Collections.IDictionary p2 = (System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// The third Map fills the slot where the other four-parameter overload takes a string.
			System.Collections.IDictionary p3 = (System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetResponseFromURL (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.beldarex']/class[@name='BeldarexURLConnection']/method[@name='getResponseFromURL' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/beldarex/BeldarexHttpURLResponse;", "GetGetResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Beldarex.BeldarexHttpURLResponse GetResponseFromURL (string p0, global::System.Collections.IDictionary p1, global::System.Collections.IDictionary p2, global::System.Collections.IDictionary p3)
		{
			// With a null literal as the fourth argument, C# cannot choose between this overload
			// and the string one; the caller has to cast to string or IDictionary.
			if (id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/beldarex/BeldarexHttpURLResponse;");
			// One string reference and three Map references are created for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p3);
			try {
				// Four reference slots, in the order the descriptor lists them.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				global::Com.Beldarex.BeldarexHttpURLResponse __ret;
				// Same dispatch rule as every other bound method.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallObjectMethod  (Handle, id_getResponseFromURL_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Beldarex.BeldarexHttpURLResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseFromURL", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/beldarex/BeldarexHttpURLResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases all four argument references once the call has returned or thrown.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

	}
}
