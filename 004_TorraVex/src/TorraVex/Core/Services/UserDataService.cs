/*
 * Holds the app's persisted user data as SyncableData subclasses: recently read and viewed manga
 * lists, downloaded manga with per-chapter download statuses, announcement messages, purchase
 * state and pending store receipts. Each class names its storage file by overriding LocalName, and
 * marks its protobuf-net and Json.NET fields with attributes so one object can be written in
 * either format. Every method that alters stored state calls MarkAsChanged afterwards; the
 * purchase classes also override NeedEncryption, and some of their methods call SaveLocal straight
 * away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.File;
using ProtoBuf.Meta;
using ProtoBuf;
using Pelnevel.Caching;
using Refractored.MvxPlugins.Settings;

namespace TorraVex.Core.Services
{
    /// <summary>
    /// The ProtoInclude tags let protobuf-net write and read the two concrete lists through this
    /// abstract base type; changing tag numbers would stop existing stored data from loading.
    /// </summary>
    [ProtoContract ()]
    [ProtoInclude(101, typeof(RecentReadData))]
    [ProtoInclude(102, typeof(RecentViewData))]
    public abstract class RecentMangasData : SyncableData
    {
        public RecentMangasData()
        {
            RecentMangas = new List<RecentItem>();
        }

        /// <summary>
        /// Maximum length of the list. AddRecentManga trims to it after each insert, and subclasses
        /// may override it.
        /// </summary>
        public virtual int RecentMangasLimit
        {
            get
            {
                return 24;
            }
        }

        /// <summary>
        /// Newest entry first. The protobuf tag and JSON name fix the stored layout, so renaming
        /// them breaks reading saved files.
        /// </summary>
        [ProtoMember(1)]
        [JsonProperty("recent_mangas")]
        public List<RecentItem> RecentMangas { get; private set; }

        /// <summary>
        /// Moves the manga to the front of the list, keeping at most one entry per manga Id and
        /// never more than RecentMangasLimit entries.
        /// </summary>
        public virtual void AddRecentManga(Manga manga)
        {

            // Local mangas are never recorded, and null input is ignored.
            if (manga == null || manga.IsLocal)
                return;

            // The entry keeps the result of Clone, not the caller's instance; if Clone returns
            // null, nothing is recorded.
            manga = manga.Clone();

            if (manga == null)
                return;

            var same = RecentMangas.FindIndex((mangaItem) => mangaItem.Manga.Id == manga.Id);

            var recentManga = new RecentItem
            { 
                Manga = manga,
                Time = DateTime.UtcNow
            };

            // Removing the older entry first means a repeat visit only refreshes its position and
            // time, and the count does not grow.
            if (same >= 0)
                RecentMangas.RemoveAt(same);

            RecentMangas.Insert(0, recentManga);

            // With 24 entries and a new Id, the insert gives 25, so RemoveRange(24, 1) drops the
            // oldest; a repeated Id never reaches this branch.
            if (RecentMangas.Count > RecentMangasLimit)
            {
                RecentMangas.RemoveRange(RecentMangasLimit, RecentMangas.Count - RecentMangasLimit);
            }

            MarkAsChanged();
        }
    }

    [ProtoContract ()]
    public class RecentReadData : RecentMangasData
    {
        public RecentReadData() : base()
        {
        }

        /// <summary>
        /// Each concrete list stores to its own file, so read and viewed histories stay apart.
        /// </summary>
        public override string LocalName
        {
            get
            {
                return "RecentRead.json";
            }
        }
    }

    [ProtoContract ()]
    public class RecentViewData : RecentMangasData
    {
        public RecentViewData() : base()
        {
        }

        public override string LocalName
        {
            get
            {
                return "RecentView.json";
            }
        }
    }

    [ProtoContract()]
    public class DownloadMangaData : SyncableData
    {
        /// <summary>
        /// Downloaded mangas; AddManga keeps them unique by Id, while lookups and removal match by
        /// Url.
        /// </summary>
        [ProtoMember(1)]
        [JsonProperty("download_mangas")]
        MangaCollection downloadMangas;

        /// <summary>
        /// Per-manga chapter download states, keyed by manga URL rather than by Id.
        /// </summary>
        [ProtoMember(2)]
        [JsonProperty("download_statuses")]
        Dictionary<string, ChapterDownloadStatuses> downloadStatuses;

        public DownloadMangaData()
        {
            downloadMangas = new MangaCollection();
            downloadStatuses = new Dictionary<string, ChapterDownloadStatuses> ();
        }

        public override string LocalName
        {
            get
            {
                return "DownloadMangas.json";
            }
        }

        public override string RemoteName
        {
            get
            {
                return "Backups/DownloadMangas.json";
            }
        }

        /// <summary>
        /// Returns false, unlike the base class, so the download list is excluded from backups.
        /// </summary>
        public override bool NeedBackup
        {
            get
            {
                return false;
            }
        }

        public MangaCollection Mangas
        {
            get 
            {
                return downloadMangas;
            }

            // Replaces the whole collection, not its contents, and marks the data changed.
            set
            {
                downloadMangas = value;
                MarkAsChanged();
            }
        }

        /// <summary>
        /// The exported object carries only the manga list; its statuses dictionary stays empty, so
        /// chapter states are not exported.
        /// </summary>
        public override string Export()
        {
            var exportObject = new DownloadMangaData ();
            exportObject.downloadMangas = downloadMangas;
            return JsonConvert.SerializeObject(exportObject);
        }

        /// <summary>
        /// Merges instead of replacing: imported mangas whose Id is already present are skipped,
        /// and new ones are added with DownloadSize set to 0.
        /// </summary>
        public override void Import(string data)
        {
            var jsonObject = JsonConvert.DeserializeObject<DownloadMangaData>(data);
            foreach (var manga in jsonObject.downloadMangas)
            {
                if (downloadMangas.Find (m => m.Id == manga.Id) == null)
                {
                    manga.DownloadSize = 0;
                    downloadMangas.Add(manga);
                }
            }
        }

        public IEnumerable<ChapterDownloadStatuses> Statuses
        {
            get
            {
                return downloadStatuses.Values;
            }
        }

        public Manga GetManga(string mangaUrl)
        {
            return downloadMangas.Find(m => m.Url == mangaUrl);
        }

        public Manga GetManga(int id)
        {
            return downloadMangas.Find(m => m.Id == id);
        }

        public void AddManga(Manga manga)
        {
            // A manga with an existing Id is ignored, leaving the stored entry unchanged.
            if (downloadMangas.Find (m => m.Id == manga.Id) != null)
                return;

            downloadMangas.Add(manga);
            MarkAsChanged();
        }

        /// <summary>
        /// A null manga is ignored; otherwise removal goes by Url, which also drops its chapter
        /// statuses.
        /// </summary>
        public void RemoveManga(Manga manga)
        {
            if (manga == null)
                return;

            RemoveManga(manga.Url);
        }

        /// <summary>
        /// Keeps only mangas whose status entry lists at least one chapter; mangas with no entry or
        /// an empty one are removed.
        /// </summary>
        public void RemoveAllUndownloadedMangas()
        {
            // Iterating over an array copy lets the loop remove from downloadMangas without
            // breaking the enumeration.
            foreach (var manga in downloadMangas.ToArray())
            {
                var status = GetStatus(manga.Url);
                if (status != null)
                {
                    if (status.GetChapters().Any())
                        continue;
                }

                downloadMangas.Remove(manga);
                MarkAsChanged();
            }
        }

        /// <summary>
        /// The manga and its status are removed separately, so either one is cleared even when the
        /// other is missing.
        /// </summary>
        public void RemoveManga(string mangaUrl)
        {
            var index = downloadMangas.FindIndex(m => m.Url == mangaUrl);
            if (index >= 0)
            {
                downloadMangas.RemoveAt(index);
                MarkAsChanged();
            }

            if (downloadStatuses.ContainsKey(mangaUrl))
            {
                var status = downloadStatuses.Remove(mangaUrl);
                MarkAsChanged();
            }
        }

        /// <summary>
        /// Returns null when no status is stored for the URL.
        /// </summary>
        public ChapterDownloadStatuses GetStatus(string mangaUrl)
        {
            ChapterDownloadStatuses status;
            downloadStatuses.TryGetValue(mangaUrl, out status);
            return status;
        }

        public void SetStatus(string mangaUrl, ChapterDownloadStatuses status)
        {
            // Overwrites any existing entry for the URL.
            downloadStatuses[mangaUrl] = status;
            MarkAsChanged();
        }

        public void RemoveStatus(string mangaUrl)
        {
            downloadStatuses.Remove(mangaUrl);
            MarkAsChanged();
        }

        /// <summary>
        /// Creates and stores an empty status set for the manga on first use, so callers need not
        /// call SetStatus first.
        /// </summary>
        public void SetChapterStatus(string mangaUrl, string chapterUrl, DownloadStatus status)
        {
            var mangaStatus = GetStatus(mangaUrl);
            if (mangaStatus == null)
            {
                mangaStatus = new ChapterDownloadStatuses();
                SetStatus(mangaUrl, mangaStatus);
            }

            // Notyet is stored as no entry at all: the chapter's status is removed instead of
            // being recorded.
            if (status == DownloadStatus.Notyet)
                mangaStatus.Remove(chapterUrl);
            else
                mangaStatus.SetStatus(chapterUrl, status);

            MarkAsChanged();
        }

        public void RemoveChapterStatus(string mangaUrl, string chapterUrl)
        {
            // An unknown manga URL or a null status entry leaves the data unchanged and unmarked.
            if (downloadStatuses.ContainsKey(mangaUrl))
            {
                var mangaStatus = downloadStatuses[mangaUrl];

                if (mangaStatus != null)
                {
                    mangaStatus.Remove(chapterUrl);
                    MarkAsChanged();
                }
            }
        }

        public void Clear()
        {
            downloadMangas.Clear();
            downloadStatuses.Clear();
            MarkAsChanged();
        }

        /// <summary>
        /// Resets the version counter to 0 and prunes mangas with no downloaded chapters. Mangas
        /// that have chapters, and all statuses, are kept.
        /// </summary>
        public override void Reset()
        {
            Version = 0;
            RemoveAllUndownloadedMangas();
            MarkAsChanged();
        }
    }

    [ProtoContract ()]
    public class MessageData : SyncableData
    {          
        const int DEFAULT_CACHE_TIME_MIN = 20;

        public MessageData() : base()
        {
            Messages = new AnnouncementCollection();
            LastTimeStamp = 0;
        }

        /// <summary>
        /// Highest Timestamp among the stored messages, recomputed after each add.
        /// </summary>
        [ProtoMember(1)]
        [JsonProperty ("last_timestamp")]
        public int LastTimeStamp { get; set; }
            
        [ProtoMember(2)]
        [JsonProperty ("messages")]
        public AnnouncementCollection Messages { get; set; }

        public override string LocalName 
        {
            get
            {
                return "MessageData.json";
            }
        }
            
        /// <summary>
        /// Clears the messages but leaves LastTimeStamp as it was.
        /// </summary>
        public override void Reset()
        {
            Messages.Clear();
            MarkAsChanged();
        }

        /// <summary>
        /// Removes every message matching each Id. The data is marked changed even when nothing
        /// matched.
        /// </summary>
        public void RemoveMessages(IEnumerable<int> ids)
        {
            foreach (var id in ids)
            {
                Messages.RemoveAll(m => m.Id == id);
            }
            MarkAsChanged();
        }

        /// <summary>
        /// Sets AppearTimes to 0 and WasRead to true on each message, so UnreadCount becomes 0.
        /// </summary>
        public void MarkAllAsRead()
        {
            Messages.ForEach(m =>  {
                m.AppearTimes = 0;
                m.WasRead = true;
            });

            MarkAsChanged();
        }

        /// <summary>
        /// The values are positions in Messages, not message Ids.
        /// </summary>
        public void MarkAsRead(int[] indexes)
        {
            foreach (var i in indexes)
            {
                var msg = Messages [i];
                if (msg != null)
                {
                    MarkAsRead(msg);
                }
            }

            MarkAsChanged();
        }

        public void MarkAsRead (Announcement m)
        {
            m.WasRead = true;
            MarkAsChanged();
        }

        /// <summary>
        /// Adds through the collection's own AddMessage, then refreshes LastTimeStamp from all
        /// stored messages.
        /// </summary>
        public void AddMessage (Announcement msg)
        {
            Messages.AddMessage(msg);
            LastTimeStamp = Messages.Max (m => m.Timestamp);
            MarkAsChanged();
        }

        /// <summary>
        /// Add new messages
        /// </summary>
        /// <param name="messages">Messages.</param>
        public void AddMessages (List<Announcement> messages)
        {
            // A null or empty list changes nothing and does not mark the data changed.
            if (messages != null)
            {
                if (messages.Count > 0)
                {
                    foreach(var m in messages)
                    {
                        // Sets how often each message appears, by type. Update and Force arrive
                        // already read, so they never count as unread. Types not listed keep their
                        // incoming values.
                        switch (m.Type)
                        {
                            case AnnouncementType.Alert:
                                m.AppearTimes = 1;
                                break;
                            case AnnouncementType.Update:
                                m.AppearTimes = 3;
                                m.WasRead = true;
                                break;
                            case AnnouncementType.Normal:
                                m.AppearTimes = 0;
                                break;
                            case AnnouncementType.Force:
                                m.AppearTimes = -1;
                                m.WasRead = true;
                                break;
                        }
                    }


                    Messages.AddMessages(messages);
                    LastTimeStamp = Messages.Max(m => m.Timestamp);

                    MarkAsChanged();
                }    
            }
        }

        /// <summary>
        /// Counts messages with WasRead false; returns 0 when Messages is null.
        /// </summary>
        public int UnreadCount 
        {
            get 
            { 
                if (Messages == null) 
                    return 0;
                
                return Messages.Where(m => !m.WasRead).Count(); 
            }
        }
    }

    [ProtoContract ()]
    public class PurchasedContentData : SyncableData
    {
        /// <summary>
        /// Both values are stored as SecureInt and exposed only through the JSON-ignored properties
        /// below.
        /// </summary>
        [ProtoMember(1)]
        [JsonProperty ("pro_duedate_utc")]
        SecureInt proDueDateUtc;

        [ProtoMember(2)]
        [JsonProperty ("pro_version")]
        SecureInt proVersion;

        public const string PRO_SUBSCRIPTION_ICLOUD_KEY = "pro-subscription-due-date-utc";

        public PurchasedContentData() : base()
        {
        }

        public override string LocalName 
        {
            get
            {
                return "PurchasedContent.json";
            }
        }

        /// <summary>
        /// Returns true, unlike the base class, so this file is stored with encryption enabled.
        /// </summary>
        public override bool NeedEncryption
        {
            get
            {
                return true;
            }
        }

        [JsonIgnore]
        public DateTime ProDueDateUtc 
        {
            get
            {
                // A missing value reads as timestamp 0, which ProSubsciptionStatus treats as
                // NotYet.
                return (proDueDateUtc == null ? 0L : proDueDateUtc.Value).FromUnixTimestamp();
            }

            set
            {
                // The timestamp is cast to int. An unchanged value returns early, so the data is
                // not marked changed.
                var newValue = (int)value.ToUnixTimestamp();
                if (proDueDateUtc != null && proDueDateUtc.Value == newValue)
                    return;
                
                if (proDueDateUtc == null)
                {
                    proDueDateUtc = new SecureInt();
                }

                proDueDateUtc.Value = newValue;
                MarkAsChanged();
            }
        }

        [JsonIgnore]
        public bool IsFullAccess
        {
            get
            {
                // Grants full access when the pro flag is set, or else when the subscription is
                // currently valid.
                if (this.ProVersion)
                    return true;
                
                return this.ProSubsciptionStatus == ProSubsciptionStatus.Valid;
            }
        }

        [JsonIgnore]
        public bool ProVersion 
        {
            get
            {
                // True only when the stored value equals the fixed constant that
                // ActivateProVersion writes; a null field or any other value gives false.
                return proVersion == null ? false : proVersion.Value == 161183;
            }
        }

        public ProSubsciptionStatus ProSubsciptionStatus
        {
            get
            {
                var dueTime = ProDueDateUtc;

                // A due date before the cutoff year, including the zero timestamp that stands for
                // none stored, means the user has never subscribed.
                if (dueTime.Year < 2014)
                    return ProSubsciptionStatus.NotYet;

                if (DateTime.UtcNow > dueTime)
                    return ProSubsciptionStatus.Expired;

                return ProSubsciptionStatus.Valid;
            }
        }

        /// <summary>
        /// Writes the flag value and saves the local file at once instead of waiting for a later
        /// save.
        /// </summary>
        public void ActivateProVersion()
        {
            if (proVersion == null) proVersion = new SecureInt();
            proVersion.Value = 161183;
            MarkAsChanged();
            SaveLocal();
        }

        /// <summary>
        /// Stores 0, so ProVersion reads false, and saves at once.
        /// </summary>
        public void ResetProVersion()
        {
            if (proVersion == null) proVersion = new SecureInt();
            proVersion.Value = 0;
            MarkAsChanged();
            SaveLocal();
        }
            
        /// <summary>
        /// Extends from the later of the current due date and now. For example, an expired due date
        /// plus a 30-day span gives now plus 30 days, while a due date 10 days ahead gives 40 days
        /// from now.
        /// </summary>
        public void AddProSubscription(TimeSpan span)
        {
            var dueDate = ProDueDateUtc;
            if (dueDate < DateTime.UtcNow)
                dueDate = DateTime.UtcNow;

            dueDate = dueDate.Add(span);
            ProDueDateUtc = dueDate;
            Save();
        }

        /// <summary>
        /// Saves only the local copy.
        /// </summary>
        public void Save()
        {
            this.SaveLocal();
        }

        /// <summary>
        /// Nothing is kept in a cloud store here: the callback runs at once and false reports that
        /// nothing was synced.
        /// </summary>
        public bool SyncFromCloud(Action complete)
        {
            complete.SafeInvoke();
            return false;
        }
    }

    [ProtoContract ()]
    public class PendingPurchasedProducts : SyncableData
    {
        public PendingPurchasedProducts() : base()
        {
            Receipts = new Dictionary<string, string>();
        }

        public override string LocalName 
        {
            get
            {
                return "PendingReceipts.json";
            }
        }

        public override bool NeedEncryption
        {
            get
            {
                return true;
            }
        }

        [ProtoMember (1)]
        [JsonProperty("receipts")]
        public Dictionary<string, string> Receipts { get; private set; }

        /// <summary>
        /// Receipts are keyed by their data, so adding the same receipt again is ignored and not
        /// marked as a change.
        /// </summary>
        public void AddReceipt (string receiptData, string productId)
        {

            if (Receipts.ContainsKey (receiptData))
                return;
            
            Receipts.Add (receiptData, productId);
            MarkAsChanged ();
        }

        public void RemoveReceipt (string receiptData)
        {
            // Marks the data changed even when no receipt was removed.
            var i = Receipts.Remove (receiptData);
            MarkAsChanged ();
        }

    }
}
