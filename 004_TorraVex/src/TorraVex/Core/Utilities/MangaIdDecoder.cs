/*
 * Reads an encoded id string as a base-N numeral, N being the length of an alphabet built once in
 * the static constructor, and returns the upper 32 bits of the value as the object id.
 */
using System;

namespace TorraVex.Core.Utilities
{
	public static class MangaIdDecoder
	{
		static readonly string Alphabet;
		static readonly int BitCount;
		static readonly int ShiftCount;
		static readonly long Mask;
		static readonly int[] Indices;

		static MangaIdDecoder()
		{
			BitCount = 24;
			ShiftCount = 5;
			int i;

			// Each character's position in this alphabet is its digit value during decoding.
			Alphabet = Encryption.Unify(new string[] { "BAC3BDC2EE5EA47E9C13282E179649D994AAC2B226D7FBC76A1D2E6458EA95617A4A52A0D14CD30B056263D1893FA326FCFE", "1D2C8DF7E6AA104DA8BC915344F1B8B2121D1A6B7ECF42B58D289F52C81E33775A1639198B0159354F92D4DE323428C19462", "66A076A229AE074C2B3FA201B56E1B452AB86B4983BEF2D83E7F8FBA04C807DB4F274E5C6D711B3F50DD226F485E749C65E7BC", "7F5E431F61ED127F4962FB9E113BF99F562FCEE557EF8A6CE020CD905D68D5402FF28F32110B08F2DBDEB6946BA69F4E8B609A28F8A20803230609C31D04A2A3BCA7D7D58DFD514DDFCD9F5" }, new int[] { 1, 0, 3, 2 });
			BitCount = 24;
			ShiftCount = 5;
			Mask = (1 << BitCount) - 1;
			Indices = new int[BitCount];
			for (i = 0; i < BitCount; i++)
				Indices[i] = i;
		}

		public static int GetObjectId(string hashValue)
		{
			int result = (int)(Decode(hashValue) >> 32);
			return result;
		}

		static long Decode(string encoded)
		{
			var alphabetLength = Alphabet.Length;
			var encodedLength = encoded.Length;
			long result = 0;

			for (int i = encodedLength - 1; i >= 0; i--)
			{
				// The rightmost character gets power 0, and each step left multiplies by the
				// alphabet length, as in ordinary positional notation.
				result += Alphabet.IndexOf(encoded[i]) * (long)(Math.Pow(alphabetLength, encodedLength - 1 - i));
			}

			return result;
		}
	}
}
