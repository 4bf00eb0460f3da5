// Stand-in for Mono.Android's Android.Content.Res.AssetManager: read-only files packaged with the
// app, from the Assets folder beside the app's assemblies, else the app folder's Assets (see AppFiles).
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed class AssetManager : Java.Lang.Object
    {
        internal AssetManager() { }

        internal static AssetManager App { get; } = new AssetManager();

        /// <summary>The folder the assets are read from.</summary>
        internal static string Root
        {
            get
            {
                // Assets come from a folder on the host disk, not from the app package as on
                // Android, and a Root set by code overrides both folders.
                if (root != null)
                    return root;
                var beside = Path.Combine(AppContext.BaseDirectory, "Assets");
                return Directory.Exists(beside) ? beside : AppFiles.AssetsFolder;
            }
            set { root = value; }
        }

        static string root;

        string Resolve(string fileName)
        {
            if (fileName == null)
                throw new ArgumentNullException(nameof(fileName));
            return Path.Combine(Root, fileName.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        public Stream Open(string fileName)
        {
            var path = Resolve(fileName);
            if (!File.Exists(path))
                throw new Java.IO.FileNotFoundException(fileName);
            return File.OpenRead(path);
        }

        public string[] List(string path)
        {
            var folder = Resolve(path ?? string.Empty);
            if (!Directory.Exists(folder))
                return new string[0];
            return Directory.EnumerateFileSystemEntries(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }
    }
}
