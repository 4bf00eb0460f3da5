/*
 * Moves cached manga folders into a new data folder under the external storage root, on a
 * background task. Chapter and trending caches come from the old data folder, and a cache folder
 * under the public Downloads directory becomes the favourite-manga path. After that work ends, the
 * caller's completion action runs on the synchronization context captured when CleanInBackground
 * was called.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using TorraVex.Core.Services.File;
using TorraVex.Core.Utilities;

namespace AdCallbacks
{
    internal class StorageCleaner
    {
        /// <summary>
        /// Moves run first and the deletes follow. The deletes share one try block, so the first
        /// delete that throws skips the remaining deletes.
        /// </summary>
        static Action InternalAct = () =>
        {
            var currentDir = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path,
                                          AppStrings.DataFolder);
            // The Downloads cache folder is the source that becomes the favourite-manga folder in
            // the new location.
            var newDir1 = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).Path;
            var newDir2 = Android.OS.Environment.ExternalStorageDirectory.Path;

            var newDir = Path.Combine(newDir2, AppStrings.NewDataFolder);
            DirectoryCopy(Path.Combine(currentDir, FileCacheService.CacheFolder, "chapter"),
                          Path.Combine(newDir, "chapter"));

            DirectoryCopy(Path.Combine(currentDir, FileCacheService.CacheFolder, "trending"),
                          Path.Combine(newDir, "trending"));

            DirectoryCopy(Path.Combine(newDir1, FileCacheService.CacheFolder),
                          Path.Combine(newDir, AppStrings.NewData_FavouriteMangaPath));
            try
            {
                Directory.Delete(Path.Combine(currentDir, FileCacheService.CacheFolder, "chapter"));
                Directory.Delete(Path.Combine(currentDir, FileCacheService.CacheFolder, "trending"));
                Directory.Delete(Path.Combine(newDir1, FileCacheService.CacheFolder));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        };

        public static bool CanClean()
        {
            return false;
        }

        public static void CleanInBackground(Action completed)
        {
            // FromCurrentSynchronizationContext throws InvalidOperationException when the calling
            // thread has no synchronization context, so this must be called from such a thread,
            // such as the UI thread. ContinueWith runs regardless of how the task ended, so
            // completed is invoked even if InternalAct throws.
            Task scanTask = Task.Factory.StartNew(InternalAct).
                ContinueWith(task =>
                {
                    if (completed != null)
                    {
                        completed();
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// A missing source does nothing. A missing target gets the whole source moved there. An
        /// existing target is kept while the source is deleted recursively, discarding its
        /// contents. Any exception is written to the console and swallowed.
        /// </summary>
        static void DirectoryCopy(string currentDir, string newDir)
        {
            try
            {
                if (Directory.Exists(currentDir))
                {
                    if (!Directory.Exists(newDir))
                    {
                        // The parent of newDir must already exist, otherwise Move throws and the
                        // catch below only logs it.
                        Directory.Move(currentDir, newDir);
                    }
                    else
                    {
                        Directory.Delete(currentDir, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
