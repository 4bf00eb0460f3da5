// Stand-in for Mono.Android's Android.OS.StatFs: free space of the volume holding a path.
using System;
using System.IO;
using Android.Runtime;

namespace Android.OS
{
    /// <summary>
    /// Counts volume space in fixed 4096-byte blocks from DriveInfo; Android uses the file system's
    /// own block size, so counts can differ.
    /// </summary>
    [Register("android/os/StatFs", DoNotGenerateAcw = true)]
    public class StatFs : Java.Lang.Object
    {
        const long BlockSize = 4096;
        readonly DriveInfo drive;

        public StatFs(string path)
        {
            if (string.IsNullOrEmpty(path) || !(Directory.Exists(path) || File.Exists(path)))
                throw new Java.Lang.IllegalArgumentException("Invalid path: " + path);
            drive = VolumeOf(Path.GetFullPath(path));
        }

        static DriveInfo VolumeOf(string fullPath)
        {
            DriveInfo best = null;
            foreach (var candidate in DriveInfo.GetDrives())
            {
                var root = candidate.RootDirectory.FullName;
                if (!candidate.IsReady || !fullPath.StartsWith(root, StringComparison.Ordinal))
                    continue;
                if (best == null || root.Length > best.RootDirectory.FullName.Length)
                    best = candidate;
            }
            return best ?? new DriveInfo(Path.GetPathRoot(fullPath));
        }

        public long BlockSizeLong => BlockSize;

        public long AvailableBlocksLong => drive.AvailableFreeSpace / BlockSize;

        public long BlockCountLong => drive.TotalSize / BlockSize;
    }
}
