using System;
using System.Collections.Generic;
using System.IO;


namespace Pelnevel.FileSystems
{
	/// <summary>
	/// Is the interface which have to be implemented by all IFolder implmentations
	/// </summary>
    public interface IFolder
    {
		/// <summary>
		/// Gets the root path of a specific folder implementation
		/// </summary>
		/// <value>
		/// The root path.
		/// </value>
        string Path { get; }

		/// <summary>
		/// Gets the absolute path of a sepecific file or folder depending of the implementation.
		/// </summary>
		/// <value>
		/// The absolutepath.
		/// </value>
        string Absolutepath { get; }


		/// <summary>
		/// Gets or sets the backup mode of files depending on the  implementation.
		/// </summary>
		/// <value>
		/// The backup mode.
		/// </value>
        BackupMode BackupMode { get; set; }


		/// <summary>
		/// Sets the Backup mode of a particular file relatively to the base path. 
		/// file or folder must exist
		/// </summary>
		/// <param name="localPath">The local path.</param>
		/// <param name="mode">The mode.</param>
        void SetFileBackupMode(string localPath, BackupMode mode);


		/// <summary>
		/// Opens the file relatively to the folder
		/// </summary>
		/// <param name="localPath">The local path.</param>
		/// <param name="fileMode">The file mode.</param>
		/// <returns>A stream of the file</returns>
        Stream OpenFile(string localPath, FileMode fileMode);

		/// <summary>
		/// gets a value indicating whether this folder is empty
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is empty; otherwise, <c>false</c>.
		/// </value>
        bool IsEmpty { get; }

		/// <summary>
		/// Determines whether the specified file exist
		/// </summary>
		/// <param name="localPath">The local path.</param>
        bool FileExist(string localPath);

		/// <summary>
		/// Copies a file 
		/// </summary>
		/// <param name="source">The local source path of the file.</param>
		/// <param name="destination">The local destination path of the file.</param>
        void CopyFile(string source, string destination);

		/// <summary>
		/// Replaces the file.
		/// </summary>
		/// <param name="source">The local source path of the file.</param>
		/// <param name="destination">The destination.</param>
		/// <param name="backup">The backup.</param>
        void ReplaceFile(string source, string destination, string backup);


		/// <summary>
		/// Moves  a file or folder
		/// </summary>
		/// <param name="source">The local source path of the file.</param>
		/// <param name="destination">The destination.</param>
        void MoveFile(string source, string destination);


		/// <summary>
		/// Reads all bytes.
		/// </summary>
		/// <param name="localPath">The local path.</param>
        byte[] ReadAllBytes(string localPath);

		/// <summary>
		/// Writes all bytes.
		/// </summary>
		/// <param name="localPath">The local path.</param>
		/// <param name="bytes">The bytes.</param>
        void WriteAllBytes(string localPath, byte[] bytes, long length);

		/// <summary>
		/// Reads all text.
		/// </summary>
		/// <param name="localPath">The local path.</param>
        string ReadAllText(string localPath);

		/// <summary>
		/// Writes all text.
		/// </summary>
		/// <param name="localPath">The local path.</param>
		/// <param name="text">The text.</param>
        void WriteAllText(string localPath, string text);


		/// <summary>
		/// Gets the absolute path.
		/// </summary>
		/// <param name="localPath">The local path.</param>
        string GetAbsolutePath(string localPath);

		/// <summary>
		/// Determines whether a file or folder exist in the specified file
		/// </summary>
		/// <param name="localPath">The local path.</param>
        bool ContainLocalFileOrFolder(string localPath);

		/// <summary>
		/// Deletes a file
		/// </summary>
		/// <param name="localPath">The local path.</param>
		/// <returns>returns true if the file was found in the specified folder</returns>
        bool DeleteFile(string localPath);


		/// <summary>
		/// Gets all files.
		/// </summary>
		/// <param name="includeSubFolders">if set to <c>true</c> [include sub folders].</param>
        IEnumerable<string> GetAllFiles(bool includeSubFolders);


		/// <summary>
		/// Gets informations of a specific file
		/// </summary>
		/// <param name="localPath">The local path.</param>
        FileInfo GetFileInfo(string localPath);

		
		/// <summary>
		/// Gets the folder at a specific path
		/// </summary>
		/// <param name="folder">The folder.</param>
        IFolder GetFolder(string folder);


		/// <summary>
		/// Determines whether this folder exist.
		/// </summary>
        bool Exist();

		/// <summary>
		/// Creates this folder if it doesn't exist on the device
		/// </summary>
        void Create();

		/// <summary>
		/// Deletes all files and subfolder in this folder.
		/// </summary>
        void Clear();

		/// <summary>
		/// Deletes this folder
		/// </summary>
        void Delete();

		/// <summary>
		/// Moves the folder to a new path
		/// </summary>
		/// <param name="newPath">The new path.</param>
		/// <param name="moveAllFilesAndSubfolders">if set to <c>true</c> [move all files and subfolders].</param>
		/// <param name="overrideOverNewLocation">if set to <c>true</c> [override over new location].</param>
        void MoveTo(string newPath, bool moveAllFilesAndSubfolders = true, bool overrideOverNewLocation = true);

		/// <summary>
		/// Deletes a subfolder.
		/// </summary>
		/// <param name="folder">The folder.</param>
        void DeleteFolder(string folder);


		
        /// <summary>
		/// Verify the existence of the folder on a file system and recursively in parent if it
		//  doesn't exist
		/// </summary>
        bool EnsureExist();


		/// <summary>
		/// Ensures the existence of a a subpath in this folder
		/// </summary>
		/// <param name="subPath">The sub path.</param>
		/// <param name="includeFileInPath">if set to <c>true</c> [include file in path].</param>
		/// <returns>
		///uses ensure exist rules to determine if path should include the last part
		/// if the path is detected as a file.
		/// Return true if the path all already exist or successfuly created
		/// </returns>
        bool EnsureExist(string subPath, bool includeFileInPath);

		/// <summary>
		/// Sets an action for each the type of element (file or subfolder. Acrions can be null
		/// </summary>
		/// <param name="subFolderAction">The sub folder action.</param>
		/// <param name="fileAction">The file action.</param>
        void EnumerateFileOrSubFolder(Action<string> subFolderAction, Action<string> fileAction);

		/// <summary>
		/// Gets this folder size.
		/// </summary>
        long GetSize();

		/// <summary>
		/// Gets the subfolders of this folder
		/// </summary>
        string[] GetSubFolders();

		/// <summary>
		/// Gets the all files in this folder
		/// </summary>
        string[] GetFiles();
    }
}
