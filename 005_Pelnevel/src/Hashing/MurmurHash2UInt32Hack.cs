/*
 * Computes a 32-bit MurmurHash2 of a byte array and returns it as the four bytes from
 * BitConverter. Instead of building each 4-byte block from single bytes, it reads the blocks
 * through a uint[] view of the same array. Hash(data) uses the stored seed, which the
 * parameterless constructor sets to a fixed default; Hash(data, seed) takes any other seed. An
 * empty array yields null rather than a hash.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelnevel.Hashing
{
    public class MurmurHash2UInt32Hack : ISeededHashAlgorithm
    {
        // 'm' and 'r' are mixing constants generated offline.
        // They're not really 'magic', they just happen to work well.
        private const uint m = 0x5bd1e995;

        private const int r = 24;

        private uint _seed;

        public MurmurHash2UInt32Hack()
        {
            _seed = 0xC58F1A7B;
        }

        public MurmurHash2UInt32Hack(uint seed)
        {
            _seed = seed;
        }

        public byte[] Hash(byte[] data)
        {
            return Hash(data, _seed);
        }

        public byte[] Hash(byte[] data, uint seed)
        {
            int length = data.Length;
            if (length == 0)
                return null;

            uint h = seed ^ (uint) length;

            int currentIndex = 0;

            // Both fields sit at offset 0, so UInts refers to the same array object as data, and
            // each element read takes four consecutive bytes in the machine's byte order.
            var converter = new BytetoUInt32Converter { Bytes = data };
            var ui32s = converter.UInts;

            while (length >= 4)
            {
                var j = ui32s[currentIndex++];
                j *= m;
                j ^= j >> r;
                j *= m;

                h *= m;
                h ^= j;
                length -= 4;
            }
            // Turns the block count into the byte offset of the tail. For 7 bytes, one block
            // leaves currentIndex at 1, which becomes 4, and case 3 then reads bytes 4, 5 and 6.
            currentIndex *= 4;

            switch (length)
            {
                case 3:
                    h ^= (ushort) (data[currentIndex++] | data[currentIndex++] << 8);
                    h ^= (uint) (data[currentIndex] << 16);
                    h *= m;
                    break;

                case 2:
                    h ^= (ushort) (data[currentIndex++] | data[currentIndex] << 8);
                    h *= m;
                    break;

                case 1:
                    h ^= data[currentIndex];
                    h *= m;
                    break;
            }

            // Do a few final mixes of the hash to ensure the last few
            // bytes are well-incorporated.

            h ^= h >> 13;
            h *= m;
            h ^= h >> 15;

            return BitConverter.GetBytes(h);
        }

        [StructLayout(LayoutKind.Explicit)]
        private struct BytetoUInt32Converter
        {
            [FieldOffset(0)] public byte[] Bytes;
            [FieldOffset(0)] public uint[] UInts;
        }
    }
}
