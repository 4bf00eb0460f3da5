/*
 * Supplies an IMangaService whose supported calls hand back data made by FakeDataGenerator instead
 * of fetching anything, while the other members throw NotImplementedException. Each supported
 * method runs its callback synchronously, on the calling thread, before the method returns. A null
 * callback makes the call do nothing at all. The refresh flag is ignored everywhere. Most request
 * arguments such as URLs, filters, languages and page numbers are also ignored. Only the
 * SourceManga, Manga and chapter URL arguments are passed on to the generator.
 */
using System;
using System.Collections.Generic;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;


namespace AdCallbacks
{
    internal class FakeMangaService : IMangaService
    {
        public IOnlineMangaService Online
        {
            get { throw new NotImplementedException(); }
        }

        public ILocalMangaService Local
        {
            get { throw new NotImplementedException(); }
        }

        public void GetMangaSiteCollection(bool refresh, Action<MangaSiteCollection> complete)
        {
            throw new NotImplementedException();
        }

        public void GetMangaCollection(string url, bool refresh, Action<MangaCollection> complete)
        {
            throw new NotImplementedException();
        }

        public void GetMangaCollectionFromIds(string ids, int sort, int pageSize, int pageIndex, bool refresh, Action<PagingMangaCollection> complete)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Plain auto-property: it keeps whatever is assigned, and no method in this class reads
        /// it.
        /// </summary>
        public IStatusUpdate StatusUpdate
        {
            get;
            set;
        }

        public void GetEditorCollectionDetail(string url, int size, bool refresh, Action<EditorCollection> complete)
        {
            throw new NotImplementedException();
        }

        public void GetTrendingMangaCollectionDetail(string url, int size, bool refresh, Action<TrendingCollection> complete)
        {
            throw new NotImplementedException();
        }

        public void GetBanners(LanguageCode? language, bool refresh, Action<BannerCollection> complete)
        {
            throw new NotImplementedException();
        }

        public void GetTrendingCollectionList(bool refresh, string lang, Action<TrendingCollectionList> complete)
        {
            throw new NotImplementedException();
        }

        public void GetTrendingCollectionListFromIds(IEnumerable<string> trendingTypes, int pageIndex, bool refresh, Action<TrendingCollectionList> complete)
        {
            throw new NotImplementedException();
        }

        public void GetComboCollectionList(LanguageCode? language, bool refresh, Action<ComboCollectionList> complete)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Neither the filter string nor refresh reaches the generator, so the callback gets
        /// whatever CreatePagingMangaCollection returns for any filter.
        /// </summary>
        public void GetMangaCollection(string filter, bool refresh, Action<PagingMangaCollection> complete)
        {
            if (complete != null) {
                complete(FakeDataGenerator.CreatePagingMangaCollection());
            }
        }

		/// <summary>
		/// Uses the same generator call as the string overload, so pageSize and pageIndex have no
		/// effect on what the callback receives.
		/// </summary>
		public void GetMangaCollection(FilterParam filter, int pageSize, int pageIndex, bool refresh, Action<PagingMangaCollection> complete)
        {
            if (complete != null)
            {
				complete(FakeDataGenerator.CreatePagingMangaCollection());
            }
        }
        
        public void GetMangaStat(string mangaStatUrl, LanguageCode? language, bool refresh, Action<MangaStats> complete)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The source manga is forwarded so the generated chapters can be based on it; refresh is
        /// ignored.
        /// </summary>
        public void GetChapterCollection(SourceManga sourceManga, bool refresh, Action<ChapterCollection> complete)
        {
            if (complete != null) {
                complete(FakeDataGenerator.CreateChapterCollection(sourceManga));
            }
        }

        /// <summary>
        /// The manga is forwarded to CreateSourceCollection.
        /// </summary>
        public void GetSourceMangaCollection(Manga manga, bool refresh, Action<SourceMangaCollection> complete)
        {
            if (complete != null) {
                complete(FakeDataGenerator.CreateSourceCollection(manga));
            }
        }

        public void GetEditorCollectionList(LanguageCode? language, bool refresh, Action<EditorCollectionList> complete)
        {
            if (complete != null) {
                complete(FakeDataGenerator.CreateEditorCollectionList());
            }
        }

        public void GetGenreCollection(bool refresh, Action<GenreCollection> complete)
        {
            if (complete != null) {
                complete(FakeDataGenerator.CreateGenreCollection());
            }
        }

        public void GetDemographicCollection(bool refresh, Action<DemographicCollection> complete)
        {
            if (complete != null) {
                complete(FakeDataGenerator.CreateDemographicCollection());
            }
        }

        public void GetMangaTypeCollection(bool refresh, Action<MangaTypeCollection> complete)
        {
            throw new NotImplementedException();
        }

        public void GetDefaultMangaCollection(bool refresh, Action<MangaCollection> complete)
        {
            if (complete != null) {
                complete(FakeDataGenerator.CreateMangaCollection());
            }
        }
        
        /// <summary>
        /// mangaUrl is not passed on, so every URL yields the result of CreateManga.
        /// </summary>
        public void GetMangaDetail(string mangaUrl, bool refresh, Action<Manga> complete)
        {
            if (complete != null) {
                complete(FakeDataGenerator.CreateManga());
            }
        }

        /// <summary>
        /// Unlike GetMangaDetail, the requested URL is forwarded to the generator.
        /// </summary>
        public void GetChapterDetail(string chapterUrl, bool refresh, Action<Chapter> complete)
        {
            if (complete != null) {
                complete(FakeDataGenerator.CreateChapterDetail(chapterUrl));
            }
        }

        /// <summary>
        /// The URLs are enumerated only when a callback exists. Each URL becomes one chapter, in
        /// input order, and duplicate URLs give duplicate chapters. An empty sequence gives an
        /// empty list, a null sequence makes foreach throw, and mode is ignored.
        /// </summary>
        public void GetChapterDetailList(IEnumerable<string> chapterUrl, RetrieveMode mode, bool refresh, Action<IEnumerable<Chapter>> complete)
        {
            if (complete != null) {
                var chapters = new List<Chapter>();
                foreach (var url in chapterUrl)
                {
					chapters.Add(FakeDataGenerator.CreateChapterDetail(url));
                }

                complete(chapters);
            }
        }

        /// <summary>
        /// The callback receives null rather than a collection, so handlers used with this service
        /// must accept a null result.
        /// </summary>
        public void GetSourceMangaCollectionById(int pageIndex, bool refresh, Action<SourceMangaCollection> complete)
        {
            if (complete != null)
            {
                complete(null);
            }
        }

        public void SearchMangas(string keyword, int count, bool refresh, Action<MangaCollection> complete)
        {
			throw new NotImplementedException();
        }

		/// <summary>
		/// Stored only; nothing in this class changes its behaviour based on this flag.
		/// </summary>
		public bool PreferLocal
		{
			get;
			set;
		}
    }
}
