/*
 * Maps paths relative to a root directory onto the local file system and performs file and folder
 * operations there. Public path arguments go through GetAbsolutePath, which joins them to the root
 * and normalizes them, so callers work with relative names. Files are opened through OpenFile,
 * which makes missing parent directories and wraps the stream in CustomFileStream; the read and
 * write helpers build on it. MoveTo can change the root, after which later calls resolve against
 * the new path.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Pelnevel.FileSystems
{
	public class Folder : IFolder
	{
		private string _path;
		public Folder(string path)
		{
			_path = path;
			BackupMode = BackupMode.Auto;
		}

		public BackupMode BackupMode
		{
			get;
			set;
		}

		/// <summary>
		/// Set the backup mode for a specific local file.
		/// </summary>
		public void SetFileBackupMode(string localPath, BackupMode mode)
		{
			GetAbsolutePath(localPath);
		}

		public string Path
		{
			get { return _path; }
		}

		public string Absolutepath
		{
			get { return GetAbsolutePath(null); }
		}

		private void OnFileCreated(string localPath)
		{
			GetAbsolutePath(localPath);
		}

		public Stream OpenFile(string localPath, FileMode fileMode)
		{
			var absolutePath = GetAbsolutePath(localPath);
			
			var dir = System.IO.Path.GetDirectoryName(absolutePath);
			// Parent directories are made first so opening a file in a new subfolder does not
			// fail.
			if (!Directory.Exists(dir))
				Directory.CreateDirectory(dir);
			
			switch (fileMode)
			{
				case FileMode.Create:
				case FileMode.CreateNew:
				case FileMode.OpenOrCreate:
					// Creating modes get a dispose callback that runs OnFileCreated with the
					// relative path once the stream closes.
					return new CustomFileStream(absolutePath, fileMode, () => OnFileCreated(localPath));				
			}

			return new CustomFileStream(absolutePath, fileMode, null);			
		}

		public bool FileExist(string localPath)
		{
			var filePath = GetAbsolutePath(localPath);
			// Check it localy
			return File.Exists(filePath);
		}

		public void CopyFile(string source, string destination)
		{
			source = GetAbsolutePath(source);
			destination = GetAbsolutePath(destination);

			// Copy it locally
			File.Copy(source, destination);
		}

		public void ReplaceFile(string source, string destination, string backup)
		{
			source = GetAbsolutePath(source);
			destination = GetAbsolutePath(destination);
			if (!string.IsNullOrEmpty(backup)) backup = GetAbsolutePath(backup);
			// Move it locally
			File.Replace(source, destination, backup, true);

		}
		public void MoveFile(string source, string destination)
		{
			source = GetAbsolutePath(source);
			destination = GetAbsolutePath(destination);

			// Move it locally
			File.Move(source, destination);

		}

		public Byte[] ReadAllBytes(string localPath)
		{
			using (var s = OpenFile(localPath, FileMode.Open))
			using (var br = new BinaryReader(s))
				return br.ReadBytes((Int32)s.Length);
		}

		/// <summary>
		/// Writes only the first length bytes of the array, replacing any existing file.
		/// </summary>
		public void WriteAllBytes(string localPath, byte[] bytes, long length)
		{
			using (
				var sw =
					new BinaryWriter(OpenFile(localPath, FileMode.Create)))
				sw.Write(bytes, 0, (int)length);
			OnFileCreated(localPath);
		}

		public string ReadAllText(string localPath)
		{
			using (var sr = new StreamReader(OpenFile(localPath, FileMode.Open)))
			   return sr.ReadToEnd();
		}

		public void WriteAllText(string localPath, string text)
		{
			using (
				var sw =
					new StreamWriter(OpenFile(localPath, FileMode.Create)))
				sw.Write(text);
			OnFileCreated(localPath);
		}



		/// <summary>
		/// An empty or null localPath yields the root itself; otherwise the two are combined and
		/// made absolute against the current directory, so root "cache" and "a/b.bin" give the full
		/// path of cache/a/b.bin. A rooted localPath replaces the root in Path.Combine.
		/// </summary>
		public string GetAbsolutePath(string localPath)
		{
			return System.IO.Path.GetFullPath(string.IsNullOrEmpty(localPath) ? Path : System.IO.Path.Combine(Path, localPath));
		}

		public bool ContainLocalFileOrFolder(string localPath)
		{
			var absolutePath = GetAbsolutePath(localPath);
			return File.Exists(absolutePath) || Directory.Exists(absolutePath);
		}

		public bool IsEmpty
		{
			get { return Directory.GetDirectories(Path).Length == 0 && Directory.GetFiles(Path).Length == 0; }
		}

		/// <summary>
		/// Returns whether the file existed before deletion; File.Delete raises no error for a
		/// missing file.
		/// </summary>
		public bool DeleteFile(string localPath)
		{
			var filePath = GetAbsolutePath(localPath);
			// Cleare it locally
			var result = File.Exists(filePath);
			File.Delete(filePath);

			return result;
		}

		public IEnumerable<string> GetAllFiles(bool includeSubFolders)
		{
			return GetAllFiles(Path, includeSubFolders);
		}

		private IEnumerable<string> GetAllFiles(string folder, bool includeSubFolders)
		{
			// The trailing separator makes the root count as a directory, so MakeRelativeUri
			// yields paths beneath it rather than relative to its parent.
			var baseUri = new Uri(string.Format("{0}{1}", Path, System.IO.Path.DirectorySeparatorChar));
			
			foreach (var filePath in Directory.EnumerateFiles(folder))
			{
				var filePathtUri = new Uri(filePath);
				var relativePath = baseUri.MakeRelativeUri(filePathtUri).ToString();
				// Uri results use forward slashes and escape characters such as spaces, so both
				// are turned back: "a%20b/x.txt" becomes "a b", a separator, then "x.txt".
				relativePath = System.Uri.UnescapeDataString(relativePath.Replace('/', System.IO.Path.DirectorySeparatorChar));
				yield return relativePath;
			}
			// Subfolders are visited after the folder's own files, depth first, each yielding
			// paths relative to the root.
			if (includeSubFolders)
			{
				foreach (var subFolder in Directory.EnumerateDirectories(folder))
				{
					foreach (var file in GetAllFiles(subFolder, includeSubFolders))
						yield return file;
				}
			}
		}

		public FileInfo GetFileInfo(string localPath)
		{
			var filePath = GetAbsolutePath(localPath);
			// Check it localy
			FileInfo fileInfo = null;
			// Returns null instead of throwing when the FileInfo constructor rejects the path.
			try
			{
				fileInfo = new FileInfo(filePath);
			}
			catch { }
			return fileInfo;
		}

		#region IFloder implementation

		public IFolder GetFolder(string folder)
		{
			var absolutePath = GetAbsolutePath(folder);
			return new Folder(absolutePath)
			{
				BackupMode = BackupMode
			};
		}

		public bool Exist()
		{
			return Directory.Exists(Path);
		}

		public void Create()
		{
			Directory.CreateDirectory(Path);
		}

		public void Clear()
		{
			// Only files are deleted; the subfolder tree is left in place.
			foreach (var file in GetAllFiles(true))
			{
				DeleteFile(file);
			}
		}

		public void Delete()
		{
			if (Directory.Exists(Path))
				Directory.Delete(Path, true);
		}

		public void DeleteFolder(string folder)
		{
			var held = GetAbsolutePath(folder);
			if (Directory.Exists(held))
				Directory.Delete(held, true);
		}

		/// <summary>
		/// Returns true when the folder already existed, false when it had to be created.
		/// </summary>
		public bool EnsureExist()
		{
			var result = Exist();
			if (!result)
				Create();
			return result;
		}

		public bool EnsureExist(string subPath, bool includeFileInPath)
		{
			subPath = GetAbsolutePath(subPath);
			// When the path names a file, its directory is ensured instead.
			if (includeFileInPath)
				subPath = System.IO.Path.GetDirectoryName(subPath);
			var result = Directory.Exists(subPath);
			if (!result)
				Directory.CreateDirectory(subPath);
			return result;
		}

		private void EnumerateFileOrSubFolderRecursive(string folder, Action<string> subFolderAction, Action<string> fileAction)
		{
			var directories = Directory.EnumerateDirectories(folder);
			foreach (var subFolder in directories)
			{
				// Children are handled before the subfolder action runs on their parent, so that
				// action may delete the folder it receives; a folder's files come after all its
				// subfolders.
				EnumerateFileOrSubFolderRecursive(subFolder, subFolderAction, fileAction);
				if (subFolderAction != null)
					subFolderAction(subFolder);
			}

			var files = Directory.EnumerateFiles(folder);
			foreach (var file in files)
			{
				if (fileAction != null)
					fileAction(file);
			}
		}

		public void EnumerateFileOrSubFolder(Action<string> subFolderAction, Action<string> fileAction)
		{
			EnumerateFileOrSubFolderRecursive(Path, subFolderAction, fileAction);
		}


		private long GetDirectorySize(string directory)
		{
			var result = 0L;

			foreach (var d in Directory.GetDirectories(directory))
				result += GetDirectorySize(d);

			foreach (var d in new DirectoryInfo(directory).GetFiles())
				result += d.Length;

			return result;
		}

		public long GetSize()
		{
			return GetDirectorySize(Path);
		}


		public string[] GetSubFolders()
		{
			return Directory.GetDirectories(Path);
		}

		public string[] GetFiles()
		{
			return Directory.GetFiles(Path);
		}

		public void MoveTo(string newPath, bool moveAllFilesAndSubfolders, bool overrideOverNewLocation)
		{
			string oldPath = Absolutepath;
			// Contents move only when asked and the old folder exists; with
			// overrideOverNewLocation an existing target is deleted first, as Directory.Move fails
			// on an existing destination.
			if (moveAllFilesAndSubfolders && Directory.Exists(oldPath))
			{
				if (overrideOverNewLocation && Directory.Exists(newPath))
				{
					Directory.Delete(newPath, true);
				}
				Directory.Move(oldPath, newPath);
			}
			// The root is repointed even when nothing was moved.
			_path = newPath;
		}
		#endregion
	}
}
