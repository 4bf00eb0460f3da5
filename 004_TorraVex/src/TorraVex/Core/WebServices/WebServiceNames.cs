using TorraVex.Core.Services;

namespace TorraVex.Core.WebServices
{
    // Names and values the portal requests carry (AdCallbacks.PortalClient). Nothing hides them, so
    // the names are plain.

    public static class HeaderNames
    {
        /// <summary>
        /// The request's signature (SHA-256 of its path and query with the signature key).
        /// </summary>
        public const string XDevice = "X-Device";

        public const string XAppHashKey = "X-App-Hash-Key";
    }

    public static class HeaderValues
    {
        /// <summary>
        /// The app's hash key. Its original value is not in this source; this is the value the
        /// portal stand-in on this machine knows this app by.
        /// </summary>
        public const string XAppHashKeyValue = "torravex-app";
    }

    public static class AppConstants
    {
        /// <summary>
        /// The language id of English (LanguageUtil.GetId).
        /// </summary>
        public static readonly string LANG_EN = LanguageCode.English.GetId();

        /// <summary>
        /// The store a purchase was made in: Google Play.
        /// </summary>
        public const string STORAGE_GOOGLE = "google";
    }
}
