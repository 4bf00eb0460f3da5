/*
 * Abstract base view model that shows one manga's chapters page by page and lets the reader move
 * between pages and chapters. Initialize stores the start argument, and OnStart turns it into
 * Parameters, either directly or after FetchParameters looks it up through the manga service.
 * Setting Parameters fills ChapterCollection, which builds ChapterUrls and picks a chapter URL,
 * which leads to GoToChapter. GoToChapter loads the chapter through the subclass's
 * FetchChapterDetailWithAdjacents and then sets CurrentChapterIndex, CurrentChapter and
 * CurrentPagePointer. Each change of CurrentPageIndex saves the last-read page and restarts a
 * coroutine that downloads pages ahead into the cache. Subclasses supply the page layout:
 * AddPages, CurrentPagePointer and AssignCurrentChapterUrl.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Cirrious.MvvmCross.Plugins.Share;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using Pelnevel.Caching;
using Pelnevel.Objects;
using Pelnevel.Persistence;
using TorraVex.Core.Services.Social;
using Cirrious.CrossCore.Core;
using TorraVex.Droid.Network;
using Cirrious.CrossCore;

namespace TorraVex.Core.ViewModels
{
	public abstract class ChapterReadingItemViewModel : BaseViewModel
	{
		public ChapterReadingV2ViewModel ChapterReadingViewModel { get; set; }

		private IFacebookService _facebookService;

		private IMvxShareTask _mvxShareTask;

		protected ICache _cache;
		protected IDownloadStorage _downloadStorage;
		protected IMvxMainThreadDispatcher _mainThreadDispatcher;
		protected IMangaService _mangaService;
		protected IMangaService _preloadMangaService;
		/// <summary>
		/// Number of predownloads that have started but not finished; the predownload loop reads it
		/// to decide how many new downloads to start, and it is changed only through Interlocked.
		/// </summary>
		protected int _currentPredownloadJobCount;
		protected CoroutineNode _predownloadCoroutine;

		protected IReadingTrackerService ReadingTracker {
			get {
				// Resolved on first use, so Close can tell from the field whether a tracker was
				// ever used.
				_readingTracker = _readingTracker ?? Mvx.Resolve<IReadingTrackerService> ();
				return _readingTracker;
			}
			set { _readingTracker = value; }
		}

		protected IReadingTrackerService _readingTracker;

		/// <summary>
		/// Pages waiting to be predownloaded, taken from the front; each predownload run rebuilds
		/// it from the current page.
		/// </summary>
		protected List<ChapterPage> _predownloadPageQueue = new List<ChapterPage> ();

		/// <summary>
		/// Invoked after a chapter has loaded, with the chapter, its new index in ChapterUrls and
		/// the previous index.
		/// </summary>
		public Action<Chapter, int, int> ChapterChanged;

		public Action PageChanged;

		protected bool _isCurrentPageSingle;

		private ChapterCollection _chapterCollection;
		private ChapterReadingParameters _parameters;
		private GroupedListChapterPage _allPage;
		private Dictionary<string, Chapter> _chapters;
		private List<string> _chapterUrls;
		private Manga _manga;
		private ChapterPage _currentPage;

		protected abstract void AssignCurrentChapterUrl ();

		protected abstract void FetchChapterDetailWithAdjacents (string chapterUrl, bool refresh, Action<Chapter> complete);

		protected Dictionary<string, Chapter> Chapters {
			get { return _chapters; }
			set { _chapters = value; }
		}

		public List<string> ChapterUrls {
			get { return _chapterUrls; }
			set { _chapterUrls = value; }
		}

		public Manga Manga {
			get { return _manga; }
			private set { _manga = value; }
		}

		public bool IsCurrentReadingViewModel {
			// ChapterReadingViewModel must be assigned before this is read; only the item the
			// parent currently shows writes the tracker and reading preferences.
			get { return ChapterReadingViewModel.CurrentChapterReadingItemViewModel == this; }
		}

		public ChapterCollection ChapterCollection {
			get { return _chapterCollection; }
			set {
				// The early return applies only when no parameters are set, so assigning the same
				// collection from Parameters still picks the chapter again.
				if (_chapterCollection == value && _parameters == null) {
					return;
				}
				_chapterCollection = value;
				if (_chapterCollection != null) {
					_mangaService.PreferLocal = _chapterCollection.Manga.IsLocal;
				}
				// ChapterUrls is the collection in reverse, so ChapterUrls[i] matches
				// ChapterCollection[Count - 1 - i]; with [A, B, C] the URLs are [C, B, A] and
				// index 0 maps to collection[2].
				ChapterUrls = _chapterCollection.Select(c => c.Url).Reverse().ToList();
				if (Parameters != null && _chapterCollection.Contains(Parameters.Chapter)) {
					AssignCurrentChapterUrl();
				} else {
					// The parameters do not match this collection, so they are dropped and reading
					// starts at the first URL with page 0.
					_parameters = null;
					CurrentChapterUrl = ChapterUrls[0];
				}
			}
		}

		public ChapterReadingParameters Parameters {
			get { return _parameters; }
			set {
				if (value == null) {
					value = new ChapterReadingParameters {
						ChapterCollection = FakeDataGenerator.CreateChapterCollection (),
						Chapter = FakeDataGenerator.CreateChapterDetail (Constants.TestChapterId)
					};
				}
				// Equal parameters are ignored, so assigning the same value twice does not reload
				// the chapter.
				if (_parameters == value || (_parameters != null && _parameters.Equals (value))) {
					return;
				}
				_parameters = value;
				// _parameters is stored first because the ChapterCollection setter reads it to
				// pick the starting chapter, and may clear it.
				ChapterCollection = _parameters.ChapterCollection;
				if (IsCurrentReadingViewModel) {
					ReadingTracker.SetReadingSource (ChapterCollection.SourceManga);
					ReadingTracker.SetChapters(ChapterCollection);
				}
			}
		}

		public GroupedListChapterPage Pages {
			get { return _allPage; }
			set {
				if (_allPage == value)
					return;

				_allPage = value;
			}
		}

		public int ReversedCurrentPagePointer {
			get { return _reversedCurrentPagePointer; }
			set {
				if (_reversedCurrentPagePointer == value)
					return;

				_reversedCurrentPagePointer = value;
				RaisePropertyChanged (() => ReversedCurrentPagePointer);
			}
		}

		/// <summary>
		/// Position in the flat Pages list; GoToChapter sets it from the chapter's StartPos or
		/// EndPos in Pages.
		/// </summary>
		public abstract int CurrentPagePointer { get; set; }

		protected int _currentPagePointer = -1;

		protected int _reversedCurrentPagePointer = -1;

		public ChapterPage CurrentPage {
			get { return _currentPage; }
			set { _currentPage = value; }
		}

        private int _currentPageIndex = -1;

		/// <summary>
		/// The value is clamped to the chapter's page count; with 10 pages, 15 becomes 9 and -3
		/// becomes 0.
		/// </summary>
		public int CurrentPageIndex {
			get { return _currentPageIndex; }
			set {
				if (_currentPageIndex == value) {
					return;
				}
				_currentPageIndex = value;
				if (_currentPageIndex < 0) {
					_currentPageIndex = 0;
				}

				if (_currentPageIndex > GetCurrentChapterPageCount () - 1) {
					_currentPageIndex = GetCurrentChapterPageCount () - 1;
				}

				// Each page change stops the running predownload and starts a new one from the new
				// index, so only the latest position is prefetched.
				if (_predownloadCoroutine != null) {
					Scheduler.SharedScheduler.Stop (_predownloadCoroutine);
				}
				_predownloadCoroutine = Scheduler.SharedScheduler.Start (Predownload ());



				CurrentPage = CurrentChapter.ChapterPages [_currentPageIndex];

				RaisePropertyChanged (() => CurrentPageIndex);

				// The collection entry and the saved preference both record the page now shown,
				// which is how the last-read page stays current while reading.
				if (ChapterCollection.Count > 0) {
					if (IsCurrentReadingViewModel) {
						var firstChapter = ChapterCollection[ChapterCollection.Count - 1 - CurrentChapterIndex];

						firstChapter.LastReadPage = _currentPageIndex;

						Services.UserPreference.ReadChapters.SetLastReadChapter (ChapterCollection.Manga.Id, ChapterCollection.SourceManga.Id, CurrentChapter.Id, _currentPageIndex);
					}
				}
			}
		}

		/// <summary>
		/// Index into ChapterUrls; it is -1 when the chapter URL is not in the list.
		/// </summary>
		public int CurrentChapterIndex { get; protected set; }

		public int PrevChapterIndex {
			get {
				return CurrentChapterIndex > 0 ? CurrentChapterIndex - 1 : -1;
			}
		}

		public int NextChapterIndex {
			get {
				// Returns -1 on the last URL; with 5 URLs and index 4 there is no next chapter.
				return CurrentChapterIndex < ChapterUrls.Count - 1 ? CurrentChapterIndex + 1 : -1;
			}
		}

		public string PrevChapterUrl {
			get {
				return PrevChapterIndex >= 0 ? ChapterUrls [PrevChapterIndex] : String.Empty;
			}
		}

		public string NextChapterUrl {
			get {
				return NextChapterIndex >= 0 ? ChapterUrls [NextChapterIndex] : String.Empty;
			}
		}

		public string CurrentChapterUrl {
			get { return _currentChapterUrl; }
			set {
				// With parameters set the same URL is still reopened, at Parameters.PageIndex
				// rather than page 0.
				if (_currentChapterUrl == value && _parameters == null) {
					return;
				}

				if (Parameters != null) {
					GoToChapter (value, Parameters.PageIndex);
				} else {
					GoToChapter (value, 0);
				}
			}
		}

		public Chapter CurrentChapter {
			get { return _currentChapter; }
			set {
				if (_currentChapter == value) {
					return;
				}
				_currentChapter = value;
				RaisePropertyChanged (() => CurrentChapter);

				if (_currentChapter != null) {
					if (IsCurrentReadingViewModel) {
						var firstChapter = ChapterCollection[ChapterCollection.Count - 1 - CurrentChapterIndex];
						ReadingTracker.StartReadingChapter (_currentChapter, firstChapter);

						//if user previously opened chapter on reading panel then found lower chapter, auto look on page of that lower chapter
						int[] last = this.Services.UserPreference.ReadChapters.GetLastReadChapter(ChapterCollection.Manga.Id);
						// last's chapter slot is treated as a chapter id. Its LastReadPage is reset to -1 so
						// that only the chapter now opened keeps a last-read page.
						if (last != null && last[LastReadElement.Chapter] > 0) {
							var lastManualChapter = ChapterCollection.Find(x => x.Id == last[LastReadElement.Chapter]);
							if (lastManualChapter != null) lastManualChapter.LastReadPage = -1;
						}

						// Opening a chapter records page 0; the CurrentPageIndex setter then moves
						// this forward as pages change.
						firstChapter.LastReadPage = 0;
						Services.UserPreference.ReadChapters.SetLastReadChapter (ChapterCollection.Manga.Id, ChapterCollection.SourceManga.Id, CurrentChapter.Id, 0);
                        Services.UserPreference.ReadChapters.SaveLocal();
					}
				}
			}
		}

		protected string _currentChapterUrl;
		private Chapter _currentChapter;

		/// <summary>
		/// IMangaService is resolved twice, so the reading service and the preload service are two
		/// separate references.
		/// </summary>
		public ChapterReadingItemViewModel (IViewModelServiceLocator serviceLocator) : base (serviceLocator)
		{
			_facebookService = Mvx.Resolve<IFacebookService> ();
			_mvxShareTask = Mvx.Resolve<IMvxShareTask> ();
			_cache = Mvx.Resolve<ICache> ();
			_downloadStorage = Mvx.Resolve<IDownloadStorage> ();
			_mainThreadDispatcher = Mvx.Resolve<IMvxMainThreadDispatcher> ();
			_mangaService = Mvx.Resolve<IMangaService> ();
			_preloadMangaService = Mvx.Resolve<IMangaService> ();
			Pages = new GroupedListChapterPage ();
		}

		protected object _initParam;

		/// <summary>
		/// Must run before OnStart, which reads _initParam; the extended form carries the manga
		/// itself, the plain form takes it from its collection.
		/// </summary>
		public void Initialize (object initParam)
		{
			_initParam = initParam;

			if (_initParam is ChapterReadingParametersExt) {
				Manga = ((ChapterReadingParametersExt)_initParam).Manga;
				_mangaService.PreferLocal = Manga.IsLocal;
			} else if (_initParam is ChapterReadingParameters) {
				Manga = ((ChapterReadingParameters)_initParam).ChapterCollection.Manga;
			}
		}

		protected override void OnStart (bool reactivated)
		{
			// A reactivated view keeps its state and is not reloaded.
			if (reactivated) {
				return;
			}

			if (_initParam is ChapterReadingParameters) {
				Parameters = _initParam as ChapterReadingParameters;
			} else if (_initParam is ChapterReadingParametersExt) {
				// The busy indicator stays until FetchParameters calls back with the parameters.
				BusyIndicator = new BusyIndicator ();
				FetchParameters (_mangaService, (ChapterReadingParametersExt)_initParam, (c) => {
					Parameters = c;
					BusyIndicator = null;
				});
			}
		}

		public override void Close ()
		{
			// Uses the field directly rather than the lazy property, so the tracker is only
			// stopped when ReadingTracker was resolved earlier.
			if (_readingTracker != null) {
				_readingTracker.StopReadingChapter ();
			}
			// Stopping the coroutine ends its loop, so no new downloads start after the view
			// closes.
			if (_predownloadCoroutine != null) {
				Scheduler.SharedScheduler.Stop (_predownloadCoroutine);
				_predownloadCoroutine = null;
			}
			base.Close ();
		}

		public abstract void AddPages (Chapter chapter);

		/// <summary>
		/// The base versions only raise PageChanged and report success; subclasses override them to
		/// move the page.
		/// </summary>
		public virtual bool GoToNextPage ()
		{
			if (PageChanged != null) {
				PageChanged ();
			}
			return true;
		}

		public virtual bool GoToPreviousPage ()
		{
			if (PageChanged != null) {
				PageChanged ();
			}
			return true;
		}

		public virtual bool GoToPage (int distance)
		{
			if (PageChanged != null) {
				PageChanged ();
			}
			return true;
		}

		public void GoToChapter (string chapterUrl, int pageOffset)
		{
			// A negative offset counts from the chapter's end: with 20 pages, -1 means index 19,
			// and the call returns early if that page is already shown.
			if (_currentChapterUrl == chapterUrl) {
				if (pageOffset >= 0) {
					if (CurrentPageIndex == pageOffset)
						return;
				} else if (CurrentPageIndex == GetCurrentChapterPageCount () + pageOffset) {
					return;
				}
			}

			EmptyIndicator = null;
			_currentChapterUrl = chapterUrl;
			RaisePropertyChanged (() => CurrentChapterUrl);
			// The fetch may complete after the reader has moved on, which is why the callback
			// checks the URL again.
			FetchChapterDetailWithAdjacents (_currentChapterUrl, false, (c) => {
				if (c == null) {
					if (_mangaService.PreferLocal) {
						EmptyIndicator = new EmptyIndicator () {
							ImageName = "icon_no_local_chapter.png",
							Title = GetText (StringId.NO_LOCAL_PAGE)
						};
					}

					CurrentChapterIndex = ChapterUrls.IndexOf (_currentChapterUrl);
					CurrentChapter = c;
					// A missing chapter has no pages in the list, so the pointer stays where it was.
					Console.WriteLine ("GoToChapter: NULL");
					return;
				}

				// A response for a chapter other than the latest requested one is ignored.
				if (c.Url != _currentChapterUrl) {
					return;
				}

				var oldChapterIndex = CurrentChapterIndex;

				CurrentChapterIndex = ChapterUrls.IndexOf (_currentChapterUrl);
				CurrentChapter = c;

				// An offset inside the chapter counts from StartPos; a negative one counts back
				// from EndPos, so -1 gives EndPos - 1, and one larger than the page count is reset
				// to 0.
				if (pageOffset >= 0 && pageOffset < GetChapterPageCount (c)) {
					CurrentPagePointer = Pages.GetChapterDimension (c).StartPos + pageOffset;
					Console.WriteLine ("GoToChapter: " + pageOffset);
				} else {
					if (pageOffset > GetChapterPageCount (c)) {
						pageOffset = 0;
					}

					CurrentPagePointer = Pages.GetChapterDimension (c).EndPos + pageOffset;
					Console.WriteLine ("GoToChapter: " + pageOffset);
				}

				if (ChapterChanged != null)
					ChapterChanged.Invoke (c, CurrentChapterIndex, oldChapterIndex);

				// Loading the last URL in ChapterUrls appends an ending page after it.
				if (ChapterUrls.IndexOf (c.Url) == ChapterUrls.Count - 1) {
					AddEndingPage ();
				}
			});
		}

		public bool GoToPreviousChapter (int pageOffset = 0)
		{
			int index = CurrentChapterIndex;

			if (index > 0) {
				GoToChapter (ChapterUrls [index - 1], pageOffset);
				return true;
			}

			return false;
		}

		public bool GoToNextChapter (int pageOffset = 0)
		{
			int index = CurrentChapterIndex;

			// Both moves return false at the ends of ChapterUrls and when the current index is -1.
			if (index >= 0 && index < ChapterUrls.Count - 1) {
				GoToChapter (ChapterUrls [index + 1], pageOffset);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Chapters already in Chapters complete at once; others are fetched, linked to this
		/// collection, stored if non-null, and passed on even when null.
		/// </summary>
		public void FetchChapterDetail (IMangaService service, string chapterUrl, bool refresh, Action<Chapter> complete)
		{
			Chapter chapter;

			if (!Chapters.TryGetValue (chapterUrl, out chapter)) {
				bool isCurrentChapter = _currentChapterUrl == chapterUrl;
				service.GetChapterDetail (chapterUrl, refresh, (c) => {
					if (c != null) {
						c.ChapterCollection = ChapterCollection;
					}
					AddChapterToChapters(c);

					if (complete != null) {
						complete (c);
					}
				});
			} else {
				if (complete != null) {
					complete (chapter);
				}
			}
		}

		/// <summary>
		/// Walks source mangas, then chapters, and calls complete once for the first chapter whose
		/// ids match; if nothing matches, complete is never called.
		/// </summary>
		public void FetchParameters (IMangaService service, ChapterReadingParametersExt paramsExt, Action<ChapterReadingParameters> complete)
		{
			service.GetSourceMangaCollection (paramsExt.Manga, false, sourceMangaCollection => {
				foreach (var item in sourceMangaCollection) {
					if (item.Id == paramsExt.SourceMangaId) {
						service.GetChapterCollection (item, false, chapterCollection => {
							foreach (var i in chapterCollection) {
								if (i.Id == paramsExt.ChapterId) {
									var param = new ChapterReadingParameters ();
									param.ChapterCollection = chapterCollection;
									param.Chapter = i;
									param.PageIndex = paramsExt.PageIndex;
									var result = param;
									if (complete != null) {
										complete (result);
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

		public int GetCurrentChapterPageCount ()
		{
			return GetChapterPageCount (CurrentChapter);
		}

		/// <summary>
		/// In dual-page mode an odd count is rounded up to even: 7 pages give Ceiling(3.5) * 2 = 8.
		/// </summary>
		public int GetChapterPageCount (Chapter chapter)
		{
			if (chapter == null || chapter.Pages == null) {
				return 0;
			}

			var result = chapter.Pages.Count;

			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				if (result % 2 != 0) {
					return (int)Math.Ceiling (result / 2f) * 2;
				}
			}

			return result;
		}

		private void AddChapterToChapters (Chapter chapter)
		{
			if (chapter == null) {
				return;
			}
			
			// The first chapter stored under a URL is kept.
			if (!Chapters.ContainsKey (chapter.Url)) {
				Chapters.Add (chapter.Url, chapter);
			}
		}

		public void ShareCurrentPage (bool viaMessenger)
		{
			// The share callback's second and third arguments become the text of a message with an
			// OK button.
			Action<ChapterPage> driver = (page) => {
				if(page == null)
					return;

				_facebookService.ShareChapterPage(page, viaMessenger, (r, t, m) => {
					MessageToUser = new MessageToUser(t, m, GetButtonText(StringId.OK), () => { return true;});
				});
			};

			driver (CurrentPage);
		}

		public ICommand ShareFacebookPageCommand {
			// Each command is created on first access and reused after that.
			get { return _shareFacebookPageCommand = _shareFacebookPageCommand ?? new MvxCommand (() => ShareCurrentPage(false)); }
		}

		public ICommand ShareFacebookMessengerPageCommand {
			get { return _shareFacebookMessengerPageCommand = _shareFacebookMessengerPageCommand ?? new MvxCommand (() => ShareCurrentPage(true)); }
		}

		public ICommand ShareTwitterPageCommand {
			get { return _shareTwitterPageCommand = _shareTwitterPageCommand ?? new MvxCommand (() => {
					if (CurrentPage == null)
						return;
					//http://stackoverflow.com/questions/15281741/how-to-use-twitter-intent-with-an-image/15338781#15338781
					//Image can't load if not delayed

					Scheduler.SharedScheduler.ScheduleAfter(0.1f, delegate {
						// CurrentPage is read again when the delay ends, so the page shared is the
						// one shown at that moment.
						Action<ChapterPage> driver = (page)=> {
							if(page == null)
								return;
							_mvxShareTask.ShareLink(page.Chapter.Manga.LocalizedTitle + "\nVia %s on ", this.Services.Localizer.GetText("@curator-google-play"), page.ShareUrl);
							

						};
						
						driver (CurrentPage);
					});
				}); }
		}

		private MvxCommand _shareFacebookPageCommand;

		private MvxCommand _shareFacebookMessengerPageCommand;

		private MvxCommand _shareTwitterPageCommand;

		/// <summary>
		/// Returns null for a missing chapter, missing pages or an index outside the page count.
		/// </summary>
		public ChapterPage GetPage (Chapter chapter, int pageIdx)
		{
			if (chapter == null || chapter.Pages == null) {
				return null;
			}

			if (pageIdx >= 0 && pageIdx < chapter.Pages.Count) {
				return chapter.ChapterPages [pageIdx];
			}

			return null;
		}

		/// <summary>
		/// Indexes are relative to the current chapter: negative ones read the previous chapter
		/// from its end (-1 is its last page), and ones past the end read the next chapter (with 20
		/// pages, 22 is its page 2). Chapters not yet in Chapters give null.
		/// </summary>
		private ChapterPage[] GetPages (int from, int to)
		{
			var result = new ChapterPage[to - from + 1];
			var currentChapterPageCount = GetCurrentChapterPageCount ();

			for (var i = from; i <= to; ++i) {
				var idx = i - from;

				if (i < 0) {
					Chapter c;

					if (Chapters.TryGetValue (PrevChapterUrl, out c)) {
						result [idx] = GetPage (c, GetChapterPageCount (c) + i);
					} else {
						result [idx] = null;
					}
				} else if (i > currentChapterPageCount - 1) {
					Chapter c;

					if (Chapters.TryGetValue (NextChapterUrl, out c)) {
						result [idx] = GetPage (c, i - currentChapterPageCount);
					} else {
						result [idx] = null;
					}
				} else {
					result [idx] = GetPage (CurrentChapter, i);
				}
			}

			return result;
		}

		/// <summary>
		/// Runs on the shared scheduler: after an initial wait it queues 31 pages in single-page
		/// mode or 61 in dual-page mode, starting at the current page, then starts downloads every
		/// half second until the queue is empty.
		/// </summary>
		IEnumerator Predownload ()
		{
			yield return 4f; //wait for page scroll finish?

			if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.SinglePage) {
				_predownloadPageQueue = GetPages (
					CurrentPageIndex,
					CurrentPageIndex + 30
				).ToList ();
			} else if (ReadingPref.ChapterReadingPageMode == ChapterReadingPageMode.DualPage) {
				_predownloadPageQueue = GetPages (
					CurrentPageIndex,
					CurrentPageIndex + 60
				).ToList ();
			}

			var currentIndex = CurrentPageIndex;
			var loopBound = 2;

			while (true) {
				// Fills up to two downloads in flight: with none running it starts two, with one
				// it starts one, and with two or more it starts none.
				for (var i = loopBound - 1; i >= _currentPredownloadJobCount; --i) {
					if (_predownloadPageQueue == null || _predownloadPageQueue.Count == 0) {
						yield break;
					}

					ChapterPage page = null;

					// Null pages and pages without a URL are skipped, and the run ends when no
					// usable page remains.
					while ((page == null || String.IsNullOrEmpty (page.Url)) && _predownloadPageQueue.Count > 0) {
						page = _predownloadPageQueue [0];
						_predownloadPageQueue.RemoveAt (0);
					}

					if (page == null) {
						yield break;
					}

					// Pages already in download storage are passed over without counting as a job.
					if (!_downloadStorage.Contain (page.Url)) {
						Interlocked.Increment (ref _currentPredownloadJobCount);
						_cache.Query<Image> ()
							.WithKey (page.Url)
							.ShouldStoreOnly ()
							.WithAsyncRetrieve (new ImageAsyncDownload (page.Url, (ce, tf) => {
							_mainThreadDispatcher.RequestMainThreadAction (() => {
								// Progress is the first argument divided by the second, 0 when the
								// second is not above 0; 512 of 2048 gives 0.25.
								float percent = tf > 0 ? (float)ce / tf : 0;

								if (page.StatusUpdate != null) {
									page.StatusUpdate.StatusChanged (ProgressStatus.Running, null, percent);
								}
							});
						}, page.Chapter.AdditionHeaders))
							.WithComplete ((r, e) => {
							// Decremented on completion whether or not the download succeeded, so
							// the slot frees for the next page.
							Interlocked.Decrement (ref _currentPredownloadJobCount);
						})
							.Execute ();
					}
				}

				yield return 0.5f;
			}
		}

		public void AddEndingPage ()
		{
			var endingPage = new AdvertisingPage ();
			// Added straight to the list, so the change is raised here because the Pages setter is
			// not used.
			Pages.AddPage (endingPage);
			RaisePropertyChanged (() => Pages);
		}
	}
}
