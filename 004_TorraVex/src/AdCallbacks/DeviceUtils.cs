/*
 * Static Android helpers covering API-level checks, an emulator hint from the build fingerprint,
 * navigation-bar queries, storage paths, screen geometry, dp/pixel conversion and soft-keyboard
 * control. Many members reach the application context through AppContext, and the display and
 * screen-size lookups keep their first result in static fields that later calls reuse. Resource
 * names, system-service names and storage candidates all come from StringTable by number, so
 * results depend on that table. The navigation-bar members build on the display ones:
 * HasSoftNavigationBar compares RealScreenSize with the display metrics, and
 * GetNavigationBarHeight reads a height only after ShowsNavigationBar reports true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AdCallbacks
{
    using Android.Content;
    using Android.Content.PM;
    using Android.Content.Res;
    using Android.Graphics;
    using Android.OS;
    using Android.Runtime;
    using Android.Util;
    using Android.Views;
    using Android.Views.InputMethods;

    using Java.IO;

    using Environment = System.Environment;

    internal static class DeviceUtils
    {
        /// <summary>
        /// Filled on the first AppContext read and never reset afterwards.
        /// </summary>
        static Context context;

        /// <summary>
        /// Null until WindowDisplay first runs, then reused for the life of the process.
        /// </summary>
        static Display display;
        /// <summary>
        /// Computed once from the display's size, so later reads keep the dimensions from the first
        /// call even if the device rotates.
        /// </summary>
        static Point screenSize;

        /// <summary>
        /// Falls back to the global application context on first use, so callers need no Activity.
        /// </summary>
        public static Context AppContext
        {
            get
            {
                if (context == null)
                {
                    context = Android.App.Application.Context;
                }
                return context;
            }
        }

        #region API Level checks

        /// <summary>
        /// Each check casts SdkInt to int for a numeric comparison; on an API 21 device
        /// IsAtLeastApi19 and IsAtLeastApi21 return true while IsAtLeastApi22 returns false.
        /// </summary>
        public static bool IsAtLeastApi8()
        {
            return (int)Build.VERSION.SdkInt >= 8;
        }

        public static bool IsAtLeastApi9()
        {
            return (int)Build.VERSION.SdkInt >= 9;
        }

        public static bool IsAtLeastApi11()
        {
            return (int)Build.VERSION.SdkInt >= 11;
        }

        public static bool IsAtLeastApi12()
        {
            return (int)Build.VERSION.SdkInt >= 12;
        }

        public static bool IsAtLeastApi16()
        {
            return (int)Build.VERSION.SdkInt >= 16;
        }

        public static bool IsAtLeastApi19()
        {
            return (int)Build.VERSION.SdkInt >= 19;
        }

        public static bool IsAtLeastApi21()
        {
            return (int)Build.VERSION.SdkInt >= 21;
        }

        public static bool IsAtLeastApi22()
        {
            return (int)Build.VERSION.SdkInt >= 22;
        }

        #endregion

        #region Device

        /// <summary>
        /// Returns false when the fingerprint is null, otherwise true if it contains either of two
        /// table strings.
        /// </summary>
        public static bool IsEmulatorFingerprint
        {
            get
            {
                string fingerprint = Build.Fingerprint;
                var isEmulator = false;

                if (fingerprint != null)
                {
                    isEmulator =
                        fingerprint.Contains(StringTable.GetString(11904)) ||
                        fingerprint.Contains(StringTable.GetString(11913));
                }

                return isEmulator;
            }
        }
        #endregion

        #region Notch
        public static bool HasSoftNavigationBar
        {
            get
            {
                var realSize = RealScreenSize;
                var metrics = AppContext.Resources.DisplayMetrics;

                var heightEquals = metrics.HeightPixels == realSize.Y;
                var widthEquals = metrics.WidthPixels == realSize.X;

                // A soft navigation bar is inferred from a height or width gap between the app's
                // usable area and the real display; equal heights and widths mean no bar.
                if (heightEquals && widthEquals) return false;

                // Once the size check has passed, this always returns true.
                return !widthEquals || true;
            }
        }

        public static int GetNavigationBarHeight()
        {
            // Without this check no lookup happens and the height is 0.
            if (ShowsNavigationBar())
            {
                // Portrait picks one resource name and any other orientation, including undefined,
                // picks the other.
                var resourceId = AppContext.Resources.GetIdentifier(CurrentOrientation == Orientation.Portrait ? StringTable.GetString(11991) : StringTable.GetString(11928), StringTable.GetString(12034), StringTable.GetString(12045));

                // GetIdentifier returns 0 when no resource has that name, so only a positive id is
                // read as a dimension.
                if (resourceId > 0)
                {
                    return AppContext.Resources.GetDimensionPixelSize(resourceId);
                }
            }
            return 0;
        }

        public static bool ShowsNavigationBar()
        {
            // Reads a boolean system resource; a missing resource yields false instead of an
            // exception.
            var resourceId = AppContext.Resources.GetIdentifier(StringTable.GetString(12060), StringTable.GetString(12109), StringTable.GetString(12045));

            if (resourceId > 0)
            {
                return AppContext.Resources.GetBoolean(resourceId);
            }
            return false;
        }

        #endregion

        #region File

        /// <summary>
        /// An empty or null filter keeps every SpecialFolder; otherwise only the value whose name
        /// matches case-insensitively is kept.
        /// </summary>
        public static Dictionary<string, string> GetSpecialFolderPaths(string nameFilter = "")
        {
            var folders = new Dictionary<string, string>();
            var specialFolders = ((Environment.SpecialFolder[])Enum.GetValues(typeof(Environment.SpecialFolder))).Cast<Environment.SpecialFolder>();
            if (!string.IsNullOrEmpty(nameFilter)) specialFolders = specialFolders.Where(special => string.Compare(special.ToString(), nameFilter, StringComparison.OrdinalIgnoreCase) == 0);

            foreach (var specialFolder in specialFolders)
            {
                var folderPath = Environment.GetFolderPath(specialFolder);
                // Enum values that share a number give the same ToString, so the earlier entry is
                // dropped first and Add never throws on a duplicate key.
                if (folders.ContainsKey(specialFolder.ToString())) folders.Remove(specialFolder.ToString());
                // Folders whose path comes back empty are left out, so the result can be smaller
                // than the enum.
                if (!string.IsNullOrEmpty(folderPath)) folders.Add(specialFolder.ToString(), folderPath);
            }

            // When this key is present and storage is mounted, its value is replaced by the
            // external storage path.
            if (folders.ContainsKey(StringTable.GetString(12118)))
            {
                if (IsExternalStorageMounted())
                {
                    folders[StringTable.GetString(12118)] = GetExternalStoragePath();
                }
            }

            return folders;
        }

        public static List<string> GetSpecialFolderNames()
        {
            var mapping = ((Environment.SpecialFolder[])Enum.GetValues(typeof(Environment.SpecialFolder))).Cast<Environment.SpecialFolder>().ToList();
            // Lists names whose path is non-empty; values that share a number produce the same
            // name, so a name can appear more than once.
            return mapping.Where(folder => !string.IsNullOrEmpty(Environment.GetFolderPath(folder))).Select(folder => folder.ToString()).ToList();
        }

        /// <summary>
        /// Is the external storage available (mounted)?
        /// </summary>
        /// <returns>true if the external storage is mounted</returns>
        public static bool IsExternalStorageMounted()
        {
            // Compares the state string exactly, so any other state counts as not mounted.
            return Android.OS.Environment.ExternalStorageState == StringTable.GetString(12123);
        }

        /// <summary>
        /// Gets the path of the external storage directory if it is mounted.
        /// </summary>
        /// <returns>The external storage path as string, empty string if not mounted.</returns>
        public static string GetExternalStoragePath()
        {
            if (IsExternalStorageMounted())
            {
                return Android.OS.Environment.ExternalStorageDirectory.Path;
            }
            return "";
        }

        /// <summary>
        /// Gets the path of the personal documents folder.
        /// </summary>
        /// <returns>The personal documents folder path.</returns>
        public static string GetDocumentsFolderPath()
        {
            return System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        /// <summary>
        /// Gets the available local SD Cards.
        /// Android devices usually store the internal SD Card as: “/storage/emulated/0/”
        /// External SD Card path (if supported and inserted) varies from device to device e.g. “/storage/sdcard1/”, etc.
        /// </summary>
        /// <returns>A <see cref="IEnumerable{string}"/> containing all SD card locations.</returns>
        public static IEnumerable<string> EnumerateStorageDirectories()
        {
            // Runs lazily as an iterator, so the checks happen while the caller enumerates and
            // repeat on each new enumeration.
            bool isMounted = IsExternalStorageMounted();
            if (isMounted)
            {
                string path = Android.OS.Environment.ExternalStorageDirectory.Path;

                if(!string.IsNullOrEmpty(path)) yield return path;
            }

            string[] candidates = new string[]
            {
                StringTable.GetString(46703),
                StringTable.GetString(46720),
                StringTable.GetString(46743),
                StringTable.GetString(46756),
                StringTable.GetString(46773),
                StringTable.GetString(46792)
            };

            string[] directories = candidates;

            // Each candidate name is appended to "/storage/" and kept only if it is a writable
            // directory.
            foreach (string candidateName in directories)
            {
                string path = "/storage/" + candidateName;

                var file = new File(path);

                // Both checks are needed; a directory that exists but is read-only is skipped.
                if (file.IsDirectory && file.CanWrite())
                {
                    yield return file.AbsolutePath;
                }
            }

            string[] subfolderNames = new string[]
            {
                StringTable.GetString(46773),
                StringTable.GetString(46832),
                StringTable.GetString(46847)
            };

            string[] directories1 = subfolderNames;

            foreach (string subfolderName in directories1)
            {
                // A second set of names is appended to another table prefix and tested the same
                // way, so one location may be yielded more than once.
                string path = StringTable.GetString(46864) + subfolderName;

                var file = new File(path);

                if (file.IsDirectory && file.CanWrite())
                {
                    yield return file.AbsolutePath;
                }
            }
        }

        /// <summary>
        /// Gets the number of bytes available on the storage that holds the path specified.
        /// </summary>
        /// <returns>The available bytes.</returns>
        /// <param name="path">The filepath for the local storage drive.</param>
        public static long GetAvailableBytes(string path)
        {
            // Available space is available blocks times block size; 1,000 blocks of 4,096 bytes
            // give 4,096,000 bytes.
            var stat = new StatFs(path);
            long availableBlocks = stat.AvailableBlocksLong;
            long blockSize = stat.BlockSizeLong;
            long availableBytes = availableBlocks * blockSize;
            return availableBytes;
        }

        #endregion

        #region Display
        public static Display WindowDisplay
        {
            get
            {
                if (display == null)
                {
                    // Looks up the window service by name and casts it through JavaCast, since
                    // GetSystemService returns a plain Java object.
                    IWindowManager windowManager = AppContext.GetSystemService(StringTable.GetString(12138)).JavaCast<IWindowManager>();
                    var defaultDisplay =
                        windowManager.DefaultDisplay;
                    display = defaultDisplay;
                }
                return display;
            }
        }

        public static Point ScreenSize
        {
            get
            {
                // GetSize fills the given Point in place, which is why an empty Point is created
                // first.
                if (screenSize == null)
                {
                    screenSize = new Point();
                    WindowDisplay.GetSize(screenSize);
                }
                return screenSize;
            }
        }

        public static Point RealScreenSize
        {
            get
            {
                // Unlike ScreenSize this is queried fresh on every read.
                Point realSize = new Point();
                WindowDisplay.GetRealSize(realSize);
                return realSize;
            }
        }

        public static Point PortraitScreenSize
        {
            get
            {
                // Puts the shorter side in X; a cached 1920×1080 gives 1080×1920, and a square
                // size returns unchanged.
                return ScreenSize.X < ScreenSize.Y ? new Point(ScreenSize.X, ScreenSize.Y) :
                    new Point(ScreenSize.Y, ScreenSize.X);
            }
        }

        public static Point LandscapeScreenSize
        {
            get
            {
                // Puts the longer side in X; a cached 1080×1920 gives 1920×1080.
                return ScreenSize.X > ScreenSize.Y ? new Point(ScreenSize.X, ScreenSize.Y) :
                    new Point(ScreenSize.Y, ScreenSize.X);
            }
        }

        public static Orientation CurrentOrientation
        {
            get { return AppContext.Resources.Configuration.Orientation; }
        }

        /// <summary>
        /// Adds 0.5 before truncating to round to the nearest pixel; 10 dp at density 2.625 is
        /// 26.25 + 0.5 = 26.75, returned as 26.
        /// </summary>
        public static int DpToPixels(float dp)
        {
            var scale = AppContext.Resources.DisplayMetrics.Density;

            // Try round
            return (int)((dp * scale) + 0.5f);
        }

        /// <summary>
        /// Truncates instead of rounding; 27 px at density 2.625 is about 10.29, returned as 10.
        /// </summary>
        public static int PixelsToDp(float pixels)
        {
            var scale = AppContext.Resources.DisplayMetrics.Density;
            var dp = (int)(pixels / scale);
            return dp;
        }

        public static void ShowSoftKeyboardForced()
        {
            InputMethodManager imm = (InputMethodManager)Android.App.Application.Context.GetSystemService(StringTable.GetString(12151));
            // Passes the forced show flag with no hide flags.
            imm.ToggleSoftInput(ShowFlags.Forced, 0);
        }

        public static void HideSoftKeyboard(Android.OS.IBinder windowToken)
        {
            InputMethodManager imm = (InputMethodManager)Android.App.Application.Context.GetSystemService(StringTable.GetString(12151));
            // The window token must belong to the window that currently holds input focus for the
            // keyboard to hide.
            imm.HideSoftInputFromWindow(windowToken, 0);
        }

        public static void ToggleSoftKeyboardImplicitOnly()
        {
            InputMethodManager imm = (InputMethodManager)Android.App.Application.Context.GetSystemService(StringTable.GetString(12151));
            // Combines the forced show flag with the implicit-only hide flag in one toggle call.
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
        }

        #endregion
    }
}
