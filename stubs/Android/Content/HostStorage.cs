// Part of the Android.Content stand-in (no Android counterpart): the one folder on this host that
// holds the app's private files, cache and shared ("external") storage. Set DataFolder, or the
// TORRAVEX_DATA environment variable; the default is a folder under the temp path.
using System;
using System.IO;

namespace Android.Content
{
    public static class HostStorage
    {
        static string dataFolder;

        public static string DataFolder
        {
            get
            {
                if (dataFolder != null)
                    return dataFolder;
                var fromEnvironment = System.Environment.GetEnvironmentVariable("TORRAVEX_DATA");
                return string.IsNullOrEmpty(fromEnvironment) ? Path.Combine(Path.GetTempPath(), "torravex-data") : fromEnvironment;
            }
            set { dataFolder = string.IsNullOrEmpty(value) ? null : Path.GetFullPath(value); }
        }

        /// <summary>A folder under the data folder, created if missing.</summary>
        internal static string Folder(params string[] parts)
        {
            var path = DataFolder;
            foreach (var part in parts)
                path = Path.Combine(path, part);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
