/*
 * Maps each SpecialFolderType to a directory path, mostly on external storage or in the app's own
 * folders, and optionally appends a subfolder. GetPath only builds strings and creates nothing on
 * disk. GetFolder wraps that path in a Folder object. GetDocumentDirectory resolves a separate
 * documents directory, creates it on first use and caches it in a static field.
 */
using System;
using System.IO;
using Pelnevel.FileSystems;
using Android.OS;
using Android.App;

namespace Pelnevel.Persistence
{
    public class SpecialFolder
    {
        private static string _docDir;

        public static string GetPath(SpecialFolderType folderType, string subFolder = null)
        {
            var path = "";
            // Computed on every call, even for folder types that do not use it.
            var root = Android.OS.Environment.ExternalStorageDirectory.Path;
            var assetsFolder = Path.Combine(root, "PelneVel");

            switch (folderType)
            {
                case SpecialFolderType.Caches:
                    path = Application.Context.ExternalCacheDir.Path;
                    break;
                // Documents and UserPreferences resolve to the same preferences folder.
                case SpecialFolderType.Documents:
                    path = Path.Combine(assetsFolder, "preferences");
                    break;
                case SpecialFolderType.DownloadedContent:
                    path = Path.Combine(Application.Context.GetExternalFilesDir(null).Path, Android.OS.Environment.DirectoryDocuments);
                    break;
                case SpecialFolderType.UserPreferences:
                    path = Path.Combine(assetsFolder, "preferences");
                    break;
                case SpecialFolderType.Temporary:
                    path = Path.GetTempPath();
                    break;

                case SpecialFolderType.AppPrivate:
                    path = Application.Context.FilesDir.Path;
                    break;
                // Any folder type without a case here throws.
                default:
                    throw new NotSupportedException();
            }

            // A null or empty subFolder returns the base path unchanged.
            if (!String.IsNullOrEmpty(subFolder))
            {
                return Path.Combine(path, subFolder);
            }
            else
            {
                return path;
            }
        }

        public static IFolder GetFolder(SpecialFolderType folderType, string subFolder = null)
        {
            var folder = new Pelnevel.FileSystems.Folder(GetPath(folderType, subFolder));

            // Only downloaded content gets server backup mode; every other folder keeps the Folder
            // default.
            if (folderType == SpecialFolderType.DownloadedContent)
            {
                folder.BackupMode = BackupMode.Server;
            }

            return folder;
        }

        public static string GetDocumentDirectory()
        {
            // After the first call, the cached path is returned without checking whether the
            // directory still exists.
            if (_docDir != null)
            {
                return _docDir;
            }

            _docDir = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, "documents");
            if (!Directory.Exists(_docDir))
            {
                Directory.CreateDirectory(_docDir);
            }

            return _docDir;
        }
    }
}
