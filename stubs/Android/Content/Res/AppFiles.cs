// Part of the Android.Content.Res stand-in (no Android counterpart): where the app's packaged files
// are on this host, i.e. the app project folder with Resources/ (layout, values, menu, xml,
// drawable), Assets/ and Properties/AndroidManifest.xml. Set Folder (Android.App.Host.AppFolder),
// or the TORRAVEX_APP environment variable; otherwise the folder beside the assemblies if it has
// Resources/, else the nearest 004_TorraVex folder above the assemblies or the working folder.
using System;
using System.IO;
using System.Linq;

namespace Android.Content.Res
{
    static class AppFiles
    {
        static string folder;

        internal static string Folder
        {
            get
            {
                if (folder != null)
                    return folder;
                var fromEnvironment = System.Environment.GetEnvironmentVariable("TORRAVEX_APP");
                if (!string.IsNullOrEmpty(fromEnvironment))
                    return folder = Path.GetFullPath(fromEnvironment);
                if (Directory.Exists(Path.Combine(AppContext.BaseDirectory, "Resources")))
                    return folder = AppContext.BaseDirectory;
                foreach (var start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
                {
                    for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    {
                        var candidate = Path.Combine(dir.FullName, "004_TorraVex");
                        if (Directory.Exists(Path.Combine(candidate, "Resources")))
                            return folder = candidate;
                    }
                }
                return folder = AppContext.BaseDirectory;
            }
            set { folder = string.IsNullOrEmpty(value) ? null : Path.GetFullPath(value); }
        }

        internal static string ResourcesFolder => Path.Combine(Folder, "Resources");

        internal static string AssetsFolder => Path.Combine(Folder, "Assets");

        internal static string ManifestPath => Path.Combine(Folder, "Properties", "AndroidManifest.xml");

        /// <summary>The file of a resource in a folder of that type (e.g. "layout", "menu"), found by its
        /// name case-insensitively (Xamarin keeps the file's own case in Resource names); the
        /// unqualified folder first, then qualified ones (drawable-hdpi...). Null if there is none.</summary>
        internal static string FindResourceFile(string type, string name)
        {
            var root = ResourcesFolder;
            if (!Directory.Exists(root))
                return null;
            var folders = Directory.GetDirectories(root)
                .Where(d =>
                {
                    var n = Path.GetFileName(d);
                    return n.Equals(type, StringComparison.OrdinalIgnoreCase) || n.StartsWith(type + "-", StringComparison.OrdinalIgnoreCase);
                })
                .OrderBy(d => Path.GetFileName(d).Length)
                .ToList();
            foreach (var dir in folders)
            {
                var file = Directory.GetFiles(dir).FirstOrDefault(f =>
                {
                    var fileName = Path.GetFileName(f);
                    var dot = fileName.IndexOf('.');
                    var stem = dot < 0 ? fileName : fileName.Substring(0, dot);
                    return stem.Equals(name, StringComparison.OrdinalIgnoreCase);
                });
                if (file != null)
                    return file;
            }
            return null;
        }
    }
}
