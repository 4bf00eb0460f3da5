/*
 * Routes every manga data request to one of two backends, online or local, chosen by Current. The
 * router starts on online. Setting PreferLocal to true switches to local, false switches back, and
 * reading it tells whether local is active. Each data method passes its arguments and callback
 * unchanged to whichever backend is current at call time, so a switch affects only calls made
 * after it. StatusUpdate is read from the current backend but written to both, so either backend
 * keeps the same listener after a switch.
 */
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using System;
using TorraVex.Core.Utilities;

namespace AdCallbacks
{
	internal class MangaServiceRouter: IMangaService
	{
		private IOnlineMangaService online;

		private ILocalMangaService local;

		/// <summary>
		/// Holds either Online or Local; it is set only by the constructor and by PreferLocal.
		/// </summary>
		private IMangaService current;

		public MangaServiceRouter (IOnlineMangaService onlineMangaService, ILocalMangaService localMangaService)
		{
			this.Online = onlineMangaService;
			this.Local = localMangaService;
			// Online is the default until PreferLocal is set to true.
			this.Current = Online;
		}

		public IOnlineMangaService Online {
			get { return online; }
			private set { online = value; }
		}

		public ILocalMangaService Local {
			get { return local; }
			private set { local = value; }
		}

		public IMangaService Current {
			get { return current; }
			private set { current = value; }
		}

		public bool PreferLocal {
			get {
				// This is a reference comparison, so it is true only while the local backend is
				// selected.
				return Current == Local;
			}
			set {
				// true selects Local; false, or any later reset, selects Online.
				if (value == true) {
					Current = Local;
				} else {
					Current = Online;
				}
			}
		}

		// 1. Genre
		public void GetGenreCollection (bool refresh, Action<GenreCollection> complete)
		{
			// The callback goes straight to the backend without wrapping, so its timing, thread
			// and error handling are the backend's.
			Current.GetGenreCollection (refresh, complete);
		}

		// 2. Manga
		public void GetMangaCollection (FilterParam filter, int pageSize, int pageIndex, bool refresh, Action<PagingMangaCollection> complete)
		{
			Current.GetMangaCollection (filter, pageSize, pageIndex, refresh, complete);
		}

		/// <summary>
		/// Has the same parameter types as the next overload and differs only in its callback type,
		/// which decides which one is called.
		/// </summary>
		public void GetMangaCollection (string filter, bool refresh, Action<PagingMangaCollection> complete)
		{
			Current.GetMangaCollection (filter, refresh, complete);
		}

		public void GetMangaCollection (string url, bool refresh, Action<MangaCollection> complete)
		{
			Current.GetMangaCollection (url, refresh, complete);
		}

		public void GetMangaCollectionFromIds (string ids, int sort, int pageSize, int pageIndex, bool refresh, Action<PagingMangaCollection> complete)
		{
			// The id list and sort code go through uninterpreted; their format is up to the
			// backend.
			Current.GetMangaCollectionFromIds (ids, sort, pageSize, pageIndex, refresh, complete);
		}

		public void GetMangaDetail (string mangaUrl, bool refresh, Action<Manga> complete)
		{
			Current.GetMangaDetail (mangaUrl, refresh, complete);
		}

		public void GetMangaStat (string mangaStatUrl, LanguageCode? language, bool refresh, Action<MangaStats> complete)
		{
			Current.GetMangaStat (mangaStatUrl, language, refresh, complete);
		}

		// 3. Chapter
		public void GetChapterCollection (SourceManga sourceManga, bool refresh, Action<ChapterCollection> complete)
		{
			Current.GetChapterCollection (sourceManga, refresh, complete);
		}

		public void GetChapterDetail (string chapterUrl, bool refresh, Action<Chapter> complete)
		{
			Current.GetChapterDetail (chapterUrl, refresh, complete);
		}
    
		//4. Source Manga
		public void GetSourceMangaCollection (Manga manga, bool refresh, Action<SourceMangaCollection> complete)
		{
			Current.GetSourceMangaCollection (manga, refresh, complete);
		}
	
		// 5. Filter
		public void GetDemographicCollection (bool refresh, Action<DemographicCollection> complete)
		{
			Current.GetDemographicCollection (refresh, complete);
		}

		public void GetMangaTypeCollection (bool refresh, Action<MangaTypeCollection> complete)
		{
			Current.GetMangaTypeCollection (refresh, complete);
		}

		public void GetMangaSiteCollection (bool refresh, Action<MangaSiteCollection> complete)
		{
			Current.GetMangaSiteCollection (refresh, complete);
		}

		// 6. Home page
		public void GetEditorCollectionList (LanguageCode? language, bool refresh, Action<EditorCollectionList> complete)
		{
			Current.GetEditorCollectionList (language, refresh, complete);
		}

		public void GetEditorCollectionDetail (string url, int size, bool refresh, Action<EditorCollection> complete)
		{
			Current.GetEditorCollectionDetail (url, size, refresh, complete);
		}

		public void GetTrendingMangaCollectionDetail (string url, int size, bool refresh, Action<TrendingCollection> complete)
		{
			Current.GetTrendingMangaCollectionDetail (url, size, refresh, complete);
		}

		// 7. Search
		public void SearchMangas (string keyword, int count, bool refresh, Action<MangaCollection> complete)
		{
			Current.SearchMangas (keyword, count, refresh, complete);
		}

		public void GetTrendingCollectionList (bool refresh, string lang, Action<TrendingCollectionList> complete)
		{
			Current.GetTrendingCollectionList (refresh, lang, complete);
		}

		public void GetComboCollectionList (LanguageCode? language, bool refresh, Action<ComboCollectionList> complete)
		{
			Current.GetComboCollectionList (language, refresh, complete);
		}

		public void GetBanners (LanguageCode? language, bool refresh, Action<BannerCollection> complete)
		{
			Current.GetBanners (language, refresh, complete);
		}

		public IStatusUpdate StatusUpdate {
			get {
				// Returns the value held by the active backend only.
				return Current.StatusUpdate;
			}
			set {
				// Setting both backends keeps status updates working whichever one PreferLocal
				// selects later.
				Local.StatusUpdate = value;
				Online.StatusUpdate = value;
			}
		}
	}
}
