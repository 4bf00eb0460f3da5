// Stand-in for the MvvmCross 3.x File plugin (Cirrious.MvvmCross.Plugins.File): a file store over
// one root folder (paths are relative to it), and the plugin loader, which registers a store over
// the app's data folder (TORRAVEX_DATA, or a folder under the temp path) unless one is registered.
using System;
using System.IO;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;

namespace Cirrious.MvvmCross.Plugins.File
{
    public interface IMvxFileStore
    {
        bool Exists(string path);
        bool TryReadTextFile(string path, out string contents);
        void WriteFile(string path, string contents);
        void DeleteFile(string path);
        void EnsureFolderExists(string folderPath);
        string NativePath(string path);
    }

    public class MvxFileStore : IMvxFileStore
    {
        private readonly string _root;

        public MvxFileStore(string root)
        {
            _root = root;
            Directory.CreateDirectory(root);
        }

        public static string DefaultDataFolder()
        {
            var folder = Environment.GetEnvironmentVariable("TORRAVEX_DATA");
            return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "torravex-data") : folder;
        }

        public string NativePath(string path)
        {
            return Path.Combine(_root, path);
        }

        public bool Exists(string path)
        {
            return System.IO.File.Exists(NativePath(path));
        }

        public bool TryReadTextFile(string path, out string contents)
        {
            var full = NativePath(path);
            if (!System.IO.File.Exists(full))
            {
                contents = null;
                return false;
            }
            contents = System.IO.File.ReadAllText(full);
            return true;
        }

        public void WriteFile(string path, string contents)
        {
            var full = NativePath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            System.IO.File.WriteAllText(full, contents);
        }

        public void DeleteFile(string path)
        {
            System.IO.File.Delete(NativePath(path));
        }

        public void EnsureFolderExists(string folderPath)
        {
            Directory.CreateDirectory(NativePath(folderPath));
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public static readonly PluginLoader Instance = new PluginLoader();

        public void EnsureLoaded()
        {
            // Unlike the MvvmCross loader, which loads the platform part through the plugin
            // manager, this stub registers its own folder store directly and keeps any
            // IMvxFileStore that is already registered.
            if (!Mvx.CanResolve<IMvxFileStore>())
                Mvx.RegisterSingleton<IMvxFileStore>(() => new MvxFileStore(MvxFileStore.DefaultDataFolder()));
        }
    }
}
