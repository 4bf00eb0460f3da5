/*
 * Base for the search screens. It holds the list of recent search entries copied from the user's
 * history and the latest search results, and it sets the empty indicator from those results. The
 * constructor registers the view model as the manga service's StatusUpdate receiver. The first
 * start loads recents, and the commands clear them, open a manga, or open the full search screen.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using System.Collections.Generic;
using System.Windows.Input;

namespace TorraVex.Core.ViewModels
{
	public abstract class SearchViewModel : BaseViewModel
	{
		private IMangaService _mangaService;
		private MvxCommand _clearAllCommand;
		private MvxCommand<Manga> _showMangaCommand;
		private MvxCommand<SearchMangasParams> _showFullSearchCommand;

		public List<SearchRecent> _recent;
		public List<SearchRecent> Recents {
			get {
				return _recent;
			}
			set {
				if (_recent == value) {
					return;
				}
				_recent = value;
				RaisePropertyChanged(() => Recents);
			}
		}

		private MangaCollection _results;
		public MangaCollection Results {
			get {
				return _results;
			}
			set {
				if (_results == value) {
					return;
				}
				_results = value;
				RaisePropertyChanged (() => Results);
			}
		}
			

		public SearchViewModel (IViewModelServiceLocator serviceLocator, IMangaService mangaService) : base(serviceLocator)
		{
			_mangaService = mangaService;
			// Status updates from the manga service go to this view model from construction
			// onward.
			_mangaService.StatusUpdate = this;
		}

		public ICommand ClearAllCommand {
			get {
				return _clearAllCommand = _clearAllCommand ?? new MvxCommand (() => {
					ClearAllRecents ();
				});
			}
		}

		public IMvxCommand ShowMangaCommand {
			get {
				return _showMangaCommand = _showMangaCommand ?? new MvxCommand<Manga> ((manga) => {
					ShowMangaInfo(manga);
                });
			}
		}

		public IMvxCommand ShowFullSearchCommand {
			get {
				return _showFullSearchCommand = _showFullSearchCommand ?? new MvxCommand<SearchMangasParams> ((param) => {
					// The parameters are stored through the parameter service, and what it returns
					// is passed in the navigation request to SearchFullViewModel.
					ShowViewModel<SearchFullViewModel>(Services.Parameter.Store(param));
				});
			}
		}
			
		protected override void OnStart (bool reactivated)
		{
			if (reactivated) {
				return;
			}

			UpdateSearchRecents ();
		}

		#region Recents Search

		public void ClearAllRecents()
		{
			// The bound list is dropped first, then the stored history is cleared.
			Recents = null;
			Services.UserPreference.History.ClearAllSearchRecents ();
		}

		public void UpdateSearchRecents ()
		{
			// With no stored history, Recents is set to null rather than an empty list.
			if (Services.UserPreference.History.SearchRecents == null) {
				Recents = null;
				return;
			}

			// Building a new list copies the history entries. This gives a new reference, so the
			// setter always raises a change, and later edits to the history do not change the
			// bound list.
			Recents = new List<SearchRecent> (Services.UserPreference.History.SearchRecents);
		}

		#endregion

		public void SearchMangas(string keyword, int limit, bool refresh, Action complete)
		{
			_mangaService.SearchMangas (keyword, limit, refresh, (collection) => {
				Results = collection;
				// Unlike the full search, this path also clears the indicator when results arrive.
				// Results are shown in Results, not in Items.
				if (Results == null || Results.Count == 0) {
					EmptyIndicator = new EmptyIndicator {
						Title = GetText ("MANGA_LIST_NO_DATA_TITLE"),
						Subtitle = ""
					};
				} else {
					EmptyIndicator = null;
				}

				if (complete != null) {
					complete ();
				}
			});
		}
	}
}
