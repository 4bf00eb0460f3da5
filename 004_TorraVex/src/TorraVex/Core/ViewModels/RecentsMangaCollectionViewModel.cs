/*
 * Shows one list of recently viewed or recently read mangas, taken from the user preference
 * service and chosen by CurrentType. FetchRecentMangas reads the stored recent items, turns them
 * into a MangaCollection with a time-ago overlay on each entry, and sets or clears the empty
 * indicator. Loading happens on first start, on a type change, on refresh and after clearing. All
 * of it runs synchronously, so any completion callback runs before the call returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
	public class RecentsMangaCollectionViewModel : MangaCollectionViewModel
	{
		public ILocaleService _localeService;
		private IUserPreferenceService _userPreferenceService;
		private MvxCommand _refreshCommand;
		private MvxCommand _selectRecentViewCommand;
		private MvxCommand _selectRecentReadCommand;
		private MvxCommand _clearAllRecentsCommand;

		private RecentsMangaType _currentType;
		/// <summary>
		/// Changing the type reloads the list at once, before the change notification goes out.
		/// </summary>
		public RecentsMangaType CurrentType {
			get {
				return _currentType;
			}
			set {
				if (_currentType == value) {
					return;
				}
				_currentType = value;
				FetchRecentMangas ();
				RaisePropertyChanged (() => CurrentType);
			}
		}

		public RecentsMangaCollectionViewModel (IViewModelServiceLocator serviceLocator, IMangaService mangaService) :base(serviceLocator, mangaService)
		{
			_userPreferenceService = serviceLocator.UserPreference;
			_mangaService = mangaService;
			_localeService = serviceLocator.Localizer;
		}

		/// <summary>
		/// On reactivation the list loaded earlier is kept, so it is only loaded on the first
		/// start.
		/// </summary>
		protected override void OnStart (bool reactivated)
		{
			if (reactivated) {
				return;
			}
			FetchRecentMangas ();
		}

		/// <summary>
		/// If CurrentType is neither View nor Read, nothing is loaded and complete is never called.
		/// </summary>
		public void FetchRecentMangas (Action complete = null)
		{
			if (_currentType == RecentsMangaType.View) {
				ProcessingRecentMangas (_userPreferenceService.RecentViewData.RecentMangas, complete);
			} else if (_currentType == RecentsMangaType.Read) {
				ProcessingRecentMangas (_userPreferenceService.RecentReadData.RecentMangas, complete);
			}
		}

		/// <summary>
		/// The order of the stored list is kept as it is. Each Manga's overlay shows how long ago
		/// its recent item's Time was, formatted through the locale service.
		/// </summary>
		private void ProcessingRecentMangas (List<RecentItem> listRecent, Action complete)
		{
			var listManga = new List<Manga> ();
			foreach (var recent in listRecent) {
				var currentManga = recent.Manga;
				currentManga.OverlayText = TimeAgo.ToString (_localeService, recent.Time, true);
				listManga.Add (currentManga);
			}
			Items = new MangaCollection (listManga);
			// An empty history shows the no-data title, subtitle and image. A non-empty one
			// removes any indicator left from an earlier load.
			if (Items == null || Items.Count == 0) {
				EmptyIndicator = new EmptyIndicator {
					Title = GetText ("RECENT_MANGAS_NO_DATA_TITLE"),
					Subtitle = GetText ("RECENT_MANGAS_NO_DATA_SUB_TITLE"),
					ImageName = "NO_RECENT"
				};
			} else {
				EmptyIndicator = null;
			}
			if (complete != null) {
				complete ();
			}
		}

		public IMvxCommand RefreshCommand {
			get{
				// Refreshing is set back to false from the completion callback. Because the fetch
				// is synchronous, this happens before the command finishes.
				return _refreshCommand = _refreshCommand ?? new MvxCommand(() => {
					Refreshing = true;
					FetchRecentMangas(()=>{
						Refreshing = false;
					});
				});
			} 
		}

		public ICommand SelectRecentViewCommand {
			get {
				return _selectRecentViewCommand = _selectRecentViewCommand ?? new MvxCommand (() => {
					CurrentType = RecentsMangaType.View;
				});
			}
		}

		public ICommand SelectRecentReadCommand {
			get {
				return _selectRecentReadCommand = _selectRecentReadCommand ?? new MvxCommand (() => {
					CurrentType = RecentsMangaType.Read;
				});
			}
		}

		public ICommand ClearAllRecentsCommand {
			get {
				// Both branches work the same way. After confirmation they empty the stored list,
				// call MarkAsChanged on that data, and rebuild the view from the now-empty list so
				// the empty indicator appears. Nothing changes if the confirmation is not
				// accepted.
				return _clearAllRecentsCommand = _clearAllRecentsCommand ?? new MvxCommand (() => {
					if (CurrentType == RecentsMangaType.View) {
						ShowConfirmMessage (GetText ("RECENT_MANGA_CLEAR_HISTORY"), () => {
							_userPreferenceService.RecentViewData.RecentMangas.Clear();
							_userPreferenceService.RecentViewData.MarkAsChanged();
							ProcessingRecentMangas(_userPreferenceService.RecentViewData.RecentMangas, null);
						});
					} else if (CurrentType == RecentsMangaType.Read) {
						ShowConfirmMessage (GetText ("RECENT_MANGA_CLEAR_HISTORY"), () => {
							_userPreferenceService.RecentReadData.RecentMangas.Clear();
							_userPreferenceService.RecentReadData.MarkAsChanged();
							ProcessingRecentMangas(_userPreferenceService.RecentReadData.RecentMangas, null);
						});
					}
				});
			}
		}
	}
}
