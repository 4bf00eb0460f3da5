namespace TorraVex.Core.Services
{
    /// <summary>
    /// Fixed strings of the app: the reader's page counters (format strings) and the names of its
    /// data folders on external storage.
    /// </summary>
    public static class AppStrings
    {
        /// <summary>
        /// {0} the page, {1} the page count.
        /// </summary>
        public const string ChpReadingPaging1File = "{0}/{1}";

        /// <summary>
        /// {0} and {1} the two pages shown side by side, {2} the page count.
        /// </summary>
        public const string ChpReadingPaging2Files = "{0}-{1}/{2}";

        /// <summary>
        /// The old data folder, and the new one that StorageCleaner moves its cached chapters and
        /// favourites into.
        /// </summary>
        public const string DataFolder = "Data";
        public const string NewDataFolder = "NewData";
        public const string NewData_FavouriteMangaPath = "FavouriteManga";
    }
}
