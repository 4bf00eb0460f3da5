namespace TorraVex.Core.Localization
{
    /// <summary>
    /// Text keys of the collection screens (the key that the app's text provider resolves, not the
    /// text).
    /// </summary>
    public static class LId
    {
        public const string eNoRecentManga = "eNoRecentManga";
    }
}
