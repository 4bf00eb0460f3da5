/*
 * Reads app link URLs. ParseQueryString collects name=value pairs that follow a ? or &, stopping
 * at #. HandleAppLinkUrl pulls an id out of URLs with the expected prefix and host and decodes it
 * with MangaIdDecoder.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

using AdCallbacks;

namespace TorraVex.Core.Utilities
{
	public static class AppLinkUtils
	{
		/// <summary>
		/// For example, "/p?id=ab&amp;x=1#top" yields id=ab and x=1; the values are not
		/// URL-decoded.
		/// </summary>
		private static readonly Regex Regex = new Regex (@"[?&]([^=#]+)=([^&#]*)");

		public static IReadOnlyDictionary<string, string> ParseQueryString (System.Uri uri)
		{
			var match = Regex.Match (uri.PathAndQuery);
			var paramaters = new Dictionary<string,string> ();
			while (match.Success) {
				// A repeated parameter name makes Add throw, because the keys must be unique.
				paramaters.Add (match.Groups [1].Value, match.Groups [2].Value);
				match = match.NextMatch ();
			}
			return paramaters;
		}

		public static void HandleAppLinkUrl (string url, out int mangaId)
		{
			// mangaId stays 0 whenever the prefix, the host or the id parameter does not match.
			mangaId = 0;
			if (!url.StartsWith (AppSettings2.ResourceStrings.ResourceOne))
				return;

			var uri = new System.Uri (url);
			var queryStrings = ParseQueryString (uri);
			if (uri.Host.Equals (AppSettings2.ResourceStrings.ResourceTwo)) {
				if (queryStrings.ContainsKey ("id"))
					mangaId = MangaIdDecoder.GetObjectId (queryStrings ["id"]);
			}
		}
	}
}
