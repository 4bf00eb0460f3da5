namespace TorraVex.Core.Services.File
{
    /// <summary>
    /// The file cache's folder name inside a data folder.
    /// </summary>
    public static class FileCacheService
    {
        public const string CacheFolder = "Cache";
    }
}
