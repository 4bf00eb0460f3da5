/*
 * Holds one manga's catalogue data as a model that is read from JSON through its JsonProperty
 * names and stored with protobuf-net through its ProtoMember tags, and it also exposes values
 * derived for display. Most properties simply store a value. LocalizedTitle, Description and
 * SamplePageUrls read a current LocalizedInfo that only SetCurrentLanguage picks, so that method
 * has to run after LocalizedInfos is filled; until then they fall back to Title, an empty string
 * and null. The author, artist and genre strings are built lazily from their collections and then
 * kept. Only IsDownloading, DownloadSize and IsWatching raise property-change notifications, and
 * only when their value actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using Cirrious.MvvmCross.ViewModels;
using Newtonsoft.Json;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class Manga : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// Set only by SetCurrentLanguage, and null until that runs with a non-empty
        /// LocalizedInfos. It carries no serialization attribute, so a manga that has just been
        /// deserialized needs SetCurrentLanguage again before its localized values are available.
        /// </summary>
        private LocalizedInfo _currentLocalizedInfo;
        /// <summary>
        /// Lazily built display strings, cached by their getters; none of these fields is
        /// serialized.
        /// </summary>
        private string _stringOfAuthors;
        private string _stringOfArtists;
        private string _stringOfGenres;
        private bool _isDownloading;
        private long _downloadSize;
        private bool _isWatching;
        private LocalizedInfoCollection _localizedInfos;
        private string _title;
        private string _thumbnail;
        private string _overlayText;
        private string _url;
        private string _urlSourceManagas;
        private MangaStatus _status;
        private string _firstPublicationDate;
        private string _lastPublicationDate;
        private Demographic _demographic;
        private Publisher _publisher;
        private MangaType _mangaType;
        private SourceMangaCollection _sources;
        private AuthorCollection _authorCollection;
        private GenreCollection _genreCollection;
        private string _shareUrl;
        private long _createTime;
        private long _lastUpdate;
        private List<MangaNewInfo> _newInfoList;
        private bool _isLocked;
        private bool _hasNew;
        private string _statsUrl;
        private int _maxNumChapters;

        public Manga()
        {
        }

        /// <summary>
        /// ProtoMember numbers are the stored field tags; changing or reusing one would make data
        /// written earlier read into the wrong property.
        /// </summary>
        [ProtoMember(1)]
        public int Id { get; set; }

        /// <summary>
        /// Outside the protobuf contract and ignored by JSON, so it keeps its default false after
        /// either kind of deserialization and must be set by the caller; when true it makes
        /// SamplePageUrls null and BadgeType None.
        /// </summary>
        [JsonIgnore]
        public bool IsLocal { get; set; }

        [ProtoMember(2)]
        [JsonProperty("localized_info")]
        public LocalizedInfoCollection LocalizedInfos
        {
            get
            {
                return _localizedInfos;
            }
            set
            {
                _localizedInfos = value;
            }
        }

        /// <summary>
        /// Picks the LocalizedInfo used by LocalizedTitle, Description and SamplePageUrls, trying
        /// three choices in order: the entry whose Language maps to the requested code, then the
        /// English entry, then the first entry. For example, with English and Japanese entries and
        /// a request for French, the English entry is chosen; with only a Japanese entry, that one
        /// is chosen.
        /// </summary>
        public void SetCurrentLanguage(LanguageCode languageCode)
        {
            // With no entries it returns early and leaves any earlier selection in place rather
            // than clearing it.
            if (LocalizedInfos == null || LocalizedInfos.Count == 0)
            {
                return;
            }

            _currentLocalizedInfo = LocalizedInfos.Find(x =>
                LanguageUtil.GetLanguageCode(x.Language) == languageCode);

            if (_currentLocalizedInfo == null)
            {
                _currentLocalizedInfo = LocalizedInfos.Find(x =>
                    LanguageUtil.GetLanguageCode(x.Language) == LanguageCode.English);
            }

            if (_currentLocalizedInfo == null)
            {
                // Index 0 is safe here because the empty case has already returned.
                _currentLocalizedInfo = LocalizedInfos[0];
            }
        }

        [ProtoMember(3)]
        public string Title
        {
            get
            {
                return _title;
            }

            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Falls back to the untranslated Title until a language has been selected.
        /// </summary>
        [JsonIgnore]
        public string LocalizedTitle
        {
            get
            {
                if (_currentLocalizedInfo != null)
                {
                    return _currentLocalizedInfo.Title;
                }

                return Title;
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when no language has been selected.
        /// </summary>
        [JsonIgnore]
        public string Description
        {
            get
            {
                if (_currentLocalizedInfo != null)
                {
                    return _currentLocalizedInfo.Description;
                }

                return "";
            }
        }

        [ProtoMember(4)]
        public string Thumbnail
        {
            get
            {
                return _thumbnail;
            }

            set
            {
                _thumbnail = value;
            }
        }

        /// <summary>
        /// Null for a local manga, or when no language has been selected; otherwise it returns the
        /// selected entry's Images.
        /// </summary>
        [JsonIgnore]
        public List<string> SamplePageUrls
        {
            get
            {
                // Always return null if manga is local manga.
                if (IsLocal)
                {
                    return null;
                }

                return _currentLocalizedInfo != null ? _currentLocalizedInfo.Images : null;
            }
        }

        /// <summary>
        /// Ignored by JSON and outside the protobuf contract, so it exists only in memory.
        /// </summary>
        [JsonIgnore]
        public string OverlayText
        {
            get
            {
                return _overlayText;
            }

            set
            {
                _overlayText = value;
            }
        }

        [ProtoMember(5)]
        public string Url
        {
            get
            {
                return _url;
            }

            set
            {
                _url = value;
            }
        }

        [ProtoMember(6)]
        [JsonProperty("url_sourcemangas")]
        public string UrlSourcemangas
        {
            get
            {
                return _urlSourceManagas;
            }

            set
            {
                _urlSourceManagas = value;
            }
        }

        [ProtoMember(7)]
        [JsonProperty("publication_status")]
        public MangaStatus Status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        [ProtoMember(8)]
        [JsonProperty("first_publication_date")]
        public string FirstPublicationDate
        {
            get
            {
                return _firstPublicationDate;
            }

            set
            {
                _firstPublicationDate = value;
            }
        }

        [ProtoMember(9)]
        [JsonProperty("last_publication_date")]
        public string LastPublicationDate
        {
            get
            {
                return _lastPublicationDate;
            }

            set
            {
                _lastPublicationDate = value;
            }
        }

        [ProtoMember(10)]
        public Demographic Demographic
        {
            get
            {
                return _demographic;
            }

            set
            {
                _demographic = value;
            }
        }

        [ProtoMember(11)]
        public Publisher Publisher
        {
            get
            {
                return _publisher;
            }

            set
            {
                _publisher = value;
            }
        }

        [ProtoMember(12)]
        [JsonProperty("manga_type")]
        public MangaType MangaType
        {
            get
            {
                return _mangaType;
            }

            set
            {
                _mangaType = value;
            }
        }

        [ProtoMember(13)]
        public SourceMangaCollection Sources
        {
            get
            {
                return _sources;
            }

            set
            {
                _sources = value;
            }
        }

        [ProtoMember(14)]
        [JsonProperty("manga_authors")]
        public AuthorCollection MangaAuthors
        {
            get
            {
                return _authorCollection;
            }

            set
            {
                _authorCollection = value;
            }
        }

        /// <summary>
        /// Built once from MangaAuthors for the Author role and then reused. While MangaAuthors is
        /// null it returns null and leaves the cache empty, so an assignment made later can still
        /// fill it.
        /// </summary>
        public string StringOfAuthors
        {
            get
            {
                if (MangaAuthors != null)
                {
                    if (_stringOfAuthors == null)
                    {
                        _stringOfAuthors = MangaAuthors.ToString(AuthorRole.Author);
                    }
                }

                return _stringOfAuthors;
            }
        }

        /// <summary>
        /// Same lazy caching as StringOfAuthors, using the Artist role.
        /// </summary>
        public string StringOfArtists
        {
            get
            {
                if (MangaAuthors != null)
                {
                    if (_stringOfArtists == null)
                    {
                        _stringOfArtists = MangaAuthors.ToString(AuthorRole.Artist);
                    }
                }

                return _stringOfArtists;
            }
        }

        [ProtoMember(15)]
        public GenreCollection Genres
        {
            get
            {
                return _genreCollection;
            }

            set
            {
                _genreCollection = value;
            }
        }

        /// <summary>
        /// Same lazy caching, using the genre collection's own ToString.
        /// </summary>
        public string StringOfGenres
        {
            get
            {
                if (Genres != null)
                {
                    if (_stringOfGenres == null)
                    {
                        _stringOfGenres = Genres.ToString();
                    }
                }

                return _stringOfGenres;
            }
        }

        [ProtoMember(16)]
        [JsonProperty("share_url")]
        public string ShareUrl
        {
            get
            {
                return _shareUrl;
            }

            set
            {
                _shareUrl = value;
            }
        }

        [ProtoMember(17)]
        [JsonProperty("create")]
        public long CreateTime
        {
            get
            {
                return _createTime;
            }

            set
            {
                _createTime = value;
            }
        }

        [JsonProperty("last_update")]
        [ProtoMember(18)]
        public long LastUpdate
        {
            get
            {
                return _lastUpdate;
            }

            set
            {
                _lastUpdate = value;
            }
        }

        [JsonProperty("new_info")]
        [ProtoMember(19)]
        public List<MangaNewInfo> NewUpdates
        {
            get
            {
                return _newInfoList;
            }

            set
            {
                _newInfoList = value;
            }
        }

        [ProtoMember(20)]
        [JsonProperty("url_stats")]
        public string StatsUrl
        {
            get
            {
                return _statsUrl;
            }

            set
            {
                _statsUrl = value;
            }
        }

        /// <summary>
        /// Appends "/manga_authors/" to Url, so "a/b" gives "a/b/manga_authors/"; a null Url gives
        /// just "/manga_authors/".
        /// </summary>
        [JsonIgnore]
        public string SameAuthorUrl
        {
            get
            {
                return Url + "/manga_authors/";
            }
        }

        /// <summary>
        /// Returns None for a local manga or when HasNew is false. Otherwise it returns New if
        /// CreateTime, converted by FromUnixTimestamp, is less than seven days before the current
        /// UTC time, and Update if not. For example, a manga with HasNew set that was created three
        /// days ago shows New, and one created ten days ago shows Update.
        /// </summary>
        [JsonIgnore]
        public MangaBadgeType BadgeType
        {
            get
            {
                if (IsLocal)
                {
                    return MangaBadgeType.None;
                }

                if (!HasNew)
                {
                    return MangaBadgeType.None;
                }

                // TotalDays is fractional, so an age of exactly 7.0 days already falls through to
                // Update.
                if ((DateTime.UtcNow - DateTimeExtensions.FromUnixTimestamp(CreateTime)).TotalDays < 7)
                {
                    return MangaBadgeType.New;
                }

                return MangaBadgeType.Update;
            }
        }

        /// <summary>
        /// Notifies only on a real change, so assigning the same value again raises nothing.
        /// </summary>
        [JsonIgnore]
        public bool IsDownloading
        {
            get
            {
                return _isDownloading;
            }

            set
            {
                if (_isDownloading == value)
                {
                    return;
                }

                _isDownloading = value;
                RaisePropertyChanged(() => IsDownloading);
            }
        }

        /// <summary>
        /// Unlike IsDownloading and IsWatching, it is in the protobuf contract and has no
        /// JsonIgnore, so both serializers carry its value.
        /// </summary>
        [ProtoMember(21)]
        public long DownloadSize
        {
            get
            {
                return _downloadSize;
            }

            set
            {
                if (_downloadSize == value)
                {
                    return;
                }

                _downloadSize = value;
                RaisePropertyChanged(() => DownloadSize);
            }
        }

        [JsonIgnore]
        public bool IsWatching
        {
            get
            {
                return _isWatching;
            }

            set
            {
                if (_isWatching == value)
                {
                    return;
                }

                _isWatching = value;
                RaisePropertyChanged(() => IsWatching);
            }
        }

        /// <summary>
        /// Plain in-memory flag with no change notification and no serialization, unlike
        /// IsDownloading and IsWatching.
        /// </summary>
        [JsonIgnore]
        public bool IsLocked
        {
            get
            {
                return _isLocked;
            }

            set
            {
                _isLocked = value;
            }
        }

        /// <summary>
        /// Must be true for BadgeType to return anything other than None.
        /// </summary>
        [ProtoMember(22)]
        [JsonProperty("has_new")]
        public bool HasNew
        {
            get
            {
                return _hasNew;
            }

            set
            {
                _hasNew = value;
            }
        }

        [ProtoMember(23)]
        [JsonProperty("max_num_chapters")]
        public int MaxNumChapters
        {
            get
            {
                return _maxNumChapters;
            }

            set
            {
                _maxNumChapters = value;
            }
        }
    }
}
