/*
 * Loads the chapter list of one manga for display: it picks a source, fetches that source's
 * chapters, and exposes them both flat (Items) and grouped (ItemWithGroups), with read and
 * download state on each chapter. Init takes the manga from a stored navigation parameter, and the
 * first OnStart calls FetchDefaultSource, which chooses a source and then calls
 * FetchChapterCollection. Each asynchronous callback compares the manga and source it captured
 * with the current ones, so late results are dropped. The Items setter filters the chapters when
 * the service prefers local content, applies live download status and rebuilds the groups. The
 * commands for reading, picking a source, downloading, deleting, cancelling and refreshing all go
 * back through these methods.
 */
using System;
using System.Collections.Generic;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;
using System.Linq;
using TorraVex.Core.Services;
using TorraVex.Core.Models;

namespace TorraVex.Core.ViewModels
{
	public class ChapterCollectionViewModel : BaseViewModel
	{
		private IMangaService _mangaService;
		private ILocalMangaService _localMangaService;
		private IDownloadManagerService _downloadManager;
		private Manga _manga;
		private SourceManga _selectedSource;
		private GroupedObservableCollection _itemWithGroups;
		private ChapterCollection _chapterCollection;

		public ChapterCollectionViewModel (
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService,
			IDownloadManagerService downloadManager
		) : base (serviceLocator)
		{
			_mangaService = mangaService;
			_localMangaService = _mangaService.Local;
			_downloadManager = downloadManager;
			// Registers this view model as the service's status-update target. The service's
			// PreferLocal flag is switched later by the Manga setter, Init and GoOnline.
			_mangaService.StatusUpdate = this;
		}

		public Manga Manga {
			get { return _manga; }
			// Setting a different manga clears Items, which also clears ItemWithGroups, so
			// chapters of the old manga are not shown. Nothing is fetched here; FetchDefaultSource
			// has to be called afterwards.
			set {
				if (_manga == value)
					return;

				_manga = value;
				Items = null;

				if (_manga != null) {
					_mangaService.PreferLocal = _manga.IsLocal;
				}
			}
		}

		public SourceManga SelectedSource {
			get { return _selectedSource; }
			set { 
				_selectedSource = value;
				RaisePropertyChanged (() => SelectedSource);
			}
		}

		public GroupedObservableCollection ItemWithGroups {
			get { return _itemWithGroups; }
			set {
				if (_itemWithGroups == value)
					return;
				
				_itemWithGroups = value;
				RaisePropertyChanged (() => ItemWithGroups);
			}
		}

		public ChapterCollection Items {
			get {
				return _chapterCollection;
			}
			// In PreferLocal mode this builds a new collection for the same SourceManga that keeps
			// only chapters whose local status is Succeeded, Queuing or Downloading. For example,
			// 10 chapters with 3 downloaded and 1 queued leave 4. Only ItemWithGroups raises a
			// change notification in this setter.
			set {
				if (_chapterCollection == value)
					return;

				if (value != null && _mangaService.PreferLocal) {
					_chapterCollection = new ChapterCollection (value.SourceManga);
						_chapterCollection.AddRange (value.Where (
							c => _localMangaService.GetChapterStatus (_manga.Url, c.Url) == DownloadStatus.Succeeded
							|| _localMangaService.GetChapterStatus (_manga.Url, c.Url) == DownloadStatus.Queuing
							|| _localMangaService.GetChapterStatus (_manga.Url, c.Url) == DownloadStatus.Downloading));
				} else {
					_chapterCollection = value;
				}

				// Live download status is applied before grouping, so the groups are built from
				// chapters that already carry their current status.
				UpdateDownloadingStatus ();

				if (_chapterCollection == null)
					ItemWithGroups = null;
				else
					ItemWithGroups = ChapterCollection.CreateChapterGroups (_chapterCollection);
			}
		}

		protected override void OnStart (bool reactivated)
		{
			// A reactivated view keeps its current list instead of fetching again.
			if (reactivated)
				return;
			
			FetchDefaultSource ();
		}

		public void Init (ParameterKey key)
		{
			// Writes the field directly, bypassing the Manga setter, so Items is not cleared here.
			_manga = (Manga)Services.Parameter.Retrieve (key);
			if (_manga != null) {
				_mangaService.PreferLocal = _manga.IsLocal;
			}
		}

		/// <summary>
		/// Resets the indicator, the list and the source, then asks the service for the manga's
		/// sources inside RefreshableExecute. Callers get complete only on a failure path, or
		/// through FetchChapterCollection once a source has been picked.
		/// </summary>
		public void FetchDefaultSource (bool refresh = false, Action complete = null)
		{
			EmptyIndicator = null;
			Items = null;
			SelectedSource = null;

			if (Manga == null) {
				return;
			}

			RefreshableExecute (() => {
				Manga manga = Manga;
				_mangaService.GetSourceMangaCollection (Manga, refresh, (sourcesMk) => {
					// Check if this manga is the same as the last manga
					if (manga != Manga)
						return;

					if (sourcesMk == null || sourcesMk.Count == 0) {
						// A local manga without sources does not stop here. It falls through with
						// no source chosen and ends at the invalid-source indicator below.
						if (!Manga.IsLocal) {
							EmptyIndicator = new EmptyIndicator ();
							EmptyIndicator.Title = GetText (ResourceHelper.String.manga_source_no);
							EmptyIndicator.Subtitle = GetText (ResourceHelper.String.manga_source_no_subtitle);
							EmptyIndicator.ImageName = ResourceHelper.Image.find;
							Items = null;

							// Trigger complete if we have failed to look for source
							if (complete != null)
								complete.Invoke ();
							return;
						}
					}

					// Select the best source
					// First check if we have read this manga before
					SourceManga ss = null;
					if (sourcesMk != null) {
						// The last-read array is indexed by LastReadElement. A Source entry
						// greater than 0 means a source was recorded for this manga.
						int[] lastRead = Services.UserPreference.ReadChapters.GetLastReadChapter (_manga.Id);
						if (lastRead != null && lastRead[LastReadElement.Source] > 0) {
							// Favor source that user has last read
							ss = sourcesMk
								.Cast<SourceManga> ()
								.Where(s => s.Id == lastRead[LastReadElement.Source])
								.FirstOrDefault();
							// When the recorded source is no longer offered, this takes the
							// highest-quality source in the content language.
							if (ss == null) {
								// Or the best quality source with the preferred language if that source is gone
								string langId = LanguageUtil.GetId (Services.UserPreference.AppSettings.ContentLanguage);
								ss = sourcesMk
									.Cast<SourceManga> ()
									.Where (s => s.Language.Equals (langId))
									.OrderByDescending (s => s.Quality)
									.FirstOrDefault ();
							}
						} else {
							// Or the source with the preferred language and the most working chapters
							string langId = LanguageUtil.GetId (Services.UserPreference.AppSettings.ContentLanguage);
							// Ranks sources by working chapters. Source A with 120 chapters and 10
							// broken scores 110, and B with 100 and 0 broken scores 100, so A wins
							// if both match the language.
							ss = sourcesMk
								.Cast<SourceManga> ()
								.Where (s => s.Language.Equals (langId))
								.OrderByDescending (s => (s.ChapterCount - s.NumBrokenChapters))
								.FirstOrDefault ();
						}
					}

					SelectedSource = ss;

					// Reached when no source matches the content language, or when the source list
					// was null or empty.
					if (SelectedSource == null) {
						EmptyIndicator = new EmptyIndicator ();
						EmptyIndicator.Title = GetText (ResourceHelper.String.manga_source_invalid);
						EmptyIndicator.Subtitle = GetText (ResourceHelper.String.try_again);
						EmptyIndicator.ImageName = ResourceHelper.Image.warning;
						Items = null;

						// Trigger complete if we have failed to look for source
						if (complete != null)
							complete.Invoke ();
					} else {
						EmptyIndicator = null;
						FetchChapterCollection (refresh, complete);
					}
				});
			});
		}

		public void FetchChapterCollection (bool refresh = false, Action complete = null)
		{
			// complete is invoked on every path of this method and its callback, including the
			// stale and no-source paths. RefreshCommand relies on this to clear Refreshing.
			EmptyIndicator = null;
			Items = null;
			if (SelectedSource == null) {
				if (complete != null)
					complete.Invoke ();
				return;
			}

			RefreshableExecute (() => {
				SourceManga source = SelectedSource;
				Manga manga = Manga;
				_mangaService.GetChapterCollection (source, refresh, (chs) => {
					// The user switched source or manga while this request was in flight, so the
					// result is dropped, but complete still runs.
					if (source != SelectedSource || manga != Manga) {
						if (complete != null)
							complete.Invoke ();
						return;
					}

					// Update the status first before set it
					if (chs != null)
						foreach (Chapter ch in chs) {
							// Statuses come from local storage before Items is assigned.
							// UpdateDownloadingStatus, called inside the setter, then overrides
							// them with live payload state.
							ch.Status = _localMangaService.GetChapterStatus (source.SourceMangaCollection.Manga.Url, ch.Url);
						}
					Items = chs;

					// In PreferLocal mode Items can be empty even when chs was not, because the
					// setter keeps only local chapters.
					if (Items == null || Items.Count == 0) {
						// Update ui about this error
						EmptyIndicator = new EmptyIndicator ();
						EmptyIndicator.Title = GetText (ResourceHelper.String.manga_chapter_none);
						EmptyIndicator.Subtitle = GetText (ResourceHelper.String.try_again);
						EmptyIndicator.ImageName = ResourceHelper.Image.warning;
					}

					// Trigger complete
					if (complete != null)
						complete.Invoke ();
				});
			});
		}

		/// <summary>
		/// SelectedSource must be set, because it is dereferenced below. IsChapterRead returns -1
		/// for unread chapters.
		/// </summary>
		public void UpdateReadingStatus()
		{
			if (Items == null || Manga == null)
				return;

			int[] lastRead = Services.UserPreference.ReadChapters.GetLastReadChapter (SelectedSource.SourceMangaCollection.Manga.Id);

			foreach (Chapter ch in Items) {
				if (Services.UserPreference.ReadChapters.IsChapterRead (SelectedSource.Id, ch.Id) > -1) {
					ch.HasRead = true;
				} else {
					ch.HasRead = false;
				}

				if (lastRead != null)
					ch.LastReadPage = ch.Id == lastRead [LastReadElement.Chapter] ? lastRead [LastReadElement.Page] : -1;
			}
		}

		/// <summary>
		/// For each chapter that has a download payload, copies its status and hooks StatusChanged
		/// so later progress updates reach the chapter. Assigning the handler replaces any earlier
		/// one, so repeated calls don't stack handlers, and IsFailed always forces Failed.
		/// </summary>
		public void UpdateDownloadingStatus ()
		{
			// Only update if this manga is being downloaded
			if (_manga == null || !_localMangaService.IsDownloadingManga (_manga.Url))
				return;
			
			if (Items != null) {
				foreach (Chapter ch in Items) {
					var payload = _downloadManager.Get (ch.Url);
					if (payload != null) {
						ch.Status = payload.Status;
						if (payload.IsFailed)
							ch.Status = DownloadStatus.Failed;
						payload.StatusChanged = (t, progress, estimation) => {
							ch.Status = t;
							ch.DownloadProgress = progress;
							if (payload.IsFailed)
								ch.Status = DownloadStatus.Failed;
						};
					}
				}
			}
		}

		public void DownloadChapters (IEnumerable<Chapter> chapters)
		{
			if (!chapters.Any ())
				return;
			
			// When there is no storage space, shows a message with an OK option and an option to
			// open the downloads screen, and queues nothing.
			if (!_localMangaService.CanDownloadManga (Manga)) {
				string msg = "";
				msg = GetText (ResourceHelper.String.storage_no_space);

				MessageToUser message = new MessageToUser (
					GetText (ResourceHelper.String.download),
					msg);
				message.AddOption (
					GetButtonText (ResourceHelper.String.ok),
					() => true,
					MessageToUser.OptionStatus.Neutral);
				message.AddOption (
					GetText (ResourceHelper.String.show_download),
					() => {
						ShowViewModelExt<DownloadedMangaCollectionViewModel> ();
						return true;
					},
					MessageToUser.OptionStatus.Positive);
				MessageToUser = message;
				return;
			}

			// Stores the full chapter list under the source's chapter URL before any downloads are
			// queued.
			_localMangaService.Put (SelectedSource.UrlChapters, Items, true);

			foreach (Chapter c in chapters) {
				c.DownloadProgress = 0;
			}
			// Chapters with Quality of 0 or less are left out of the queue, although their
			// DownloadProgress was still reset above.
			_localMangaService.DownloadChapters (
				Manga.Url,
				chapters.Where (
					c => c.Quality > 0
				).Select (
					c => c.Url
				),
				true
			);

			// Hooks the payloads of the chapters just queued so their progress shows at once.
			UpdateDownloadingStatus ();
		}

		#region Commands 

		ICommand _readCommand;
		public ICommand ReadCommand {
			get {
				return _readCommand = _readCommand ?? new MvxCommand<Chapter> (c => {

					// In PreferLocal mode a chapter opens only if its local status is Succeeded.
					if (_mangaService.PreferLocal && _localMangaService.GetChapterStatus(c.Manga.Url, c.Url) != DownloadStatus.Succeeded) {
						// User pick offline manga, and this manga is not offline.
						MessageToUser = new MessageToUser (
							GetText (ResourceHelper.String.chapter_not_downloaded),
							GetText (ResourceHelper.String.chapter_not_downloaded_msg),
							GetButtonText (ResourceHelper.String.ok), 
							() => true);
						return;
					}

					ChapterReadingParameters p = new ChapterReadingParameters ();
					p.ChapterCollection = _chapterCollection;
					p.Chapter = c;
					p.PageIndex = 0;

					// Resumes at the recorded page only when the tapped chapter is the last-read
					// one; otherwise reading starts at page 0.
					int[] lastRead = Services.UserPreference.ReadChapters.GetLastReadChapter (_chapterCollection.Manga.Id);
					if (lastRead != null) {
						if (lastRead [LastReadElement.Chapter] == c.Id)
							p.PageIndex = lastRead [LastReadElement.Page];
					}

					ShowViewModelExt<ChapterReadingV2ViewModel> (
						Services.Parameter.Store (p),
						null,
						null
					);
				});
			}
		}

		ICommand _showSourceCommand;
		public ICommand ShowSourceCommand {
			get {
				return _showSourceCommand = _showSourceCommand ?? new MvxCommand (() => {
					ShowViewModelExt<SourceCollectionViewModel> (
						Services.Parameter.Store (
							Manga
						),
						null,
						(vm) => {
							// Runs when the source picker returns: adopts its selection and
							// reloads the chapters for it.
							SelectedSource = ((SourceCollectionViewModel)vm).SelectedSource;
							FetchChapterCollection (complete: () => {

								if (SelectedSource != null) {
									// Check if user never read this manga before
									// Then we need to save the on-demand selected source to avoid confusion
									int[] lastRead = Services.UserPreference.ReadChapters.GetLastReadChapter (Manga.Id);
									// Recording the picked source with chapter 0 and page 0 makes
									// FetchDefaultSource's last-read branch favour it next time,
									// as long as its Id is greater than 0.
									if (lastRead == null || lastRead [LastReadElement.Chapter] <= 0) {
										Services.UserPreference.ReadChapters.SetLastReadChapter (
											Manga.Id,
											SelectedSource.Id,
											0,
											0);
										Services.UserPreference.ReadChapters.SaveLocal ();
									}
								}

							});
						});
				});
			}
		}

		ICommand _downloadCommand;
		public ICommand DownloadCommand {
			get {
				return _downloadCommand = _downloadCommand ?? new MvxCommand<IEnumerable<Chapter>> (
					chapters => {
						DownloadChapters(chapters);
					});
			}
		}

		ICommand _deleteCommand;
		public ICommand DeleteCommand {
			get {
				return _deleteCommand = _deleteCommand ?? new MvxCommand<IEnumerable<Chapter>> (
					chapters => {
						// Pending downloads of these chapters are cancelled before their files are
						// deleted. The reload then refreshes their statuses.
						_localMangaService.CancelDownload(Manga.Url, chapters.Select(c => c.Url));
						foreach (Chapter ch in chapters)
							_localMangaService.DeleteChapter(Manga.Url, ch.Url);

						FetchChapterCollection();
					});
			}
		}

		ICommand _cancelCommand;
		public ICommand CancelCommand {
			get {
				return _cancelCommand = _cancelCommand ?? new MvxCommand (() => {
					// Cancels every download of this manga, not only the visible chapters.
					_localMangaService.CancelDownload (Manga.Url);
					FetchChapterCollection ();
				});
			}
		}

		ICommand _refreshCommand;
		public ICommand RefreshCommand {
			get {
				return _refreshCommand = _refreshCommand ?? new MvxCommand (() => {
					Refreshing = true;
					FetchChapterCollection(
						refresh: true, 
						complete: () => Refreshing = false);
				});
			}
		}

		#endregion

		public void GoOnline()
		{
			_mangaService.PreferLocal = false;
			// Turns off the local preference and fetches sources again with refresh on. If Manga
			// is null, FetchDefaultSource returns without calling the callback, so Refreshing
			// stays as it is.
			FetchDefaultSource (true, () => Refreshing = false);
		}
	}
}
