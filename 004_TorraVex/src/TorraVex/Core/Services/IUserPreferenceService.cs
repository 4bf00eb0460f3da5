/*
 * Gives read-only access to each stored user-data section, such as favorites, reading preferences,
 * settings, account, history, purchases, downloads and rewards, plus calls for local persistence
 * and remote sync.
 */
using System.Collections.Generic;

namespace TorraVex.Core.Services
{
    public interface IUserPreferenceService
    {
        FavoriteData FavoriteData { get; }

        ReadingPrefData ReadingPref { get; }

        AppSettingsData AppSettings { get; }

        UserAccountData UserAccount { get; }

        HistoryData History { get; }

        ReadChaptersData ReadChapters { get; }

        RecentViewData RecentViewData { get; }

        RecentReadData RecentReadData { get; }

        MessageData MessageData { get; }

        PurchasedContentData PurchasedContent { get; }

        PendingPurchasedProducts PendingPurchasedProducts { get; }

        AdknowledgementData Adknowledgement { get; }

        DownloadMangaData DownloadManga { get; }

        RewardedData RewardedData { get; }

        /// <summary>
        /// SaveLocal and LoadLocal pair up, and HasLocalData lets a caller check for stored data
        /// before loading; ClearLocalData removes it.
        /// </summary>
        void SaveLocal();

        void LoadLocal();

        bool HasLocalData();

        void ClearLocalData();

        /// <summary>
        /// Returns the sections to sync as SyncableData, typed as an IEnumerable, so the sequence
        /// may be evaluated lazily.
        /// </summary>
        IEnumerable<SyncableData> GetRemoteSyncData();
    }
}
