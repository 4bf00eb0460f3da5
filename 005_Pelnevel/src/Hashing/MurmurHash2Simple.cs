/*
 * Computes a 32-bit MurmurHash2 of a byte array with the instance seed or a given one, returning
 * the four result bytes from BitConverter.
 */
using System;
using System.Text;

namespace Pelnevel.Hashing
{
	/// <summary>
	/// Simple C# implementation of Murmur hash, version 2.0.
	/// </summary>
	public class MurmurHash2Simple : ISeededHashAlgorithm
	{
		const uint m = 0x5bd1e995;
		const int r = 24;

		private uint _seed;

		public MurmurHash2Simple()
		{
			_seed = 0xc58f1a7b;
		}

		public MurmurHash2Simple(uint seed)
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
			// Empty input yields null rather than a hash.
			if (length == 0)
				return null;
			uint h = seed ^ (uint)length;
			int currentIndex = 0;
			// Each full 4-byte block is mixed into h; 7 bytes, for example, give one block here
			// and a 3-byte tail below.
			while (length >= 4)
			{
				uint k = BitConverter.ToUInt32(data, currentIndex);
				k *= m;
				k ^= k >> r;
				k *= m;

				h *= m;
				h ^= k;
				currentIndex += 4;
				length -= 4;
			}
			switch (length)
			{
				case 3:
					h ^= BitConverter.ToUInt16(data, currentIndex);
					h ^= (uint)data[currentIndex + 2] << 16;
					h *= m;
					break;
				case 2:
					h ^= BitConverter.ToUInt16(data, currentIndex);
					h *= m;
					break;
				case 1:
					h ^= data[currentIndex];
					h *= m;
					break;
			}

			// The final shifts and multiply spread the last mixed bits across the whole value.
			h ^= h >> 13;
			h *= m;
			h ^= h >> 15;

			return BitConverter.GetBytes(h);
		}
	}
}
