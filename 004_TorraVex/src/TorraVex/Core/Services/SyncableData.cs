/*
 * Base type for app data kept in files in the user-preferences folder: each subclass names its
 * file and may override the encryption, backup and load hooks. SaveLocal serializes the object
 * with protobuf and optionally encrypts it. It writes a fixed identifier, an Int32 format version
 * and the payload to a temporary file, then swaps that file in while keeping the previous file as
 * ".dat". LoadLocal treats a file that starts with the identifier as binary and any other file as
 * JSON text. If reading throws, it falls back to the ".dat" copy and then to a fresh default
 * instance. MarkAsChanged sets both change flags, and only a successful save clears the local one.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

using Pelnevel.FileSystems;
using Newtonsoft.Json;

using ProtoBuf;
using Pelnevel.Persistence;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;
using AdCallbacks;

namespace TorraVex.Core.Services
{
	/// <summary>
	/// Each tag is written into saved files to record the concrete subtype, so existing tags must
	/// not be reused or renumbered.
	/// </summary>
	[ProtoContract]
	[ProtoInclude(101, typeof(AppSettingsData))]
	[ProtoInclude(102, typeof(ReadingPrefData))]
	[ProtoInclude(103, typeof(HistoryData))]
	[ProtoInclude(104, typeof(UserAccountData))]
	[ProtoInclude(105, typeof(ReadChaptersData))]
	[ProtoInclude(106, typeof(MangaListData))]
	[ProtoInclude(107, typeof(RecentMangasData))]
	[ProtoInclude(108, typeof(MessageData))]
	[ProtoInclude(109, typeof(PurchasedContentData))]
	[ProtoInclude(110, typeof(PendingPurchasedProducts))]
	[ProtoInclude(111, typeof(AdknowledgementData))]
	[ProtoInclude(112, typeof(DownloadMangaData))]
	[ProtoInclude(113, typeof(RewardedData))]
    public abstract class SyncableData
    {
		/// <summary>
		/// Stamped after the identifier on every save; LoadLocal deserializes binary content only
		/// when the stamped number equals this value.
		/// </summary>
		public const int FILE_VERSION = 2;
		public static readonly byte[] FILE_IDENTIFIER;
		public static readonly JsonSerializerSettings JsonSettings;
		
		static SyncableData()
		{
			FILE_IDENTIFIER = Encoding.UTF8.GetBytes("mn_dt");
			JsonSettings = new JsonSerializerSettings ();
			JsonSettings.NullValueHandling = NullValueHandling.Ignore;
		}
		
		int version;
		/// <summary>
		/// Neither serialized nor JSON-mapped, so every loaded or newly created instance starts
		/// false and SaveLocal does nothing until a setter reports a change.
		/// </summary>
		bool isChangedFromLocal;
		/// <summary>
		/// Persisted as protobuf field 2, so a pending remote change survives restarts; nothing in
		/// this class clears it.
		/// </summary>
		bool isChangedFromRemote;

		[JsonIgnore]
		public abstract string LocalName {
			get;
		}

        protected SyncableData ()
        {
		}
        
        /// <summary>
        /// The version goes through the same change tracking as subclass settings.
        /// </summary>
        [ProtoMember(1), JsonProperty("version")]
        public int Version {
        	get { return version; }
        	set {
        		if (version == value) {
        			return;
        		}
        		version = value;
        		MarkAsChanged ();
        	}
        }

		[JsonIgnore]
        public bool IsChangedFromLocal {
        	get { return isChangedFromLocal; }
        	private set { isChangedFromLocal = value; }
        }
        
        [ProtoMember(2), JsonProperty("is_changed_from_remote")]
        public bool IsChangedFromRemote {
        	get { return isChangedFromRemote; }
        	set { isChangedFromRemote = value; }
        }

        /// <summary>
        /// Called by setters after a real change; it flags both a pending local save and a pending
        /// remote sync.
        /// </summary>
        public void MarkAsChanged ()
        {
        	IsChangedFromLocal = true;
        	IsChangedFromRemote = true;
        }

		/// <summary>
		/// Default hooks: Export returns null and Import and Reset do nothing unless a subclass
		/// overrides them.
		/// </summary>
		public virtual string Export ()
		{
			return null;
		}

		public virtual void Import (string data)
		{
		}
		
		public virtual void Reset ()
		{
		}

		[JsonIgnore]
		public virtual bool IsEmpty {
			get {
				return false;
			}
		}

		[JsonIgnore]
		public virtual string RemoteName {
			get {
				return null;
			}
		}

		[JsonIgnore]
		public virtual bool NeedEncryption {
			get { return false; }
		}
		
		[JsonIgnore]
		public virtual bool NeedBackup {
			get { return true; }
		}
		
        public void SaveLocal ()
        {
        	// Skipping unchanged data avoids rewriting the file on every call.
        	if (!IsChangedFromLocal) {
        		return;
        	}
        	
        	try {
				var folder = SpecialFolder.GetFolder(SpecialFolderType.UserPreferences);
				// Applied to the folder before writing, so the file's backup setting follows this
				// subclass's NeedBackup.
				folder.BackupMode = NeedBackup ? BackupMode.Backup : BackupMode.NotBackup;
	            
	            byte[] buffer = null;
	            long size = 0;
	            using (var stream = new MemoryStream ()) {
	            	ProtoBuf.Serializer.Serialize (stream, this);
	            	// GetBuffer returns the whole internal array, which can be longer than the
	            	// data; size keeps the real length so only that prefix is encrypted or
	            	// written.
	            	buffer = stream.GetBuffer ();
	            	size = stream.Length;
	            }
	            if (NeedEncryption) {
	            	// The encrypted result replaces both buffer and size, so the write below uses
	            	// the encrypted length.
	            	buffer = Encryption.EncryptWithChecksum (buffer, (int)size, AppSettings2.AppInfo2.DeviceScopedId);
	            	size = buffer.Length;
	            }
	            
				var localName = LocalName;
				// Writing to a temporary file first means a failed write leaves the existing file
				// untouched.
				var tmpName = LocalName + ".tmp";
				var backupName = LocalName + ".dat";
				try {
					// Layout: identifier bytes, then FILE_VERSION as a 4-byte Int32, then the
					// payload. With the 5-byte identifier, the payload starts at offset 9.
					using (var writer = new BinaryWriter(folder.OpenFile (tmpName, FileMode.Create))) {
		                writer.Write (FILE_IDENTIFIER, 0, FILE_IDENTIFIER.Length);
						writer.Write(FILE_VERSION);
		                writer.Write (buffer, 0, (int)size);
		            }
					
					if (folder.FileExist(localName)) {
						// The previous file survives as the ".dat" copy that LoadLocal falls back
						// on.
						folder.ReplaceFile(tmpName, localName, backupName);
					} else {
						folder.MoveFile(tmpName, localName);
					}
				} catch (Exception) {
					// Removes a partial temporary file; the exception is not rethrown.
					if (folder.FileExist (tmpName)) {
						folder.DeleteFile (tmpName);
					}
				}
				
	            // An exception during serialization or encryption skips this line, so the flag
	            // stays set and a later call tries again.
	            IsChangedFromLocal = false;
        	} catch (Exception ex) {
        		// Save errors are only logged; callers are not told that the save failed.
        		Console.WriteLine (ex);
        	}
        }
        
        /// <summary>
        /// Called by LoadLocal only after a successful deserialization, never on a default
        /// instance.
        /// </summary>
        protected virtual void DataDidLoad ()
        {
        }

		public static TData LoadLocal<TData> () where TData : SyncableData
		{
			// A throwaway instance used only to read LocalName and NeedEncryption, which requires
			// TData to have a parameterless constructor.
			var data = Activator.CreateInstance (typeof(TData)) as SyncableData;
			var dataFolder = SpecialFolder.GetFolder(SpecialFolderType.UserPreferences);
			var localName = data.LocalName;
			var backupName = data.LocalName + ".dat";
			// Shared by the main file and the backup; it returns a default instance when the
			// content cannot be decoded and throws on I/O or parse errors.
			Func<string, TData> Deserialize = fileName => {
				TData result = null;
				using (var fileStream = dataFolder.OpenFile(fileName, FileMode.Open)) {
					var buffer = new byte[FILE_IDENTIFIER.Length];
					var br = new BinaryReader(fileStream);
					var readedLength = br.Read(buffer, 0, buffer.Length);
					// The version is read before the identifier check, so a file shorter than the
					// identifier plus four bytes throws here and LoadLocal moves on to the backup.
					var version = br.ReadInt32();
					if (FILE_IDENTIFIER.SequenceEqual(buffer)) {
						// Everything after the header is payload.
						var dataLength = br.BaseStream.Length - br.BaseStream.Position;
						var byteData = new byte[dataLength];
						var readed = br.Read(byteData, 0, (int) dataLength);
						if (data.NeedEncryption) {
							try {
								byte[] dataFile;
								// A failed checksum or an exception both null the data, which
								// leads to a default instance rather than an error.
								if (!Encryption.DecryptWithChecksum (byteData, byteData.Length, AppSettings2.AppInfo2.DeviceScopedId, out dataFile)) {
									byteData = null;
								} else {
									byteData = dataFile;
								}
							} catch (Exception) {
								byteData = null;
							}
						}

						// A file stamped with any version other than FILE_VERSION, for example 1
						// while FILE_VERSION is 2, yields a default instance.
						if (byteData != null && version == FILE_VERSION) {
							result = ProtoBuf.Serializer.Deserialize<TData> (new MemoryStream (byteData));
						}

					} else {
						// Rewinding is needed because the header read consumed bytes that belong
						// to the JSON text.
						fileStream.Seek(0, SeekOrigin.Begin);
						
						string str = new StreamReader (fileStream).ReadToEnd();
						if (data.NeedEncryption) {
							string content;
							// Text content uses the string overload of the same checksum
							// decryption.
							if (!Encryption.DecryptWithChecksum (str, AppSettings2.AppInfo2.DeviceScopedId, out content)) {
								str = null;
							} else {
								str = content;
							}
						}
						if (str != null) {
							result = JsonConvert.DeserializeObject<TData> (str);
						}
					}
				}
				// Undecodable content falls back to a fresh default instance, and DataDidLoad is
				// not called for it.
				if (result == null) {
					return Activator.CreateInstance<TData> ();
				}
				result.DataDidLoad ();
				return result;
			};
			
			try {
				// A missing main file returns a fresh default instance without looking for a
				// backup.
				if (dataFolder.FileExist (localName)) {
					return Deserialize (localName);
				}
				return Activator.CreateInstance<TData> ();
			} catch (Exception ex) {
				Console.WriteLine ("LoadLocal mn_dt err: " + ex);
			}
			
			// Reached only after the main file threw while being read.
			if (dataFolder.FileExist (backupName)) {
				try {
					var result = Deserialize (backupName);
					// Replaces the unreadable main file with the backup so the next load reads it
					// directly.
					dataFolder.DeleteFile(localName);
					dataFolder.CopyFile(backupName, localName);
					return result;
				} catch (Exception ex) {
					Console.WriteLine ("LoadLocal mn_dt.bak err: " + ex);
				}
			}
			
			return Activator.CreateInstance<TData> ();
		}
    }

    /// <summary>
    /// Global app settings stored as "app_settings_data"; its setters follow the same
    /// compare-then-MarkAsChanged pattern.
    /// </summary>
    [ProtoContract]
    public class AppSettingsData : SyncableData
    {
    	LanguageCode language;
    	LanguageCode contentLanguage;
    	AppTheme theme;
    	FilterParam filterParam;
    	/// <summary>
    	/// Field initializers set the defaults used when nothing has been saved and when a stored
    	/// value is absent from the binary payload. These three are written even at 0 and false,
    	/// which protobuf-net leaves out by default.
    	/// </summary>
    	int downloadImageQuality = 1;
    	bool onlyDownloadWithWifi = true;
    	bool showMangaPreview = true;
    	int favoriteListSortOption;
    	bool debugMode;
		string downloadLocation;
		
		public AppSettingsData()
		{
		}

        public override string LocalName {
            get {
                return "app_settings_data";
            }
        }

        [ProtoMember(1), JsonProperty("language")]
        public LanguageCode Language {
            get { return language; }
            set {
            	if (language == value) {
            		return;
            	}
            	language = value;
            	MarkAsChanged ();
            }
        }

        [ProtoMember(2), JsonProperty("content_language")]
        public LanguageCode ContentLanguage {
            get { return contentLanguage; }
            set {
            	if (contentLanguage == value) {
            		return;
            	}
            	contentLanguage = value;
            	MarkAsChanged ();
            }
        }

        [ProtoMember(3), JsonProperty("theme")]
        public AppTheme Theme {
            get { return theme; }
            set {
            	if (theme == value) {
            		return;
            	}
            	theme = value;
            	MarkAsChanged ();
            }
        }

		[ProtoMember(4), JsonProperty("filter_params")]
        public FilterParam FilterParam {
        	// Creates and stores an empty FilterParam on first read without marking the data
        	// changed. Edits made inside the returned object bypass this setter and so do not mark
        	// it changed either.
        	get { return filterParam = filterParam ?? new FilterParam (); }
        	set { 
        		if (filterParam == value) {
        			return;
        		}
        		filterParam = value;
        		MarkAsChanged ();
        	}
        }
        
        /// <summary>
        /// Reads the field directly so the check does not create a FilterParam. It returns true
        /// when any of the four id lists holds an entry.
        /// </summary>
        public bool IsFilterActive () {
        	if (filterParam == null) return false;
        	
        	if (filterParam.GenreIds != null && filterParam.GenreIds.Count > 0) return true;
        	if (filterParam.MangaTypeIds != null && filterParam.MangaTypeIds.Count > 0) return true;
        	if (filterParam.SiteIds != null && filterParam.SiteIds.Count > 0) return true;
        	if (filterParam.ChapterRangeIds != null && filterParam.ChapterRangeIds.Count > 0) return true;
        	
        	return false;
        }
        
        [ProtoMember(5, IsRequired = true), JsonProperty("download_image_quality")]
        public int DownloadImageQuality {
        	get { return downloadImageQuality; }
        	set {
        		if (downloadImageQuality == value) {
        			return;
        		}
        		downloadImageQuality = value;
        		MarkAsChanged ();
        	}
        }
        
        /// <summary>
        /// Without a JsonProperty, Json.NET maps this property by its own name
        /// "OnlyDownloadWithWifi".
        /// </summary>
        [ProtoMember(6, IsRequired = true)]
        public bool OnlyDownloadWithWifi {
        	get { return onlyDownloadWithWifi; }
        	set {
        		if (onlyDownloadWithWifi == value) {
        			return;
        		}
        		onlyDownloadWithWifi = value;
        		MarkAsChanged ();        		
        	}
        }

        [ProtoMember(7, IsRequired = true), JsonProperty("show_manga_preview")]
        public bool ShowMangaPreview {
        	get { return showMangaPreview; }
        	set {
        		if (showMangaPreview == value) {
        			return;
        		}
        		showMangaPreview = value;
        		MarkAsChanged ();        		
        	}
        }

		[ProtoMember(8), JsonProperty("favorite_manga_sort_option")]
		public int FavoriteListSortOption {
			get { return favoriteListSortOption; }
			set {
				if (favoriteListSortOption == value) {
					return;
				}
				favoriteListSortOption = value;
				MarkAsChanged();
			}
		}
        
        [ProtoMember(9), JsonProperty("debug_mode")]
        public bool DebugMode {
        	get { return debugMode; }
        	set {
        		if (debugMode == value) {
        			return;
        		}
        		debugMode = value;
        		MarkAsChanged();
        	}
        }

        [ProtoMember(11), JsonProperty("download_location")]
        public string DownloadLocation {
        	get { return downloadLocation; }
        	set {
        		if (downloadLocation == value) {
        			return;
        		}
        		downloadLocation = value;
        		MarkAsChanged();
        	}
        }
    }
}
