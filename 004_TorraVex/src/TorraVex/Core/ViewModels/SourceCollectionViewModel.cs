/*
 * Loads the sources for one manga through the manga service, filters them for local manga, groups
 * them by language and records the source the user picks before closing. Init must run first: it
 * reads the manga from the parameter store and sets the service's PreferLocal flag from whether
 * that manga is local. OnStart fetches on first start only. The fetch callback assigns Items,
 * whose setter rebuilds ItemsWithGroups and sets or clears the empty indicator. RefreshCommand
 * reuses the same fetch with refresh set and clears Refreshing in the completion callback.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using System.Windows.Input;
using TorraVex.Core.Models;
using System.Linq;

namespace TorraVex.Core.ViewModels
{
	/// <summary>
	/// Pairs a source with a free-text message and is the argument that SendReportCommand expects.
	/// </summary>
	public class ReportSourceManga
	{
		public ReportSourceManga ()
		{
		}

		public SourceManga SourceManga{ get; set; }

		public string Message{ get; set; }
	}

	/// <summary>
	/// Lists where torravex can be read, grouped by language, and hands the chosen source back to
	/// the caller when it closes.
	/// </summary>
	public class SourceCollectionViewModel : BaseViewModel
	{
		IMangaService _mangaService;
		ITrackingService _trackingService;
		ILocalMangaService _localMangaService;

		public SourceCollectionViewModel (IViewModelServiceLocator serviceLocator, 
		                                  IMangaService mangaService,
		                                  ITrackingService logService) : base (serviceLocator)
		{
			_mangaService = mangaService;
			_localMangaService = _mangaService.Local;

			// Registers this view model as the service's StatusUpdate target.
			_mangaService.StatusUpdate = this;

			_trackingService = logService;
		}



		#region Properties

		SourceManga _selectedSource;

		public SourceManga SelectedSource {
			get {
				return _selectedSource;
			}
			set {
				_selectedSource = value;
				RaisePropertyChanged (() => SelectedSource);
			}
		}

		string _chaptersUrlOfSelectedSource;

		public string ChaptersUrlOfSelectedSource {
			get {
				return _chaptersUrlOfSelectedSource;
			}
			set {
				_chaptersUrlOfSelectedSource = value;
			}
		}

		string _selectedSourceSiteName;

		public string SelectedSourceSiteName {
			get {
				return _selectedSourceSiteName;
			}
			set {
				_selectedSourceSiteName = value;
			}
		}

		Manga _manga;

		public Manga Manga {
			get {
				return _manga;
			}
			set {
				if (_manga == value)
					return;
				
				_manga = value;
			}
		}

		SourceMangaCollection _sourceMangaCollection;

		public SourceMangaCollection Items {
			get {
				return _sourceMangaCollection;
			}
			set {
				if (_sourceMangaCollection == value)
					return;
				// For a local manga only sources with downloaded chapters are kept. For example,
				// if 3 sources arrive and one has downloaded chapters, Items holds 1. Null or
				// non-local collections are stored as given.
				if (value != null && value.Manga.IsLocal) {
					_sourceMangaCollection = new SourceMangaCollection ();
					_sourceMangaCollection.Manga = value.Manga;
					_sourceMangaCollection.AddRange (value.Where (c => _localMangaService.IsSourceHasDownloadedChapters (c)));
				} else
					_sourceMangaCollection = value;
				
				RaisePropertyChanged (() => Items);
				// Grouping uses the stored collection rather than value, so the grouped view shows
				// the same filtered sources as Items.
				ItemsWithGroups = SourceMangaCollection.CreateAndGroupsByLanguage (_sourceMangaCollection).Clone<GroupedObservableCollection> (true);
			}
		}

		GroupedObservableCollection _itemsWithGroups;

		public GroupedObservableCollection ItemsWithGroups {
			get {
				return _itemsWithGroups;
			}
			set {
				if (_itemsWithGroups == value)
					return;
				_itemsWithGroups = value;
				RaisePropertyChanged (() => ItemsWithGroups);
			}
		}

		#endregion

		#region Data Funcs

		public void Init (ParameterKey key)
		{
			// A direct cast, so a stored object of another type throws. A null result leaves
			// PreferLocal false.
			Manga = (Manga)Services.Parameter.Retrieve (key);

			if (Manga != null && Manga.IsLocal)
				_mangaService.PreferLocal = true;
			else
				_mangaService.PreferLocal = false;
		}

		protected override void OnStart (bool reactivated)
		{
			
			// Reactivation keeps the data already loaded instead of fetching again.
			if (reactivated)
				return;
			
			FetchSources (false);
		}

		public void FetchSources (bool refresh, Action complete = null)
		{
			_mangaService.GetSourceMangaCollection (Manga, refresh, val => {
				Items = val;

				// A null result and an empty result both show the "sources not found" indicator.
				if (Items == null || Items.Count == 0)
					EmptyIndicator = new EmptyIndicator {
						Title = GetText (TelreRex.Core.T.e_msg_sources_not_found_title),
						Subtitle = GetText (TelreRex.Core.T.e_msg_sources_not_found_subtext)
					};
				else
					EmptyIndicator = null;
				
				// complete runs only after Items and EmptyIndicator have been updated.
				if (complete != null)
					complete ();
			});
		}

		#endregion

		#region Commands
		MvxCommand<SourceManga> _selectSourceCommand;

		public IMvxCommand SelectSourceCommand {
			get {
				_selectSourceCommand = _selectSourceCommand ?? new MvxCommand<SourceManga> (val => {
					// The URL and site name are copied before SelectedSource is set and Close is
					// called, so all three are in place when the view closes.
					ChaptersUrlOfSelectedSource = val.UrlChapters;
					SelectedSourceSiteName = val.MangaSite.Name;
					SelectedSource = val;
					Close ();
				});
				
				return _selectSourceCommand;
			}
		}

		MvxCommand<ReportSourceManga> _sendReportCommand;

		public IMvxCommand SendReportCommand {
			get {
				_sendReportCommand = _sendReportCommand ?? new MvxCommand<ReportSourceManga> (val => {
					_trackingService.ReportSourceManga (val.SourceManga, val.Message, null);
				});
				
				return _sendReportCommand;
			}
		}

		MvxCommand _refreshCommand;

		public ICommand RefreshCommand {
			get {
				_refreshCommand = _refreshCommand ?? new MvxCommand (() => {
					// Refreshing stays true until the fetch callback runs.
					Refreshing = true;
					FetchSources(true,() => {
						Refreshing = false;
					});
				});
				
				return _refreshCommand;
			}
		}

		#endregion
	}
}
