namespace TorraVex.Core
{
	public class Constants
	{
		/// <summary>
		/// Desktop browser user agent sent with image requests, so image hosts receive a common
		/// browser identity rather than the platform default.
		/// </summary>
		public const string ImageRequestUserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/44.0.2403.130 Safari/537.36";

	    /// <summary>
	    /// Image resource names; each value must match an image asset name bundled with the app.
	    /// </summary>
	    public static class Images
		{
			public const string MainIcon = "MainIcon";
			public const string MainIconMono = "MainIconMono";
			public const string MangaPlaceHolder = "manga_placeholder";
			public const string Smilee = "nami";
			public const string LinkBroken = "link-broken";
			public const string Error = "delete-2";
			public const string Hide = "hide";
			public const string TurDownload = "TurDownload";
			public const string TurFavorite = "TurFavorite";
			public const string TurFollowing = "TurFollow";
			public const string TurSelectSource = "TurSelectSource";
		}
	}
}
