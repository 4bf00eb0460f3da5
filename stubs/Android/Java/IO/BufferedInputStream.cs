// Stand-in for Mono.Android's Java.IO.BufferedInputStream over a managed stream (Xamarin maps Java
// InputStream parameters to System.IO.Stream).
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/BufferedInputStream", DoNotGenerateAcw = true)]
    public class BufferedInputStream : Java.Lang.Object
    {
        readonly BufferedStream input;

        public BufferedInputStream(Stream @in)
        {
            if (@in == null)
                throw new ArgumentNullException(nameof(@in));
            input = new BufferedStream(@in, 8192);
        }

        protected BufferedInputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Reads up to b.Length bytes; answers -1 at the end of the stream, as Java does.</summary>
        public virtual int Read(byte[] b)
        {
            try
            {
                var count = input.Read(b, 0, b.Length);
                return count == 0 && b.Length > 0 ? -1 : count;
            }
            catch (ObjectDisposedException)
            {
                throw new IOException("Stream closed");
            }
        }

        public virtual void Close()
        {
            input?.Dispose();
        }
    }
}
