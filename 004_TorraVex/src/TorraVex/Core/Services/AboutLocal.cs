namespace TorraVex.Core.Services
{
    /// <summary>
    /// Addresses shown on the "about" entries of the menu.
    /// </summary>
    public static class AboutLocal
    {
        /// <summary>
        /// The studio's other apps (AppSettings2.AppInfo2.MoreAppsUrl).
        /// </summary>
        public static string MoreAppsUrl
        {
            get { return AdCallbacks.AppSettings2.AppInfo2.MoreAppsUrl; }
        }
    }
}
