// Stand-in for Mono.Android's Java.IO.File: a path on the local file system.
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = pathname ?? throw new ArgumentNullException(nameof(pathname));
        }

        public File(File parent, string child)
            : this(parent == null ? child : System.IO.Path.Combine(parent.Path, child))
        {
        }

        protected File(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual string Path { get; }

        /// <summary>
        /// GetFullPath also resolves "." and ".." segments, which Java's getAbsolutePath keeps in
        /// the path.
        /// </summary>
        public virtual string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public virtual string Name => System.IO.Path.GetFileName(Path.TrimEnd('/'));

        public virtual bool IsDirectory => Directory.Exists(Path);

        public virtual bool IsFile => System.IO.File.Exists(Path);

        public virtual bool Exists() => IsDirectory || IsFile;

        public virtual bool Mkdirs()
        {
            if (Exists())
                return false;
            // CreateDirectory throws when it fails, whereas Java's mkdirs returns false.
            Directory.CreateDirectory(Path);
            return true;
        }

        public virtual bool CanWrite()
        {
            try
            {
                if (IsDirectory)
                {
                    var attributes = new DirectoryInfo(Path).Attributes;
                    if ((attributes & FileAttributes.ReadOnly) != 0)
                        return false;
                    if (!OperatingSystem.IsWindows())
                    {
                        // This is true if anyone may write, not whether this process may, which is
                        // what Java checks.
                        var mode = System.IO.File.GetUnixFileMode(Path);
                        return (mode & (UnixFileMode.UserWrite | UnixFileMode.GroupWrite | UnixFileMode.OtherWrite)) != 0;
                    }
                    return true;
                }
                if (IsFile)
                    return (new FileInfo(Path).Attributes & FileAttributes.ReadOnly) == 0;
                return false;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        public override string ToString() => Path;
    }
}
