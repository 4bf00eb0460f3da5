/*
 * Percent-escapes a string, escaping input of 10000 or more characters in 10000-character chunks
 * that are joined in order.
 */
using System;
using System.Text;

namespace TorraVex.Core.Utilities
{
	public class HttpUtility
	{
		public HttpUtility()
		{
		}

		public static string EscapeDataString(string data)
		{
			if (data.Length < 10000) //10k
				return Uri.EscapeDataString(data);

			const int chunkSize = 10000;
			var builder = new StringBuilder();

			// E.g. 25000 characters: chunkCount 2, two full chunks, then chunk 2 escapes the
			// 5000-character tail.
			for (int chunkCount = data.Length / chunkSize, chunk = 0; chunk <= chunkCount; chunk++)
			{
				if (chunk < chunkCount)
					builder.Append(Uri.EscapeDataString(data.Substring(chunkSize * chunk, chunkSize)));
				else
					builder.Append(Uri.EscapeDataString(data.Substring(chunkSize * chunk)));
			}

			return builder.ToString();
		}
	}
}
