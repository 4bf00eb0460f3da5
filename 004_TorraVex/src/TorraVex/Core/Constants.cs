using TorraVex.Core.Utilities;

namespace TorraVex.Core
{
	public class Constants
	{
		/// <summary>
		/// Query-string names every portal request carries: the app's version code and the
		/// language of the request.
		/// </summary>
		public const string VERSION_CODE = "version";
		public const string LANG = "lang";

		/// <summary>
		/// The installed version (its version name); per-version flags such as the tutorial one
		/// are kept under it.
		/// </summary>
		public static string AppVersion
		{
			get { return AppInfo.VersionName; }
		}

		/// <summary>
		/// Id of the generated test chapter the reader shows when it is opened without parameters.
		/// </summary>
		public const string TestChapterId = "1";

		/// <summary>
		/// Pictures of the four tutorial pages, served beside the portal.
		/// </summary>
		public static string TutorialOneImageUrl
		{
			get { return AdCallbacks.AppSettings2.ApiConfig.RootUrl + "/tutorial/1.png"; }
		}

		public static string TutorialTwoImageUrl
		{
			get { return AdCallbacks.AppSettings2.ApiConfig.RootUrl + "/tutorial/2.png"; }
		}

		public static string TutorialThreeImageUrl
		{
			get { return AdCallbacks.AppSettings2.ApiConfig.RootUrl + "/tutorial/3.png"; }
		}

		public static string TutorialFourImageUrl
		{
			get { return AdCallbacks.AppSettings2.ApiConfig.RootUrl + "/tutorial/4.png"; }
		}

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
