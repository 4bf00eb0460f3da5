using System;
using System.Collections.Generic;

public class NaturalComparer : Comparer<string>
{
	public NaturalComparer()
	{
	}

	/// <summary>
	/// Nulls sort first, then empty strings; letters compare case-insensitively and digit runs by
	/// numeric value.
	/// </summary>
	public static int NatCompare(string s1, string s2)
	{
		//Ignores leading zeros when not part of a number
		//Will order 'chapter009' next to 'chapter009.1' and 'chapter9'
		if (s1 == s2) return 0;
		if (s1 == null) return -1;
		if (s2 == null) return 1;

		int index1 = 0, index2 = 0;
		char char1, char2;
		int length1 = s1.Length;
		int length2 = s2.Length;

		if (length1 == 0 && length2 == 0) return 0;

		if (length1 == 0) return -1;
		if (length2 == 0) return 1;

		bool leadingZero1 = false; //used to check if the letter before was a 0
		bool leadingZero2 = false; //see above
		int zeroResult = 0;
		do
		{
			char1 = s1[index1];
			char2 = s2[index2];

			bool isDigit1 = Char.IsDigit(char1) || (index1 == 0 && leadingZero1); //as long as we are parsing a number always go to else statement
			bool isDigit2 = Char.IsDigit(char2) || (index2 == 0 && leadingZero2); //see above
			int end1, end2, pos1, pos2, zeros1, zeros2, result;

			if (!isDigit1 || !isDigit2) //same as if (!(isDigit && isDigit))
			{
				if (index1 == 0)
				{
					if (leadingZero1) char1 = '0'; //char1 wasn't a 0 since leadingZero1 is true
				}
				if (index2 == 0)
				{
					if (leadingZero2) char2 = '0'; //char2 wasn't a 0 since leadingZero2 is true
				}
				result = Char.ToLower(char1).CompareTo(Char.ToLower(char2));
				if (result != 0) return result;
			}
			else //if (isDigit && isDigit)
			{
				// Finds the last index of the digit run starting here in each string.
				end1 = index1 + 1;
				while (end1 < length1 && Char.IsDigit(s1[end1])) end1++;
				end1--;
				end2 = index2 + 1;
				while (end2 < length2 && Char.IsDigit(s2[end2])) end2++;
				end2--;

				pos1 = end1;
				pos2 = end2;

				zeros1 = zeros2 = 0;
				int numberResult = 0;
				// Walks both numbers from the right, padding the shorter with '0'; the leftmost
				// differing digit wins since it is set last.
				do
				{
					char1 = pos1 >= 0 ? s1[pos1] : '0';
					char2 = pos2 >= 0 ? s2[pos2] : '0';
					if (pos1 < index1 || char1 == '-') char1 = '0';
					if (pos2 < index2 || char2 == '-') char2 = '0';
					int digitResult = char1.CompareTo(char2);
					if (digitResult != 0) numberResult = digitResult;
					if (char1 == '0') zeros1++; else zeros1 = 0;
					if (char2 == '0') zeros2++; else zeros2 = 0;
					pos1--;
					pos2--;
				} while (pos1 >= index1 || pos2 >= index2);
				if (numberResult != 0) return numberResult;
				// Only the first tie in zero-padding is kept, so "chapter9" and "chapter009"
				// differ only when nothing else does.
				if (zeroResult == 0)
				{
					// More trailing zeros counted at the left end means more padding, which sorts
					// first.
					if (zeros1 > zeros2) zeroResult = -1;
					if (zeros1 < zeros2) zeroResult = 1;
				}
				// Jumps past the whole number; the increment below moves to the next character.
				index1 = end1;
				index2 = end2;
			}
			index1++;
			index2++;
		} while (index1 < length1 && index2 < length2);

		// When one string is a prefix of the other, the longer one sorts after.
		if (index1 < length1) return 1;
		if (index2 < length2) return -1;
		return zeroResult;
	}

	public override int Compare(string x, string y)
	{
		return NatCompare(x, y);
	}
}
