/*
 * Declares the managed face of a Java interface that reads haptic data in blocks keyed to a
 * playback position, covering block size, file information, buffering, block offsets and indexes,
 * an encrypted header and a count of available bytes. Each member's Register attribute names the
 * Java method, its JNI signature and a handler getter on an invoker type in the DalmeNex assembly,
 * which carries calls between a Java implementation and managed code.
 */
using System;
using Android.Runtime;

namespace Com.Cydarix.Hapticmediasdk.Controllers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/interface[@name='IHapticFileReader']"
	[global::Android.Runtime.Register ("com/cydarix/hapticmediasdk/controllers/IHapticFileReader", "", "Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker")]
	public interface IHapticFileReader : IJavaObject, IDisposable
	{

		/// <summary>
		/// The getter and setter are bound to separate Java methods, each with its own handler;
		/// "()I" and "(I)V" mean a Java int out and in, matching the C# int.
		/// </summary>
		int BlockSizeMS { [Register ("getBlockSizeMS", "()I", "GetGetBlockSizeMSHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")] get; [Register ("setBlockSizeMS", "(I)V", "GetSetBlockSizeMS_IHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")] set; }

		Com.Cydarix.Hapticmediasdk.Models.HapticFileInformation HapticFileInformation { [Register ("getHapticFileInformation", "()Lcom/cydarix/hapticmediasdk/models/HapticFileInformation;", "GetGetHapticFileInformationHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")] get; }

		/// <summary>
		/// "(I)Z" takes a Java int and returns a Java boolean, surfaced as a C# bool.
		/// </summary>
		[Register ("bufferAtPlaybackPosition", "(I)Z", "GetBufferAtPlaybackPosition_IHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")]
		bool BufferAtPlaybackPosition (int p0);

		[Register ("close", "()V", "GetCloseHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")]
		void Close ();

		/// <summary>
		/// "J" is a Java long, so both the argument and the result are 64-bit, matching C# long.
		/// </summary>
		[Register ("getBlockOffset", "(J)J", "GetGetBlockOffset_JHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")]
		long GetBlockOffset (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cydarix.hapticmediasdk.controllers']/interface[@name='IHapticFileReader']/method[@name='getBufferForPlaybackPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBufferForPlaybackPosition", "(I)[B", "GetGetBufferForPlaybackPosition_IHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")]
		byte[] GetBufferForPlaybackPosition (int p0);

		/// <summary>
		/// "()[B" returns a Java byte array, exposed here as byte[].
		/// </summary>
		[Register ("getEncryptedHapticHeader", "()[B", "GetGetEncryptedHapticHeaderHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")]
		byte[] GetEncryptedHapticHeader ();

		/// <summary>
		/// Takes a Java long and returns a Java int, per "(J)I".
		/// </summary>
		[Register ("getHapticBlockIndex", "(J)I", "GetGetHapticBlockIndex_JHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")]
		int GetHapticBlockIndex (long p0);

		/// <summary>
		/// "(I)V" takes an int and returns nothing, so the caller gets no result back from the Java
		/// side.
		/// </summary>
		[Register ("setBytesAvailable", "(I)V", "GetSetBytesAvailable_IHandler:Com.Cydarix.Hapticmediasdk.Controllers.IHapticFileReaderInvoker, DalmeNex")]
		void SetBytesAvailable (int p0);

	}
}
