/*
 * Returns the SHA-256 of the string's UTF-8 bytes as 64 lowercase hex characters, two per byte
 * from the x2 format.
 */
using System.Security.Cryptography;
using System.Text;

namespace TorraVex.Core.Utilities
{
	public static class HashManager
	{
		public static string GetHashSha256(string str)
		{
			var sha256 = new SHA256Managed();
			var hash = string.Empty;
			var bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(str), 0, Encoding.UTF8.GetByteCount(str));

			foreach (var theByte in bytes)
				hash += theByte.ToString("x2");

			return hash;
		}
	}
}
