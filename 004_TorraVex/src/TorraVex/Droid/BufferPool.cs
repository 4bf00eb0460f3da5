/*
 * Lends out byte arrays and takes them back for reuse, with at most maxBuffers arrays in existence
 * at once. Acquire first pops a returned array from the stack in _Buffers and enlarges it through
 * Grow if it is too small. Otherwise it allocates a new array while fewer than maxBuffers have
 * been created, and otherwise sleeps and retries until another thread calls Release. Every
 * acquired array must come back through Release, because the created count is never lowered.
 */
using System;

namespace TorraVex.Droid
{
    public class BufferPool
    {
        int _InitialBufferSize;
        int _MaxBufferSize;
        /// <summary>
        /// Stack of released arrays; only the first _BuffersCount slots hold arrays ready for
        /// reuse.
        /// </summary>
        byte[][] _Buffers;
        /// <summary>
        /// Arrays created so far, bounded by _Buffers.Length.
        /// </summary>
        int _BuffersTotalCount;
        int _BuffersCount;
        public BufferPool(int initialBufferSize, int maxBufferSize, int maxBuffers)
        {
            this._InitialBufferSize = initialBufferSize;
            this._MaxBufferSize = maxBufferSize;
            this._Buffers = new byte[maxBuffers][];
        }
        public byte[] Acquire(int needed)
        {
            while (true)
            {
                lock (this)
                {
                    if (this._BuffersCount != 0)
                    {
                        --this._BuffersCount;
                        // Grow may hand back a new, larger array, in which case the pooled one is
                        // dropped.
                        return this.Grow(this._Buffers[this._BuffersCount], needed);
                    }
                    else if (this._BuffersTotalCount < this._Buffers.Length)
                    {
                        ++this._BuffersTotalCount;
                        return new byte[this._GetBufferLength(this._InitialBufferSize, needed)];
                    }
                }

                // Sleeps outside the lock so a releasing thread can take it.
                System.Threading.Thread.Sleep(20);
            }
        }
        public void Release(byte[] buffer)
        {
            lock (this)
                this._Buffers[this._BuffersCount++] = buffer;
        }
        public byte[] Grow(byte[] buffer, int needed)
        {
            int size = buffer.Length;
            if (size < needed)
            {
                size = this._GetBufferLength(size, needed);
                Array.Resize(ref buffer, size);
            }
            return buffer;
        }

        private int _GetBufferLength(int size, int needed)
        {
            // Doubles from size until it covers needed: size 1024 and needed 3000 give 2048, then
            // 4096.
            for (; size < needed; size *= 2)
            {
            }
            // With a 4000 cap, 4096 is cut to 4000; a request of 5000 throws instead.
            if (size > this._MaxBufferSize)
            {
                if (needed > this._MaxBufferSize)
                    throw new ArgumentException("Trying to acquire buffer of " + needed + " bytes but maximum buffer size is " + this._MaxBufferSize + " bytes");
                size = this._MaxBufferSize;
            }
            return size;
        }
    }
}
