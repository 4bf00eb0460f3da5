/*
 * Contract for the app's server calls. Most methods are asynchronous and report through a complete
 * callback that receives either the decoded result or an exception. GetChapterSync instead returns
 * its Chapter directly. Most methods take the full request URL from the caller. GetConfig and the
 * coupon, shop and ad calls take no URL, so their endpoints are fixed by the implementation.
 */
using System;
using System.Collections.Generic;
using TorraVex.Core.Models;
using PortableRest;

namespace TorraVex.Core.Portal
{
    public interface IPortalClient
    {
        string CountryCode { set; get; }

        void GetAllSourceMangas(string url, Action<SourceMangaCollection, Exception> complete);

        void GetGenreCollection(string url, Action<GenreCollection, Exception> complete);

        void GetDemographicCollection(string url, Action<DemographicCollection, Exception> complete);

        void GetMangaTypeCollection(string url, Action<MangaTypeCollection, Exception> complete);

        void GetMangaSiteCollection(string url, Action<MangaSiteCollection, Exception> complete);

        /// <summary>
        /// Unlike GetUpdatedMangas, fromTime here is not nullable and must always be given.
        /// </summary>
        void GetUpdatedMangasFromSourceIds(string url, string sourceIds, DateTime fromTime, int numResults, bool base64, Action<UpdatedMangasInfo, Exception> complete);

        void GetUpdatedMangas(string url, string mangaIds, DateTime? fromTime, int numResults, bool base64, Action<UpdatedMangasInfo, Exception> complete);

        void GetPagingMangas(string url, Action<PagingMangaCollection, Exception> complete);

        void GetMangas(string url, Action<MangaCollection, Exception> complete);

        /// <summary>
        /// sort is a plain int here, not the SortType enum.
        /// </summary>
        void GetMangasByIds(string url, string ids, int sort, int pageSize, int pageIndex, Action<PagingMangaCollection, Exception> complete);

        void GetManga(string url, Action<Manga, Exception> complete);

        void GetMangaStats(string url, Action<MangaStats, Exception> complete);

        void GetChapters(string url, Action<ChapterCollection, Exception> complete);

        void GetChapter(string url, Action<Chapter, Exception> complete);

        /// <summary>
        /// Returns the Chapter directly instead of through a callback, so the caller waits for the
        /// request to finish.
        /// </summary>
        Chapter GetChapterSync(string url);

        void GetAllEditorCollections(string url, Action<EditorCollectionList, Exception> complete);

        void GetEditorCollectionDetail(string url, Action<EditorCollection, Exception> complete);

        void GetAllTrendingCollections(string url, Action<TrendingCollectionList, Exception> complete);

        void GetTrendingCollectionDetail(string url, Action<TrendingCollection, Exception> complete);

        void GetComboCollections(string url, Action<ComboCollectionList, Exception> complete);

        void GetBanners(string url, Action<BannerCollection, Exception> complete);

        /// <summary>
        /// The login and user-data methods give their callback the full RestResponse rather than
        /// only the decoded body.
        /// </summary>
        void SendLoginRequest(string requestUrl, IDictionary<string, string> parameters, Action<RestResponse<LoginCredentials>, Exception> complete);

        /// <summary>
        /// PutUserData and GetUserData address the same data by dataType; the getter's
        /// getVersionOnly flag is the only difference in shape from a full fetch.
        /// </summary>
        void PutUserData(string requestUrl, string authorization, string dataType, string data, int dataVersion, Action<RestResponse<UserData>, Exception> complete);

        void GetUserData(string requestUrl, string authorization, string dataType, bool getVersionOnly, Action<RestResponse<UserData>, Exception> complete);

        void GetUserInfo(string requestUrl, string authorization, Action<RestResponse<User360>, Exception> complete);

        /// <summary>
        /// The completion takes no arguments, so a send failure cannot reach the caller through it.
        /// </summary>
        void SendLog(string requestUrl, string jsonData, Action complete);

        /// <summary>
        /// fromTime is an int here, unlike the DateTime used by the manga update calls.
        /// </summary>
        void GetMessage(string requestUrl, int fromTime, string lang, Action<AnnouncementCollection, Exception> complete);

        void SubmitPurchase(string requestUrl, string deviceId, PurchaseType type, string receiptData, Action<PurchaseResult, Exception> complete);

        void GetPurchases(string requestUrl, string deviceId, Action<PurchaseCollection, Exception> complete);

        void SubmitProSubscription(string requestUrl, string deviceId, PurchaseType type, string receiptData, Action<ProSubscription, Exception> complete);

        void GetProSubscription(string requestUrl, string deviceId, Action<ProSubscription, Exception> complete);

        void GetTransferPurchaseToken(string requestUrl, string deviceId, Action<TransferPurchaseToken, Exception> complete);

        /// <summary>
        /// Reports a bool and an exception rather than a model object.
        /// </summary>
        void SubmitTransferPurchaseToken(string requestUrl, string deviceId, string token, Action<bool, Exception> complete);

        void GetConfig(Action<RemoteConfig, Exception> complete);

        /// <summary>
        /// The user is identified by an int userId, while the purchase calls use a string deviceId.
        /// </summary>
        void StartCouponTransaction(string couponCode, int userId, Action<Coupon, Exception> complete);

        /// <summary>
        /// This method has no callback, so the caller cannot learn whether finishing succeeded.
        /// </summary>
        void FinishCouponTransaction(string couponToken);

        void GetShopProducts(Action<ShopProduct, Exception> complete);

        void GetShopProductsByVersion(Action<ShopProductMoreList, Exception> complete);

        void GetAdItems(Action<List<AdItem>, Exception> complete);
    }
}
