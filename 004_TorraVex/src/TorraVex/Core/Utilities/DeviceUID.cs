/*
 * Gives the device one id per process: Android's ANDROID_ID when it can be read and is non-empty,
 * otherwise an id read from a file in the user-preferences folder, or created and written there.
 * The first read of Id does the lookup under a lock and caches the result, so later reads return
 * the same string without touching settings or files.
 */
using System;
using Android.App;
using Android.Provider;
using Pelnevel.FileSystems;
using Pelnevel.Persistence;

namespace TorraVex.Core.Utilities
{
    /// <summary>
    /// The id of this device: Android's ANDROID_ID; where the device gives none, an id made once
    /// and kept in the user-preferences folder, so it stays the same across runs.
    /// </summary>
    public static class DeviceUID
    {
        private const string FileName = "device.uid";
        private static readonly object _sync = new object();
        private static string _id;

        public static string Id
        {
            get
            {
                lock (_sync)
                {
                    if (string.IsNullOrEmpty(_id))
                        _id = ReadAndroidId() ?? ReadOrCreateStoredId();
                    return _id;
                }
            }
        }

        private static string ReadAndroidId()
        {
            try
            {
                var id = Settings.Secure.GetString(Application.Context.ContentResolver, Settings.Secure.AndroidId);
                // An empty ANDROID_ID counts as none, so the caller falls back to the stored id.
                return string.IsNullOrEmpty(id) ? null : id;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string ReadOrCreateStoredId()
        {
            var folder = SpecialFolder.GetFolder(SpecialFolderType.UserPreferences);
            if (folder.FileExist(FileName))
            {
                using (var reader = new System.IO.StreamReader(folder.OpenFile(FileName, System.IO.FileMode.Open)))
                {
                    var stored = reader.ReadToEnd().Trim();
                    // A file that is empty or holds only whitespace is ignored and overwritten
                    // with a new id.
                    if (stored.Length > 0)
                        return stored;
                }
            }

            // Format N gives 32 hex digits with no dashes.
            var id = Guid.NewGuid().ToString("N");
            using (var writer = new System.IO.StreamWriter(folder.OpenFile(FileName, System.IO.FileMode.Create)))
                writer.Write(id);
            return id;
        }
    }
}
