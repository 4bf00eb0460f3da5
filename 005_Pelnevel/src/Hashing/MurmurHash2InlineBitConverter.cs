namespace Pelnevel.Hashing
{
    /// <summary>
    /// Seeded MurmurHash2 with a 4-byte result. The parameterless constructor uses a fixed default
    /// seed, so hashes repeat across runs and instances.
    /// </summary>
    public class MurmurHash2InlineBitConverter : ISeededHashAlgorithm
    {
        // 'm' and 'r' are mixing constants generated offline.
        // They're not really 'magic', they just happen to work well.
        private const uint m = 0x5bd1e995;
        private const int r = 24;

        private uint _seed;

        public MurmurHash2InlineBitConverter()
        {
            _seed = 0xC58F1A7B;
        }

        public MurmurHash2InlineBitConverter(uint seed)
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
            // Empty input yields null, not a hash. Callers must handle that.
            if (length == 0)
                return null;

            // The length is mixed into the starting value, so inputs of different lengths begin
            // from different states.
            uint h = seed ^ (uint) length;

            int currentIndex = 0;

            // Convert 4 bytes into an unsigned 32-bit integer.
            while (length >= 4)
            {
                // Bytes are assembled little-endian whatever the host is. r is 24, which is also
                // the shift this fourth byte needs.
                uint key = (uint) (data[currentIndex++] | data[currentIndex++] << 8 |
                                   data[currentIndex++] << 16 | data[currentIndex++] << r);

                key *= m;
                key = key ^ (key >> r);
                key *= m;

                h *= m;
                h ^= key;
                length -= 4;
            }

            // The 0 to 3 leftover bytes are folded in here. For 10 bytes, two blocks are read and
            // case 2 takes bytes 8 and 9.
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

            // The byte order of the result follows the host's endianness.
            return System.BitConverter.GetBytes(h);
        }
    }
}
