/*
 * Declares a callback-based manga data API in which every fetch takes a refresh flag and delivers
 * its result through a complete action rather than a return value. Online and Local expose two
 * sub-services, and PreferLocal is a settable flag kept beside them. StatusUpdate lets a caller
 * receive progress and error reports while requests run. Results are typed collections and models,
 * so a caller that needs one result before the next request has to issue that request inside the
 * previous callback.
 */
using System;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.Services
{
    public interface IMangaService
    {
        IOnlineMangaService Online { get; }

        ILocalMangaService Local { get; }

        IStatusUpdate StatusUpdate { get; set; }

        bool PreferLocal { get; set; }

        void GetGenreCollection(bool refresh, Action<GenreCollection> complete);

        /// <summary>
        /// Paged fetch by FilterParam: pageSize and pageIndex select the page, and the result
        /// arrives as a PagingMangaCollection.
        /// </summary>
        void GetMangaCollection(
            FilterParam filter,
            int pageSize,
            int pageIndex,
            bool refresh,
            Action<PagingMangaCollection> complete);

        /// <summary>
        /// This overload and the next have the same (string, bool, Action) shape and differ only in
        /// the callback's parameter type, so a lambda with an untyped parameter can be ambiguous;
        /// give the parameter an explicit type to pick one.
        /// </summary>
        void GetMangaCollection(
            string filter,
            bool refresh,
            Action<PagingMangaCollection> complete);

        void GetMangaCollection(
            string url,
            bool refresh,
            Action<MangaCollection> complete);

        /// <summary>
        /// The ids come as one string, and sort is a plain int code rather than an enum.
        /// </summary>
        void GetMangaCollectionFromIds(
            string ids,
            int sort,
            int pageSize,
            int pageIndex,
            bool refresh,
            Action<PagingMangaCollection> complete);

        void GetMangaDetail(
            string mangaUrl,
            bool refresh,
            Action<Manga> complete);

        /// <summary>
        /// Language is nullable here and in the editor, combo and banner calls, so callers may pass
        /// null.
        /// </summary>
        void GetMangaStat(
            string mangaStatUrl,
            LanguageCode? language,
            bool refresh,
            Action<MangaStats> complete);

        void GetChapterCollection(
            SourceManga sourceManga,
            bool refresh,
            Action<ChapterCollection> complete);

        void GetChapterDetail(
            string chapterUrl,
            bool refresh,
            Action<Chapter> complete);

        void GetSourceMangaCollection(
            Manga manga,
            bool refresh,
            Action<SourceMangaCollection> complete);

        void GetDemographicCollection(
            bool refresh,
            Action<DemographicCollection> complete);

        void GetMangaTypeCollection(
            bool refresh,
            Action<MangaTypeCollection> complete);

        void GetMangaSiteCollection(
            bool refresh,
            Action<MangaSiteCollection> complete);

        void GetEditorCollectionList(
            LanguageCode? language,
            bool refresh,
            Action<EditorCollectionList> complete);

        void GetEditorCollectionDetail(
            string url,
            int size,
            bool refresh,
            Action<EditorCollection> complete);

        /// <summary>
        /// Unlike its neighbours, this takes refresh first and a string language rather than a
        /// LanguageCode?, so the argument order differs.
        /// </summary>
        void GetTrendingCollectionList(
            bool refresh,
            string lang,
            Action<TrendingCollectionList> complete);

        void GetTrendingMangaCollectionDetail(
            string url,
            int size,
            bool refresh,
            Action<TrendingCollection> complete);
        
        void GetComboCollectionList(
            LanguageCode? language,
            bool refresh,
            Action<ComboCollectionList> complete);

        void SearchMangas(
            string keyword,
            int count,
            bool refresh,
            Action<MangaCollection> complete);

        void GetBanners(
            LanguageCode? language,
            bool refresh,
            Action<BannerCollection> complete);
    }
}
