using System;
using System.Text;

using TorraVex.Core.Localization;

namespace TorraVex.Core.Utilities
{
	public class CoreUtil
	{
		#region Static Fields

		private const string _base64Chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
		#endregion

		#region Static Operations

		/// <summary>
		/// Emits the value in base 64, most significant digit first. For example, 100 gives 36
		/// ('k') then 1 ('B'), so the result is "Bk". Zero or negative input gives an empty string.
		/// </summary>
		public static string IntToBase64(int n)
		{
			var result = new StringBuilder ();

			while (n > 0)
			{
				result.Insert(0, _base64Chars[n % 64]);
				n >>= 6;
			}

			return result.ToString();
		}

		public static bool WildcardVersionMatch(string wildcard)
		{
			// Every "v" is stripped and the rest is split on dots. Both strings must yield exactly
			// three parts, or the method returns false.
			var wildCardVersionName = wildcard.Replace ("v", "").Split ('.');
			var versionName = AppInfo.VersionName.Replace ("v", "").Split ('.');

			if (wildCardVersionName.Length != versionName.Length || wildCardVersionName.Length != 3)
				return false;

			// A part matches if the wildcard part is "*", or if any comma-separated tester in the
			// wildcard part matches. For example, "1,3-5" matches "4".
			Func<string, string, bool> matchAnyPart = ((testers, value) => {
				if (testers == "*") return true;

				foreach (var tester in testers.Split(','))
				{
					if (Matching (tester, value))
						return true;
				}

				return false;
			});

			// Returns false as soon as any one of the three parts does not match.
			for (int i = 0; i < wildCardVersionName.Length; i++)
			{
				if (!matchAnyPart (wildCardVersionName [i], versionName [i]))
					return false;
			}

			return true;
		}

		private static bool Matching(string s1, string s2)
		{
			// "a-b" is an inclusive numeric range, so "3-5" matches 3, 4 and 5. Non-numeric values
			// make int.Parse throw. Anything without "-" is compared as exact text.
			var range = s1.Split ('-');

			if (range.Length >= 2)
			{
				var comp = int.Parse (s2);
				return ((comp >= int.Parse (range [0])) && (comp <= int.Parse (range [1])));
			}

			return s1 == s2;
		}
		#endregion
	}
}
