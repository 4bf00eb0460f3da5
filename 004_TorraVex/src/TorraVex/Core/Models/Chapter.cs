/*
 * Models one chapter for both JSON and protobuf: JsonProperty names map incoming fields,
 * ProtoMember numbers fix the binary layout, and JsonIgnore members stay out of JSON. Setting
 * RawTitle fills the derived Title, Subtitle and FullTitle, and ChapterPages is built lazily from
 * Pages. Download and read state raise change notifications through the MvvmCross base only when a
 * value really changes. Parent links run from ChapterCollection to SourceManga to its collection
 * to Manga, and any link may be null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using Newtonsoft.Json;
using ProtoBuf;
using TorraVex.Core.Services;

namespace TorraVex.Core.Models
{
	[ProtoContract]
	public class Chapter : MvxNotifyPropertyChanged
	{
		private int _id;
		private string _rawTitle;
		private DownloadStatus _status;
		private List<ChapterPage> _chapterPages;
		private long _createTime;
		private bool _hasRead;
		/// <summary>
		/// -1 lies outside every page index and is the start value before any page is set.
		/// </summary>
		private int _lastReadPage = -1;
		private float _downloadProgress;
		private long _downloadSize;
		private int _quality;
		private bool _isBroken;

		public Chapter ()
		{
			
		}

		[JsonProperty("id")]
		[ProtoMember(1)]
		public int Id 
		{
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}

		[JsonProperty("title")]
		[ProtoMember(2)]
		public string RawTitle {
			get {
				return _rawTitle;
			}
			set {
				_rawTitle = value;

				// The value must not be null, since Trim runs on it. Example: "Ch 5\n  Extra "
				// gives Title "Ch 5", Subtitle "Extra" and FullTitle "Ch 5 Extra". A second line
				// that is blank after trimming sets Subtitle to null, so FullTitle is just Title.
				var t = _rawTitle.Trim ().Split ('\n');
				if (t.Length > 0) {
					Title = t [0];
				}
				if (t.Length > 1) {
					Subtitle = t [1].Trim ();
					if (string.IsNullOrEmpty (Subtitle)) {
						Subtitle = null;
					}
				}
				if (!string.IsNullOrEmpty (Subtitle)) {
					FullTitle = Title + " " + Subtitle;
				} else {
					FullTitle = Title;
				}
			}
		}

		[JsonProperty("headers")]
		[ProtoMember(3)]
		public Dictionary<string, string> AdditionHeaders {
			get;
			set;
		}

		[ProtoMember(4)]
		public string Url {
			get;
			set;
		}

		[JsonIgnore]
		public string Title {
			get;
			private set;
		}

		[JsonIgnore]
		public string Subtitle {
			get;
			private set;
		}

		[JsonIgnore]
		public string FullTitle {
			get;
			private set;
		}

		/// <summary>
		/// SourceManga and Manga walk upward from this link and return null at the first missing
		/// one.
		/// </summary>
		[JsonIgnore]
		public ChapterCollection ChapterCollection {
			get;
			set;
		}

		[JsonIgnore]
		public SourceManga SourceManga
		{
			get
			{
				if (ChapterCollection != null)
				{
					return ChapterCollection.SourceManga;
				}

				return null;
			}
		}

		[JsonIgnore]
		public Manga Manga
		{
			get
			{
				if (ChapterCollection != null)
				{
					if (ChapterCollection.SourceManga != null)
					{
						if (ChapterCollection.SourceManga.SourceMangaCollection != null)
						{
							return ChapterCollection.SourceManga.SourceMangaCollection.Manga;
						}
					}
				}

				return null;
			}
		}

		[ProtoMember(5)]
		public DownloadStatus Status {
			get {
				return _status;
			}
			set {
				// Notifies only on a real change, so assigning an equal value triggers no binding
				// update.
				if (_status != value) {
					_status = value;
					RaisePropertyChanged (() => Status);
				}
			}
		}

		[ProtoMember(6)]
		public List<string> Pages {
			get;
			set;
		}

		[JsonProperty("share_pages")]
		[ProtoMember (7)]
		public List<string> SharePages {
			get;
			set;
		}

		[JsonIgnore]
		public List<ChapterPage> ChapterPages {
			// Null Pages gives null. Otherwise one ChapterPage per URL index is created on the
			// first read and cached, so later changes to Pages are not reflected here.
			get {
				if (Pages == null)
					return null;
				if (_chapterPages == null) {
					_chapterPages = new List<ChapterPage> ();
					for (int i = 0; i < Pages.Count; i++) {
						_chapterPages.Add (new ChapterPage (this, i));
					}
				}
				return _chapterPages;
			}
		}

		[ProtoMember(8)]
		[JsonProperty("create")]
		public long CreateTime {
			get {
				return _createTime;
			}
			set {
				_createTime = value;
			}
		}

		[JsonIgnore]
		public bool HasRead { 
			get { return _hasRead; }
			set {
				if (_hasRead != value) {
					_hasRead = value;
					RaisePropertyChanged (() => HasRead);
				}
			}
		}

		[JsonIgnore]
		public int LastReadPage {
			get { return _lastReadPage; }
			set {
				if (_lastReadPage != value) {
					_lastReadPage = value;
					RaisePropertyChanged (() => LastReadPage);
				}
			}
		}

		[ProtoMember(9)]
		public float DownloadProgress {
			get {
				return _downloadProgress;
			}
			set {
				if (_downloadProgress != value) {
					_downloadProgress = value;
					RaisePropertyChanged (() => DownloadProgress);
				}
			}
		}

		[ProtoMember(10)]
		public long DownloadSize {
			get {
				return _downloadSize;
			}
			set {
				if (_downloadSize != value) {
					_downloadSize = value;
					RaisePropertyChanged (() => DownloadSize);
				}
			}
		}

		/// <summary>
		/// Unlike Status and the progress values, this setter raises no change notification, and
		/// neither do Id, CreateTime or IsBroken.
		/// </summary>
		[ProtoMember(11)]
		public int Quality {
			get {
				return _quality;
			}
			set {
				_quality = value;
			}
		}

		[JsonProperty("is_broken")]
		[ProtoMember(12)]
		public bool IsBroken {
			get {
				return _isBroken;
			}
			set {
				_isBroken = value;
			}
		}

		/// <summary>
		/// Returns the last '/' segment, or the one before it when the URL ends with '/':
		/// "a/b/c.jpg" gives "c.jpg" and "a/b/" gives "b". Any exception, such as from a null url,
		/// yields an empty string.
		/// </summary>
		private string _GetFileName(string url)
		{
			try
			{
				var t = url.Split('/');
				if (t != null)
				{
					return string.IsNullOrEmpty(t.Last()) ? t.ElementAt(t.Count() - 2) : t.Last();
				}
				return string.Empty;
			}
			catch(Exception)
			{
				return string.Empty;
			}
		}
	}
}
