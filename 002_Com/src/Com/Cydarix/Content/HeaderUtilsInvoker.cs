/*
 * Gives the runtime a concrete managed wrapper for Java objects whose bound type is the
 * HeaderUtils class, so such objects can be handed out even when no more specific managed type is
 * bound. This class does not declare class_ref, so every member caches its method ID from the
 * class_ref it inherits from HeaderUtils. Each member then makes a plain virtual JNI call on
 * Handle, and Java runs the implementation of the object's real class. There are no connectors or
 * nonvirtual branches here, because no managed override exists for Java to call back into.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Cydarix.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']"
	[global::Android.Runtime.Register ("com/cydarix/content/HeaderUtils", DoNotGenerateAcw=true)]
	internal class HeaderUtilsInvoker : global::Com.Cydarix.Content.HeaderUtils {

		/// <summary>
		/// This is the only constructor. It wraps an existing Java reference, so this class never
		/// creates a Java object of its own.
		/// </summary>
		public HeaderUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports this invoker as the managed type bound to the wrapped Java object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HeaderUtilsInvoker); }
		}


		/// <summary>
		/// The ID is looked up on the HeaderUtils class. Because the call is virtual, Java still
		/// dispatches to the getContentUUID of the object's actual subclass.
		/// </summary>
		static IntPtr id_getContentUUID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='getContentUUID' and count(parameter)=0]"
		public override unsafe string ContentUUID {
			[Register ("getContentUUID", "()Ljava/lang/String;", "GetGetContentUUIDHandler")]
			get {
				if (id_getContentUUID == IntPtr.Zero)
					id_getContentUUID = JNIEnv.GetMethodID (class_ref, "getContentUUID", "()Ljava/lang/String;");
				try {

					// GetString converts the returned Java string to a managed string and takes
					// over the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContentUUID), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		static IntPtr id_getEncryption;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='getEncryption' and count(parameter)=0]"
		public override unsafe int Encryption {
			[Register ("getEncryption", "()I", "GetGetEncryptionHandler")]
			get {
				if (id_getEncryption == IntPtr.Zero)
					id_getEncryption = JNIEnv.GetMethodID (class_ref, "getEncryption", "()I");
				try {

					// A plain virtual call. The result is a Java int, so there is no reference to
					// release.
					return JNIEnv.CallIntMethod  (Handle, id_getEncryption);
				} finally {
				}
			}
		}


		static IntPtr id_getMajorVersionNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='getMajorVersionNumber' and count(parameter)=0]"
		public override unsafe int MajorVersionNumber {
			[Register ("getMajorVersionNumber", "()I", "GetGetMajorVersionNumberHandler")]
			get {
				if (id_getMajorVersionNumber == IntPtr.Zero)
					id_getMajorVersionNumber = JNIEnv.GetMethodID (class_ref, "getMajorVersionNumber", "()I");
				try {

					// Same plain virtual call pattern as Encryption.
					return JNIEnv.CallIntMethod  (Handle, id_getMajorVersionNumber);
				} finally {
				}
			}
		}


		static IntPtr id_getMinorVersionNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='getMinorVersionNumber' and count(parameter)=0]"
		public override unsafe int MinorVersionNumber {
			[Register ("getMinorVersionNumber", "()I", "GetGetMinorVersionNumberHandler")]
			get {
				if (id_getMinorVersionNumber == IntPtr.Zero)
					id_getMinorVersionNumber = JNIEnv.GetMethodID (class_ref, "getMinorVersionNumber", "()I");
				try {

					// Same plain virtual call pattern as Encryption.
					return JNIEnv.CallIntMethod  (Handle, id_getMinorVersionNumber);
				} finally {
				}
			}
		}


		static IntPtr id_getNumChannels;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='getNumChannels' and count(parameter)=0]"
		public override unsafe int NumChannels {
			[Register ("getNumChannels", "()I", "GetGetNumChannelsHandler")]
			get {
				if (id_getNumChannels == IntPtr.Zero)
					id_getNumChannels = JNIEnv.GetMethodID (class_ref, "getNumChannels", "()I");
				try {

					// Same plain virtual call pattern as Encryption.
					return JNIEnv.CallIntMethod  (Handle, id_getNumChannels);
				} finally {
				}
			}
		}


		static IntPtr id_calculateBlockRate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='calculateBlockRate' and count(parameter)=0]"
		[Register ("calculateBlockRate", "()I", "GetCalculateBlockRateHandler")]
		public override unsafe int CalculateBlockRate ()
		{
			if (id_calculateBlockRate == IntPtr.Zero)
				id_calculateBlockRate = JNIEnv.GetMethodID (class_ref, "calculateBlockRate", "()I");
			try {

				// Virtual call, so the real Java class's calculateBlockRate supplies the value.
				return JNIEnv.CallIntMethod  (Handle, id_calculateBlockRate);
			} finally {
			}
		}


		static IntPtr id_calculateBlockSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='calculateBlockSize' and count(parameter)=0]"
		[Register ("calculateBlockSize", "()I", "GetCalculateBlockSizeHandler")]
		public override unsafe int CalculateBlockSize ()
		{
			if (id_calculateBlockSize == IntPtr.Zero)
				id_calculateBlockSize = JNIEnv.GetMethodID (class_ref, "calculateBlockSize", "()I");
			try {

				// Virtual call, so the real Java class's calculateBlockSize supplies the value.
				return JNIEnv.CallIntMethod  (Handle, id_calculateBlockSize);
			} finally {
			}
		}


		static IntPtr id_calculateByteOffsetIntoHapticData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='calculateByteOffsetIntoHapticData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("calculateByteOffsetIntoHapticData", "(I)I", "GetCalculateByteOffsetIntoHapticData_IHandler")]
		public override unsafe int CalculateByteOffsetIntoHapticData (int p0)
		{
			if (id_calculateByteOffsetIntoHapticData_I == IntPtr.Zero)
				id_calculateByteOffsetIntoHapticData_I = JNIEnv.GetMethodID (class_ref, "calculateByteOffsetIntoHapticData", "(I)I");
			try {
				// The single int argument is packed into a stack array for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				return JNIEnv.CallIntMethod  (Handle, id_calculateByteOffsetIntoHapticData_I, __args);
			} finally {
			}
		}


		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public override unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			try {
				// This only calls the Java dispose() method. It does not release Handle.
				JNIEnv.CallVoidMethod  (Handle, id_dispose);
			} finally {
			}
		}


		static IntPtr id_setEncryptedHSI_Ljava_nio_ByteBuffer_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.content']/class[@name='HeaderUtils']/method[@name='setEncryptedHSI' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int']]"
		[Register ("setEncryptedHSI", "(Ljava/nio/ByteBuffer;I)V", "GetSetEncryptedHSI_Ljava_nio_ByteBuffer_IHandler")]
		public override unsafe void SetEncryptedHSI (global::Java.Nio.ByteBuffer p0, int p1)
		{
			if (id_setEncryptedHSI_Ljava_nio_ByteBuffer_I == IntPtr.Zero)
				id_setEncryptedHSI_Ljava_nio_ByteBuffer_I = JNIEnv.GetMethodID (class_ref, "setEncryptedHSI", "(Ljava/nio/ByteBuffer;I)V");
			try {
				// The arguments go in signature order: the buffer's JNI handle first, then the
				// int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_setEncryptedHSI_Ljava_nio_ByteBuffer_I, __args);
			} finally {
			}
		}

	}
}
