/*
 * Drives chapter reading: it takes the navigation payload (a bookmark or a chapter picked from a
 * manga's list), builds a reversed list of chapter URLs, and fetches the current chapter and its
 * two neighbours through two manga services, caching details by URL. Navigation methods turn page
 * and chapter moves into CurrentPagePointer or CurrentPageIndex changes. Each index change
 * restarts a predownload coroutine on the shared scheduler, rebuilds the Prev, Current and Next
 * page arrays and records the reading position in user preferences. Init must run before OnStart,
 * which reads the payload Init retrieved. The single or dual page mode from the reading
 * preferences sets step sizes and page counts throughout.
 */
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Services.Social;
using TorraVex.Core.Utilities;
using Pelnevel.Caching;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Plugins.Share;
using Cirrious.MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorraVex.Core.ViewModels
{
	public class ChapterReadingViewModel : BaseViewModel, IStatusUpdate
	{
		public const int PREDOWNLOAD_SINGLE_PAGES_AHEAD = 3;
		public const int PREDOWNLOAD_DUAL_PAGES_AHEAD = 2;
		public const int MAX_CONCURRENT_PREDOWNLOAD_JOBS = 2;
		public const int PREDOWNLOAD_PAGES_BEHIND = 1;

		/// <summary>
		/// Number of pages handed to PredownloadPageFunc whose completion callback has not run yet.
		/// It is incremented before each call and decremented only inside that callback, and it is
		/// not reset when the coroutine restarts.
		/// </summary>
		int predownloadJobCounter;
		/// <summary>
		/// Handle of the running predownload coroutine; it is replaced on every page index change
		/// and stopped in Close.
		/// </summary>
		CoroutineNode predownloadNode;

		IReadingTrackerService readingTracker;
		/// <summary>
		/// Loads the chapter being read and receives this view model as its status update target.
		/// </summary>
		IMangaService currentChapterMangaService;
		/// <summary>
		/// Resolved from the container rather than injected, and used to prefetch both the previous
		/// and the next chapter despite its name.
		/// </summary>
		IMangaService backwardsChapterMangaService;
		IUserPreferenceService userPreferenceService;
		ICache cache;
		IMvxMainThreadDispatcher mainThreadDispatcher;
		IFacebookService facebookService;
		IMvxShareTask twitterService;

		public event EventHandler<ChapterChangedEventArgs> ChapterChanged;

		public enum PredownloadMode
		{
			DownloadAsYouRead,
			DownloadWholeChapter,
			None
		}

		/// <summary>
		/// Set from outside: it receives a page to download and a callback. That callback must be
		/// invoked once per page, because it is the only place the job counter drops.
		/// </summary>
		public Action<ChapterPage, Action> PredownloadPageFunc { get; set; }

		/// <summary>
		/// Queue of page slots waiting to be predownloaded, filled by the coroutine and consumed
		/// from the front.
		/// </summary>
		List<ChapterPage> predownloadedPages = new List<ChapterPage>();

		/// <summary>
		/// Only the injected manga service is wired to status updates; the second service is
		/// resolved separately. CurrentChapterIndex starts at -1 and TotalPages starts empty until
		/// a chapter is fetched.
		/// </summary>
		public ChapterReadingViewModel(
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService,
			IUserPreferenceService userPrefererence,
			ICache cache,
			IMvxMainThreadDispatcher mainThreadDispacher,
			IFacebookService facebookService,
			IMvxShareTask twitterService,
			IReadingTrackerService readingTracker)
			: base(serviceLocator)
		{
			this.userPreferenceService = userPrefererence;
			this.cache = cache;
			this.mainThreadDispatcher = mainThreadDispacher;
			this.facebookService = facebookService;
			this.twitterService = twitterService;
			this.readingTracker = readingTracker;

			this.currentChapterMangaService = mangaService;
			this.currentChapterMangaService.StatusUpdate = this;

			this.backwardsChapterMangaService = Cirrious.CrossCore.Mvx.Resolve<IMangaService>();

			this.Predownload = PredownloadMode.DownloadAsYouRead;
			this.OverlayViewModel = Cirrious.CrossCore.Mvx.IocConstruct<ChapterReadingOverlayViewModel>();

			// -1 means no chapter has been located yet; GoToNextChapter, PrevChapterIndex and the
			// position tracking in CurrentPageIndex test for it.
			CurrentChapterIndex = -1;

			this.TotalPages = new GroupedListChapterPage();
		}

		private IReadingTrackerService ReadingTracker
		{
			// Resolves the tracker from the container the first time it is read while the field is
			// null, then keeps that instance.
			get { return this.readingTracker ?? (this.readingTracker = Cirrious.CrossCore.Mvx.Resolve<IReadingTrackerService>()); }
			set { this.readingTracker = value; }
		}

		#region Model Properties
		ChapterReadingOverlayViewModel overlayViewModel;
		public ChapterReadingOverlayViewModel OverlayViewModel
		{
			get { return overlayViewModel; }
			private set { overlayViewModel = value; }
		}

		object parameterValue;

		ChapterReadingParameters parameters;

		public PredownloadMode Predownload { get; set; }

		/// <summary>
		/// Retrieves the payload stored under the key. A bookmark payload carries only the manga
		/// and ids, so here only the manga and the local preference are set; the full chapter
		/// lookup happens in OnStart.
		/// </summary>
		public void Init(ParameterKey paramKey)
		{
			this.parameterValue = this.Services.Parameter.Retrieve(paramKey);
			if (parameterValue is ChapterReadingParametersExt) {
				// Coming from bookmark
				this.Manga = (parameterValue as ChapterReadingParametersExt).Manga;
				this.currentChapterMangaService.PreferLocal = this.Manga.IsLocal;
			} else if (parameterValue is ChapterReadingParameters) {
				// Coming from manga detail
				this.Manga = (parameterValue as ChapterReadingParameters).ChapterCollection.Manga;
			}
		}

		/// <summary>
		/// Runs only on the first start, so a reactivated view keeps its state. Direct parameters
		/// apply at once. Bookmark parameters are resolved asynchronously and applied in the
		/// callback, which never fires if the source manga or chapter id is not found.
		/// </summary>
		protected override void OnStart(bool reactivated)
		{
			if (reactivated) {
				return;
			}

			if (parameterValue is ChapterReadingParameters) {
				this.Parameters = parameterValue as ChapterReadingParameters;
			} else if (parameterValue is ChapterReadingParametersExt) {
				FetchParameters(currentChapterMangaService, parameterValue as ChapterReadingParametersExt, (paramsFetched) => {
					this.Parameters = paramsFetched;
				});
			}
		}

		public override void Close()
		{
			// Stops reading-position tracking and the predownload coroutine so no downloads are
			// scheduled after the view closes.
			this.readingTracker.StopReadingChapter();
			if (this.predownloadNode != null) {
				Scheduler.SharedScheduler.Stop(this.predownloadNode);
				this.predownloadNode = null;
			}
			base.Close();
		}

		public ChapterReadingParameters Parameters
		{
			get { return parameters; }
			set
			{
				// A null value is never stored: it is replaced by a generated collection and
				// chapter before the equality check.
				if (value == null) {
					var fake = new ChapterReadingParameters();
					fake.ChapterCollection = FakeDataGenerator.CreateChapterCollection();
					fake.Chapter = FakeDataGenerator.CreateChapterDetail("17150");
					value = fake;
				}
				if (parameters == value || (parameters != null && parameters.Equals(value))) {
					return;
				}

				// The field must be set before ChapterCollection, whose setter reads Parameters to
				// pick the start chapter and page. That chain ends in CurrentChapterUrl resetting
				// the field to null, so the getter returns null once this setter finishes.
				parameters = value;

				// Set up bookmark bar.
				this.ChapterCollection = parameters.ChapterCollection;

				// Setup reading tracker.
				this.readingTracker.SetReadingSource(this.ChapterCollection.SourceManga);
				this.readingTracker.SetChapters(this.ChapterCollection);
			}
		}

		Manga manga;

		public Manga Manga
		{
			get { return manga; }
			private set { manga = value; }
		}

		ChapterCollection chapterCollection;

		public ChapterCollection ChapterCollection
		{
			get { return chapterCollection; }
			set
			{
				// The same collection is applied again while parameters are pending, so a bookmark
				// can navigate even when its collection is already loaded.
				if (chapterCollection == value && parameters == null) {
					return;
				}
				chapterCollection = value;

				if (chapterCollection != null) {
					this.currentChapterMangaService.PreferLocal = chapterCollection.Manga.IsLocal;
				}

				OverlayViewModel.CurrentManga = chapterCollection.Manga;

				// URL index i maps to collection index Count - 1 - i, the mapping used by
				// CurrentChapter and CurrentPageIndex; with 5 chapters, URL 0 is collection[4].
				ChapterUrls = chapterCollection.Select(c => c.Url).Reverse().ToList();
				if (Parameters != null && chapterCollection.Contains(Parameters.Chapter)) {
					CurrentChapterUrl = Parameters.Chapter.Url;
				} else {
					// Invalidate user's coming from bookmark.
					this.parameters = null;
					// The pending parameters are cleared before CurrentChapterUrl is assigned, so
					// the first URL opens at page 0 instead of at the bookmark's page.
					CurrentChapterUrl = chapterUrls [0];
				}
			}
		}

		string currentChapterUrl;

		public string CurrentChapterUrl
		{
			get { return currentChapterUrl; }
			set
			{
				// A repeat of the same URL is skipped only when no parameters are pending. The
				// setter delegates to GoToChapter, which writes the field itself.
				if (currentChapterUrl == value && parameters == null) {
					return;
				}
				// If user coming from bookmark with extended parameters, we just go to the chapter directly
				// after the meta has been fetched.
				if (Parameters != null) {
					GoToChapter(value, parameters.PageIndex);
				} else {
					GoToChapter(value, 0);
				}

				// If this is a coming from bookmark, we need the parameters to be null after fetching then finished.
				this.parameters = null;
			}
		}

		public string PrevChapterUrl
		{
			get
			{
				// Returns an empty string when there is no previous chapter; GetNeighborPages uses
				// this value as a cache key.
				if (PrevChapterIndex >= 0) {
					return ChapterUrls [PrevChapterIndex];
				} else {
					return string.Empty;
				}
			}
		}

		public string NextChapterUrl
		{
			get
			{
				if (NextChapterIndex >= 0) {
					return ChapterUrls [NextChapterIndex];
				} else {
					return string.Empty;
				}
			}
		}

		int currentChapterIndex;

		public int CurrentChapterIndex
		{
			get { return currentChapterIndex; }
			private set { currentChapterIndex = value; }
		}

		public int PrevChapterIndex
		{
			get
			{
				// Returns -1 for the first chapter and also while no chapter is located (index
				// -1).
				if (CurrentChapterIndex > 0) {
					return CurrentChapterIndex - 1;
				}
				return -1;
			}
		}

		public int NextChapterIndex
		{
			get
			{
				// Returns -1 at the last chapter; with CurrentChapterIndex still at -1 and a
				// non-empty list, this yields 0.
				if (CurrentChapterIndex < ChapterUrls.Count - 1) {
					return CurrentChapterIndex + 1;
				}
				return -1;
			}
		}

		Chapter currentChapter;

		public Chapter CurrentChapter
		{
			get { return currentChapter; }
			set
			{
				// Reference comparison, so setting the same instance again skips the tracking and
				// the save below.
				if (currentChapter == value) {
					return;
				}
				currentChapter = value;
				OverlayViewModel.CurrentChapter = currentChapter;
				this.RaisePropertyChanged(() => CurrentChapter);

				if (currentChapter != null) {
					// Track reading positions.
					Chapter currentMangaChapter = ChapterCollection [ChapterCollection.Count - 1 - CurrentChapterIndex];
					this.ReadingTracker.StartReadingChapter(currentChapter, currentMangaChapter);

					// If user read the .5 chapters, mark it as not final chapter read.
					var lastReadPair = this.Services.UserPreference.ReadChapters.GetLastReadChapter(chapterCollection.Manga.Id);
					// Only a positive stored chapter id is looked up; its LastReadPage becomes -1,
					// so only the chapter being opened carries a read marker.
					if (lastReadPair != null && lastReadPair [LastReadElement.Chapter] > 0) {
						var lastRead = ChapterCollection.Find(c => c.Id == lastReadPair [LastReadElement.Chapter]);
						if (lastRead != null) {
							lastRead.LastReadPage = -1;
						}
					}

					// Mark as final chapter read.
					currentMangaChapter.LastReadPage = 0;
					// Records page 0 and saves once; the later page updates in CurrentPageIndex go
					// into preferences without a save call here.
					this.Services.UserPreference.ReadChapters.SetLastReadChapter(
						chapterCollection.Manga.Id,
						chapterCollection.SourceManga.Id,
						this.CurrentChapter.Id,
						0);

					// Save once.
					this.Services.UserPreference.ReadChapters.SaveLocal();
				}
			}
		}

		int currentPageIndex = -1;

		public int CurrentPageIndex
		{
			get { return currentPageIndex; }
			set
			{
				// The equality check compares against the unclamped value, so repeating an
				// out-of-range value runs the setter again.
				if (currentPageIndex == value) {
					return;
				}
				currentPageIndex = value;
				if (currentPageIndex < 0) {
					currentPageIndex = 0;
				}
				// Dual mode pads the count, so with 7 pages (count 8) the index is clamped to 7.
				// With no pages the clamp yields -1, which the navigation methods treat as no
				// position.
				if (currentPageIndex > GetCurrentChapterPageCount() - 1) {
					currentPageIndex = GetCurrentChapterPageCount() - 1;
				}
				// Every index change restarts predownloading from the new position; the old
				// coroutine is stopped first so only one runs.
				if (predownloadNode != null) {
					Scheduler.SharedScheduler.Stop(predownloadNode);
				}
				predownloadNode = Scheduler.SharedScheduler.Start(PredownloadCoroutineBody());

				OverlayViewModel.CurrentPageIndex = CurrentPageIndex;
				RaisePropertyChanged(() => CurrentPageIndex);
				UpdateCurrentPageUrls();

				// Needs a located chapter to map back into the collection, and reads
				// CurrentChapter.Id, so a chapter must be set.
				if (ChapterCollection.Count > 0 && CurrentChapterIndex > -1) {
					Chapter currentMangaChapter = ChapterCollection [ChapterCollection.Count - 1 - CurrentChapterIndex];
					currentMangaChapter.LastReadPage = currentPageIndex;
					this.Services.UserPreference.ReadChapters.SetLastReadChapter(
						ChapterCollection.Manga.Id, 
						ChapterCollection.SourceManga.Id,
						this.CurrentChapter.Id,
						currentPageIndex);
				}
			}
		}

		ChapterPage[] prevPages;

		public ChapterPage[] PrevPages
		{
			get { return prevPages; }
			set
			{
				// Compares arrays element by element, so a recomputed array holding the same pages
				// raises no change; CurrentPages and NextPages follow the same rule.
				if (prevPages == value || (prevPages != null && value != null && prevPages.SequenceEqual(value))) {
					return;
				}
				prevPages = value;
				RaisePropertyChanged(() => PrevPages);
			}
		}

		ChapterPage[] currentPages;

		public ChapterPage[] CurrentPages
		{
			get { return currentPages; }
			set
			{
				if (currentPages == value || (currentPages != null && value != null && currentPages.SequenceEqual(value))) {
					return;
				}
				currentPages = value;
				RaisePropertyChanged(() => CurrentPages);
			}
		}

		ChapterPage[] nextPages;

		public ChapterPage[] NextPages
		{
			get { return nextPages; }
			set
			{
				if (nextPages == value || (nextPages != null && value != null && nextPages.SequenceEqual(value))) {
					return;
				}
				nextPages = value;
				RaisePropertyChanged(() => NextPages);
			}
		}

		List<string> chapterUrls;

		public List<string> ChapterUrls
		{
			get { return chapterUrls; }
			set
			{
				if (chapterUrls == value) {
					return;
				}
				chapterUrls = value;
			}
		}

		/// <summary>
		/// Chapter details keyed by URL, created on the first fetch and null before it. An existing
		/// entry is never replaced, and a cached URL is served even when a refresh is requested.
		/// </summary>
		Dictionary<string, Chapter> chapterCache;

		#endregion Model Properties

		#region Model Conditional Functions

		/// <summary>
		/// Returns false at the first chapter or while no chapter is located; pageOffset is passed
		/// through to GoToChapter.
		/// </summary>
		public bool GoToPreviousChapter(int pageOffset = 0)
		{
			int idx = CurrentChapterIndex;
			if (idx > 0) {
				GoToChapter(ChapterUrls [idx - 1], pageOffset);
				return true;
			} else {
				return false;
			}
		}

		public bool GoToNextChapter(int pageOffset = 0)
		{
			int idx = CurrentChapterIndex;
			// Requires a located chapter, so it does nothing while the index is -1.
			if (idx >= 0 && idx < ChapterUrls.Count - 1) {
				GoToChapter(ChapterUrls [idx + 1], pageOffset);
				return true;
			} else {
				return false;
			}
		}

		public bool CanGoToPreviousPage()
		{
			// With no chapter loaded, local reading may still move back, but only to a neighbour
			// whose detail is already cached.
			if (CurrentChapter == null) {
				if (this.currentChapterMangaService.PreferLocal) {
					if (CurrentChapterIndex > 0) {
						string nextUrl = ChapterUrls [CurrentChapterIndex - 1];
						if (chapterCache.ContainsKey(nextUrl)) {
							return true;
						}
					}
				}
				return false;
			}
			if (CurrentPageIndex < 0) {
				return false;
			}

			// Any chapter after the first allows going back; within the first chapter, only a page
			// index above 0 does.
			if (CurrentChapterIndex > 0) {
				return true;
			} else {
				if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage || singleMarked) {
					return CurrentPageIndex > 0;
				} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
					return CurrentPageIndex > 0;
				}
			}
			return false;
		}

		public bool CanGoToNextPage()
		{
			if (CurrentChapter == null) {
				if (ChapterUrls == null) {
					return false;
				}
				if (this.currentChapterMangaService.PreferLocal) {
					if (CurrentChapterIndex < ChapterUrls.Count - 1) {
						string nextUrl = ChapterUrls [CurrentChapterIndex + 1];
						if (chapterCache.ContainsKey(nextUrl)) {
							return true;
						}
					}
				}
				return false;
			}
			if (CurrentPageIndex < 0) {
				return false;
			}

			// In the last chapter, dual mode needs a full spread left: with a count of 8, index 4
			// allows it and index 6 does not.
			if (CurrentChapterIndex < ChapterUrls.Count - 1) {
				return true;
			} else {
				if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage || singleMarked) {
					return CurrentPageIndex < GetCurrentChapterPageCount() - 1;
				} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
					return CurrentPageIndex < GetCurrentChapterPageCount() - 2;
				}
			}
			return false;
		}

		public bool CanGoForward()
		{
			// In right-to-left reading, forward maps onto the previous page and backward onto the
			// next page.
			if (this.ReadingPref.ChapterReadingDirection == ChapterReadingDirection.RightToLeft) {
				return CanGoToPreviousPage();
			} else {
				return CanGoToNextPage();
			}
		}

		public bool CanGoBackward()
		{
			if (this.ReadingPref.ChapterReadingDirection == ChapterReadingDirection.RightToLeft) {
				return CanGoToNextPage();
			} else {
				return CanGoToPreviousPage();
			}
		}

		#endregion Model Conditional Functions

		#region Model Operations

		public bool GoToPreviousPage()
		{
			if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				if (CurrentPageIndex >= 1) {
					CurrentPageIndex--;
					return true;
				} else {
					// int.MaxValue exceeds any page count, so GoToChapter resets it to 0 and lands
					// on the chapter's EndPos; dual mode passes -2, giving EndPos - 2.
					return GoToPreviousChapter(int.MaxValue);
				}
			} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				if (CurrentPageIndex >= 2) {
					CurrentPageIndex -= 2;
					return true;
				} else {
					return GoToPreviousChapter(-2);
				}
			}
			return false;
		}

		public bool GoToPage(int pageIndex)
		{
			if (CurrentChapter == null) {
				return false;
			}
			int maxPages = GetCurrentChapterPageCount();
			if (pageIndex >= maxPages || pageIndex < 0) {
				return false;
			}

			if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				CurrentPageIndex = pageIndex;
			} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				// Dual mode rounds down to the left slot of a spread: page 5 becomes 4.
				CurrentPageIndex = pageIndex - (pageIndex % 2);
			}

			return true;
		}

		public bool GoToNextPage()
		{
			if (CurrentPageIndex < 0) {
				return false;
			}
			int numPages = GetCurrentChapterPageCount();
			// A single-marked page makes dual mode step one page at a time.
			if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage || singleMarked) {
				if (CurrentPageIndex < numPages - 1) {
					CurrentPageIndex++;
					return true;
				} else {
					return GoToNextChapter(0);
				}
			} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				// With a count of 8, index 4 moves to 6, and index 6 moves on to the next
				// chapter's first page.
				if (CurrentPageIndex < numPages - 2) {
					CurrentPageIndex += 2;
					return true;
				} else {
					return GoToNextChapter(0);
				}
			}

			return false;
		}

		public void GoToFirstPageOfChapter(string chapterUrl)
		{
			GoToChapter(chapterUrl, 0);
		}

		public void GoToLastPageOfChapter(string chapterUrl)
		{
			if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				// Negative offsets count back from the end: -1 becomes EndPos - 1 and -2 becomes
				// EndPos - 2 in GoToChapter.
				GoToChapter(chapterUrl, -1);
			} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				GoToChapter(chapterUrl, -2);
			}
		}

		/// <summary>
		/// Goto chapter page with chapter desired url.
		/// </summary>
		/// <param name="chapterUrl">Chapter url.</param>
		/// <param name="pageOffset">Page offset to determine which page to begin (-1 for last page, 0 for first page, N for index).</param>
		public void GoToChapter(string chapterUrl, int pageOffset)
		{
			// If same url demanded again (not typical), just negate it.
			if (currentChapterUrl == chapterUrl) {
				// For negative offsets the target index is counted from the end: with a count of
				// 8, -2 matches index 6.
				if (pageOffset >= 0) {
					if (CurrentPageIndex == pageOffset) {
						return;
					}
				} else {
					if (CurrentPageIndex == GetCurrentChapterPageCount() + pageOffset) {
						return;
					}
				}
			}

			EmptyIndicator = null;

			// Writes the field rather than the property, because the CurrentChapterUrl setter
			// calls this method.
			currentChapterUrl = chapterUrl;
			RaisePropertyChanged(() => CurrentChapterUrl);

			FetchChapterDetailWithAdjacents(currentChapterUrl, false, chapterDetail => {
				// With no detail, the index, a null chapter and a pointer are still set; local
				// reading also shows an empty indicator.
				if (chapterDetail == null) {
					if (this.currentChapterMangaService.PreferLocal) {
						EmptyIndicator = new EmptyIndicator {
							ImageName = "Collection - No Regular.png",
							Title = GetText("Good job! You've read all the downloaded chapter(s) in this bookmark!")
						};
					}
					CurrentChapterIndex = chapterUrls.IndexOf(currentChapterUrl);
					CurrentChapter = chapterDetail;
					CurrentPagePointer = TotalPages.GetChapterDimension(chapterDetail).StartPos;
					return;
				}

				// Ignore fetched site if not equal to requested chapter + site.
				if (chapterDetail.Url != currentChapterUrl) {
					return;
				}

				// The previous index is kept for the ChapterChanged arguments.
				int lastChapterIdx = currentChapterIndex;
				CurrentChapterIndex = chapterUrls.IndexOf(currentChapterUrl);

				// The chapter must be set before the pointer, because the pointer setter derives
				// the page index from CurrentChapter.
				CurrentChapter = chapterDetail;
				// An in-range offset counts from StartPos (offset 3 gives StartPos + 3). Negative
				// offsets count from EndPos, and offsets beyond the count become EndPos itself.
				if (pageOffset >= 0 && pageOffset < GetChapterPageCount(chapterDetail)) {
					CurrentPagePointer = TotalPages.GetChapterDimension(chapterDetail).StartPos + pageOffset;
				} else {
					if (pageOffset > GetChapterPageCount(chapterDetail)) {
						pageOffset = 0;
					}
					CurrentPagePointer = TotalPages.GetChapterDimension(chapterDetail).EndPos + pageOffset;
				}

				if (ChapterChanged != null) {
					ChapterChanged(this, new ChapterChangedEventArgs(chapterDetail, CurrentChapterIndex, lastChapterIdx));
				}
			});
		}

		public int GetCurrentChapterPageCount()
		{
			return GetChapterPageCount(CurrentChapter);
		}

		/// <summary>
		/// Returns 0 for a missing chapter or page list. Dual mode pads odd counts to a full
		/// spread: 7 pages give ceil(3.5) * 2 = 8, while 8 stays 8.
		/// </summary>
		public int GetChapterPageCount(Chapter chapter)
		{
			if (chapter == null || chapter.Pages == null) {
				return 0;
			}
			int pageCount = chapter.Pages.Count;
			// Add blank if uneven in Dual mode.
			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				if (pageCount % 2 != 0) {
					return ((int)Math.Ceiling((decimal)(pageCount / 2f))) * 2;
				}
			}
			return pageCount;
		}

		public ChapterPage GetPage(Chapter chapter, int pageIdx)
		{
			if (chapter == null || chapter.Pages == null) {
				return null;
			}
			// The bounds use the raw Pages count, so the padded blank slot in dual mode yields
			// null: with 7 pages, index 7 gives null.
			if (pageIdx >= 0 && pageIdx < chapter.Pages.Count) {
				return chapter.ChapterPages [pageIdx];
			}
			return null;
		}

		#region Model Service Ops

		/// <summary>
		/// Set only by MarkCurrentPageAsSingle and never cleared here. It makes dual mode step one
		/// page and show a single current page.
		/// </summary>
		bool singleMarked;

		public void MarkCurrentPageAsSingle()
		{
			singleMarked = true;
		}

		void AddChapterDetail(Chapter chapter)
		{
			if (chapter == null) {
				return;
			}
			// Null details are ignored, and the first detail stored for a URL is kept.
			if (!chapterCache.ContainsKey(chapter.Url)) {
				chapterCache.Add(chapter.Url, chapter);
			}
		}

		/// <summary>
		/// AsyncOp: Fetch parameters.
		/// </summary>
		public void FetchParameters(IMangaService service, ChapterReadingParametersExt paramsExt, Action<ChapterReadingParameters> complete)
		{
			// Finds the source manga by id, then the chapter by id in its collection. complete
			// runs at most once, and never if either id is missing.
			service.GetSourceMangaCollection(paramsExt.Manga, false, sourceCollection => {
				foreach (SourceManga sourceManga in sourceCollection) {
					if (sourceManga.Id == paramsExt.SourceMangaId) {
						service.GetChapterCollection(sourceManga, false, chapterCollection => {
							foreach (Chapter chapter in chapterCollection) {
								if (chapter.Id == paramsExt.ChapterId) {
									ChapterReadingParameters parameters = new ChapterReadingParameters() {
										ChapterCollection = chapterCollection,
										Chapter = chapter,
										PageIndex = paramsExt.PageIndex
									};
									if (complete != null) {
										complete(parameters);
									}
									break;
								}
							}
						});
						break;
					}
				}
			});
		}

		/// <summary>
		/// AsyncOp: Fetch chapter detail by chapter URL
		/// </summary>
		/// <param name="chapterUrl">Chapter url.</param>
		/// <param name="refresh">If set to <c>true</c> refresh.</param>
		/// <param name="callback">Callback.</param>
		public void FetchChapterDetail(IMangaService service, string chapterUrl, bool refresh, Action<Chapter> complete)
		{
			Chapter cachedChapter = null;
			// A cache hit completes synchronously, before any network fetch starts.
			if (chapterCache.TryGetValue(chapterUrl, out cachedChapter)) {
				if (complete != null) {
					complete(cachedChapter);
				}
			} else {
				// The page arrays are cleared only when fetching the chapter being read, so pages
				// from the old chapter are not shown while it loads.
				if (currentChapterUrl == chapterUrl) {
					CurrentPages = null;
					PrevPages = null;
					NextPages = null;
				}
				// The callback also receives null details; only non-null ones get the collection
				// attached and are cached.
				service.GetChapterDetail(chapterUrl, refresh, chapterDetail => {
					if (chapterDetail != null) {
						chapterDetail.ChapterCollection = this.ChapterCollection;
					}
	
					AddChapterDetail(chapterDetail);
	
					if (complete != null) {
						complete(chapterDetail);
					}
				});
			}	
		}

		/// <summary>
		/// AsyncOp: Fetch chapter detail with most recent adjacents.
		/// Callback invoked only for main chapter url.
		/// </summary>
		/// <param name="chapterUrl">Chapter url.</param>
		/// <param name="refresh">If set to <c>true</c> refresh.</param>
		/// <param name="callback">Callback.</param>
		public void FetchChapterDetailWithAdjacents(string chapterUrl, bool refresh, Action<Chapter> complete)
		{
			if (chapterCache == null) {
				chapterCache = new Dictionary<string, Chapter>();
			}
			// Interaction stays blocked until the current chapter's callback runs. complete is
			// invoked without a null check, so callers must supply it.
			BlockUserInteractionWhenBusy = true;
			// Fetch current chapter
			FetchChapterDetail(currentChapterMangaService, chapterUrl, refresh, nextChapterDetail => {
				BlockUserInteractionWhenBusy = false;
				// The current chapter's pages also go to the forward item view model.
				AddForwardChapterV2(nextChapterDetail);
				complete(nextChapterDetail);
			});

			// The neighbours use the second service; each result refreshes the page arrays so Prev
			// and Next can cross chapter boundaries.
			int idx = ChapterUrls.IndexOf(chapterUrl);
			if (idx >= 0) {
				// Prefetch previous chapter (maintain to have the latest)
				if (idx > 0) {
					string prevChapterUrl = ChapterUrls [idx - 1];
					FetchChapterDetail(backwardsChapterMangaService, prevChapterUrl, refresh, prevChapterDetail => {
						UpdateCurrentPageUrls();
						AddBackwardChapterV2(prevChapterDetail);
					});
				}

				// Prefetch next chapter
				if (idx < ChapterUrls.Count - 1) {
					string nextChapterUrl = ChapterUrls [idx + 1];
					FetchChapterDetail(backwardsChapterMangaService, nextChapterUrl, refresh, nextChapterDetail => {
						UpdateCurrentPageUrls();
						AddForwardChapterV2(nextChapterDetail);
					});
				}
			}
		}

		/// <summary>
		/// AsyncOp: Fetch chapter details given an array of chapter URLs.
		/// Callback invoked after ALL chapter URLs have been fetched.
		/// </summary>
		void FetchChapterDetails(List<string> chapterUrls, List<Chapter> chapters, bool refresh, Action complete)
		{
			// Completes when the result count reaches the URL count, so chapters must start empty.
			// Null results still count, and an empty URL list never completes.
			foreach (string chapterUrl in chapterUrls) {
				currentChapterMangaService.GetChapterDetail(chapterUrl, refresh, chapterDetail => {
					// Update cache.
					AddChapterDetail(chapterDetail);
					chapters.Add(chapterDetail);
					if (chapters.Count == chapterUrls.Count()) {
						complete();
					}
				});
			}
		}

		#endregion Model Service Ops

		#region Model Helper Functions

		ChapterPage[] GetNeighborPages(int fromPageIdx, int toPageIdx)
		{
			// Builds an inclusive range of page slots around the current chapter, using the padded
			// page count.
			var ret = new ChapterPage[(toPageIdx - fromPageIdx) + 1];
			int currentChapterPageCount = GetCurrentChapterPageCount();
			// Construct the array.
			for (int i = fromPageIdx; i <= toPageIdx; i++) {
				int arrIdx = i - fromPageIdx;
				// Negative indices read from the previous chapter's end: i = -1 with 8 previous
				// pages gives page 7. Slots whose neighbour is not cached stay null.
				if (i < 0) {
					// Preceding chapter
					Chapter prevChapterDetail;
					if (chapterCache.TryGetValue(PrevChapterUrl, out prevChapterDetail)) {
						ret [arrIdx] = GetPage(prevChapterDetail, GetChapterPageCount(prevChapterDetail) + i);
					} else {
						ret [arrIdx] = null;
					}
				} else if (i > currentChapterPageCount - 1) {
					// Next chapter
					Chapter nextChapterDetail;
					if (chapterCache.TryGetValue(NextChapterUrl, out nextChapterDetail)) {
						// Indices past the end read from the next chapter: with a count of 8, i =
						// 9 gives the next chapter's page 1.
						ret [arrIdx] = GetPage(nextChapterDetail, i - currentChapterPageCount);
					} else {
						ret [arrIdx] = null;
					}
				} else {
					// Current chapter.
					ret [arrIdx] = GetPage(CurrentChapter, i);
				}
			}
			return ret;
		}

		public void UpdateCurrentPageUrls()
		{
			// Does nothing before the first fetch creates the cache.
			if (chapterCache == null) {
				return;
			}
			if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				CurrentPages = GetNeighborPages(CurrentPageIndex, CurrentPageIndex);
				NextPages = GetNeighborPages(CurrentPageIndex + 1, CurrentPageIndex + 1);
				PrevPages = GetNeighborPages(CurrentPageIndex - 1, CurrentPageIndex - 1);
			} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				if (singleMarked) {
					CurrentPages = GetNeighborPages(CurrentPageIndex, CurrentPageIndex);
					NextPages = GetNeighborPages(CurrentPageIndex + 1, CurrentPageIndex + 2);
				} else {
					// Index 4 in dual mode gives current [4,5], next [6,7] and previous [2,3]; a
					// single-marked page shows only 4, and next becomes [5,6].
					CurrentPages = GetNeighborPages(CurrentPageIndex, CurrentPageIndex + 1);
					NextPages = GetNeighborPages(CurrentPageIndex + 2, CurrentPageIndex + 3);
				}
				PrevPages = GetNeighborPages(CurrentPageIndex - 2, CurrentPageIndex - 1);
			}
		}

		#endregion Model Helper Functions

		#endregion Model Operations

		#region Predowload Coroutines

		IEnumerator<object> PredownloadCoroutineBody()
		{
			// This first yield returns a wait value to the shared scheduler before any page is
			// queued; a quick page turn stops and restarts the coroutine before this point is
			// passed.
			yield return 2f;

			if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				// Queues 31 slots in single mode and 61 in dual mode, because the ranges are
				// inclusive.
				predownloadedPages = GetNeighborPages(CurrentPagePointer, CurrentPagePointer + 30).ToList();
			} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				predownloadedPages = GetNeighborPages(CurrentPagePointer, CurrentPagePointer + 60).ToList();
			}

			while (true) {
				// While callbacks are pending, a pass with no running job starts one: i = 1
				// passes, then i = 0 fails against a counter of 1. With one job running, a pass
				// starts a second; with two or more running, it starts none.
				for (int i = 1; i >= predownloadJobCounter; i--) {
					if (predownloadedPages == null || predownloadedPages.Count == 0) {
						yield break;
					}
					ChapterPage nextPage = null;
					// Skips null slots and pages without a URL, such as blank dual slots or pages
					// from uncached neighbours.
					while ((nextPage == null || string.IsNullOrEmpty(nextPage.Url)) && predownloadedPages.Count > 0) {
						nextPage = predownloadedPages [0];
						predownloadedPages.RemoveAt(0);
					}
					// Stops once only empty slots remained in the queue.
					if (nextPage == null) {
						yield break;
					}

					predownloadJobCounter++;
					if (PredownloadPageFunc != null) {
						PredownloadPageFunc(nextPage, 
							                () => {
							                    predownloadJobCounter--;
						});
					}
				}
				yield return 0.5f;
			}
		}

		#endregion Predowload Coroutines

		#region Facebook and Twitter Sharing

		public bool FillPage
		{
			// Passes straight through to the reading preferences, without saving or raising a
			// change.
			get { return this.ReadingPref.FillPage; }
			set { this.ReadingPref.FillPage = value; }
		}

		void ReadyToShareCurrentPage(Action<ChapterPage> shareAction)
		{
			if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				// Asks which page to share only when a dual spread has a second page; otherwise
				// the first slot is shared directly.
				if (CurrentPages.Length == 2
				    && CurrentPages [1] != null) {
					var message = new MessageToUser(GetText("Ready to share"), GetText("You are currently reading using dual page mode. Which page do you want to share?"));
					message.AddOption(
						GetText("Left page"),
						() => {
						// In right-to-left reading the left page on screen is the second slot, so
						// the choices are swapped.
						if (this.ReadingPref.ChapterReadingDirection == ChapterReadingDirection.RightToLeft) {
							shareAction(CurrentPages [1]);
						} else {
							shareAction(CurrentPages [0]);
						}
						return true;
					});
					message.AddOption(
						GetText("Right page"),
						() => {
						if (this.ReadingPref.ChapterReadingDirection == ChapterReadingDirection.RightToLeft) {
							shareAction(CurrentPages [0]);
						} else {
							shareAction(CurrentPages [1]);
						}
						return true;
					});
					MessageToUser = message;
					return;
				}
			}
			shareAction(CurrentPages [0]);
		}

		public void ShareCurrentPage(bool viaMessenger)
		{
			// Without current pages there is nothing to share.
			if (CurrentPages == null) {
				return;
			}

			Action<ChapterPage> action = (shareCandidate) => {
				// A null slot, such as a padded blank page, is not shared.
				if (shareCandidate == null) {
					return;
				}
				// The result message and URL from the share are shown to the user with a dismiss
				// button.
				facebookService.ShareChapterPage(shareCandidate, viaMessenger, (fbresult, message, url) => {
					MessageToUser = new MessageToUser(
						message,
						url,
						GetButtonText("Dismiss"),
						() => {
						return true;
					});
				});
			};
			ReadyToShareCurrentPage(action);
		}

		public OrientationLockMode OrientationLockMode
		{
			get { return this.ReadingPref.OrientationLockMode; }
			set
			{ 
				// Settings are saved and a change is raised only when the mode actually changes.
				if (this.ReadingPref.OrientationLockMode == value) {
					return;
				}
				this.ReadingPref.OrientationLockMode = value;
				AppSettings.SaveLocal();
				RaisePropertyChanged(() => OrientationLockMode);
			}
		}

		MvxCommand shareFacebookPageCommand;

		public System.Windows.Input.ICommand ShareFacebookPageCommand
		{
			get
			{ 
				// Each command is created on first access and reused afterwards.
				return shareFacebookPageCommand = shareFacebookPageCommand 
					?? new MvxCommand(() => ShareCurrentPage(viaMessenger: false));
			}
		}

		MvxCommand shareFacebookMessengerPageCommand;

		public System.Windows.Input.ICommand ShareFacebookMessengerPageCommand
		{
			get
			{ 
				return shareFacebookMessengerPageCommand = shareFacebookMessengerPageCommand 
					?? new MvxCommand(() => ShareCurrentPage(viaMessenger: true));
			}
		}

		MvxCommand shareTwitterPageCommand;

		public System.Windows.Input.ICommand ShareTwitterPageCommand
		{
			get
			{ 
				return shareTwitterPageCommand = shareTwitterPageCommand 
					?? new MvxCommand(() => {
					if (CurrentPages == null) {
						return;
					}
					// The share runs after a 0.1f delay on the shared scheduler, and page
					// selection happens inside that delayed call.
					Scheduler.SharedScheduler.ScheduleAfter(0.1f, () => {
						Action<ChapterPage> shareAction = shareCandidate => {
							if (shareCandidate == null) {
								return;
							}
							twitterService.ShareLink(
								shareCandidate.Chapter.Manga.LocalizedTitle + " reading on TorraVex",
								this.Services.Localizer.GetText("Let's share!"),
								shareCandidate.ShareUrl);
						};
						ReadyToShareCurrentPage(shareAction);
					});
				});
			}
		}

		#endregion

		#region MangaDetail 2.0
		/// <summary>
		/// Position across all pages grouped in TotalPages, as opposed to CurrentPageIndex, which
		/// is relative to the current chapter.
		/// </summary>
		private int currentPagePointer;
		public int CurrentPagePointer
		{
			get
			{
				return this.currentPagePointer;
			}
			set
			{
				if (this.currentPagePointer == value)
					return;
				this.currentPagePointer = value;
				// Derives the chapter-relative index through TotalPages, which triggers clamping,
				// the predownload restart and position saving; that happens before the pointer
				// change is raised.
				this.CurrentPageIndex = TotalPages.GetPageIndexInChapter(this.CurrentChapter, this.currentPagePointer);
				this.RaisePropertyChanged(() => this.CurrentPagePointer);
			}
		}

		GroupedListChapterPage totalPages;
		public GroupedListChapterPage TotalPages
		{
			get { return totalPages; }
			set
			{
				if (totalPages == value)
				{
					return;
				}
				totalPages = value;
			}
		}

		ForwardChapterReadingItemViewModel forwardChapterReadingItemViewModel;

		/// <summary>
		/// Not created in this class; AddForwardChapterV2 dereferences it, so it must be assigned
		/// before any fetch completes.
		/// </summary>
		public ForwardChapterReadingItemViewModel ForwardChapterReadingItemViewModel
		{
			get { return this.forwardChapterReadingItemViewModel; }
			set { this.forwardChapterReadingItemViewModel = value; }
		}

		BackwardChapterReadingItemViewModel backwardChapterReadingItemViewModel;

		/// <summary>
		/// Must also be assigned before a previous chapter's fetch completes, since
		/// AddBackwardChapterV2 dereferences it.
		/// </summary>
		public BackwardChapterReadingItemViewModel BackwardChapterReadingItemViewModel
		{
			get { return this.backwardChapterReadingItemViewModel; }
			set { this.backwardChapterReadingItemViewModel = value; }
		}

		public void AddBackwardChapterV2(Chapter chapter)
		{
			this.BackwardChapterReadingItemViewModel.AddPages(chapter);
		}

		public void AddForwardChapterV2(Chapter chapter)
		{
			this.ForwardChapterReadingItemViewModel.AddPages(chapter);
		}

		/// <summary>
		/// Makes the same decisions as GoToNextPage, but moves the pointer, so the new index comes
		/// through the TotalPages mapping.
		/// </summary>
		public bool GoToNextPage_Pointer()
		{
			if (CurrentPageIndex < 0) {
				return false;
			}
			int numPages = GetCurrentChapterPageCount();
			if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage || this.singleMarked) {
				if (CurrentPageIndex < numPages - 1) {
					CurrentPagePointer = CurrentPagePointer + 1;
					return true;
				} else {
					bool state = GoToNextChapter(0);
					return state;
				}
			} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				if (CurrentPageIndex < numPages - 2) {
					CurrentPagePointer = CurrentPagePointer + 2;
					return true;
				} else {
					return GoToNextChapter(0);
				}
			}

			return false;
		}

		/// <summary>
		/// Mirrors GoToPreviousPage through the pointer, with the same chapter-change offsets of
		/// int.MaxValue and -2.
		/// </summary>
		public bool GoToPreviousPage_Pointer()
		{
			if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				if (CurrentPageIndex >= 1) {
					CurrentPagePointer -= 1;
					return true;
				} else {
					var state = GoToPreviousChapter(int.MaxValue);
					return state;
				}
			} else if (this.ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				if (CurrentPageIndex >= 2) {
					CurrentPagePointer -= 2;
					return true;
				} else {
					return GoToPreviousChapter(-2);
				}
			}
			return false;
		}
		#endregion
	}// end of class
}
