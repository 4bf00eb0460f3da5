/*
 * Runs a full keyword search and shows up to SEARCH_FULL_LIMIT results. SearchMangasParams carries
 * the keyword in, either through OnInit or through Init. The first start runs the search. The
 * refresh command runs it again and toggles Refreshing around the call. Results come back through
 * a callback from the manga service, which fills Items and the empty indicator.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
	public class SearchMangasParams : MangaCollectionParams {
		public SearchMangasParams () {}

		private string _keyword;
		public string Keyword {
			get {
				return _keyword;
			}
			set {
				_keyword = value;
			}
		}
	}

	public class SearchFullViewModel : MangaCollectionViewModel
	{
		/// <summary>
		/// The result cap sent to the manga service for both the initial load and refresh.
		/// </summary>
		public const int SEARCH_FULL_LIMIT = 100;

		private MvxCommand _refreshCommand;

		private string _keyword;
		public string Keyword {
			get {
				return _keyword;
			}
			set {
				if (_keyword == value) {
					return;
				}
				_keyword = value;
				RaisePropertyChanged (() => Keyword);
			}
		}

		public SearchFullViewModel (IViewModelServiceLocator serviceLocator, IMangaService mangaService) :base(serviceLocator, mangaService)
		{
		}

		public void Init(string keyword)
		{
			// This writes the field directly, so no Keyword change notification is raised.
			_keyword = keyword;
		}

		public override void OnInit (MangaCollectionParams param)
		{
			// Parameters of any other type are ignored and the keyword stays as it was.
			if (!(param is SearchMangasParams)) {
				return;
			}
			Keyword = (param as SearchMangasParams).Keyword;
		}

		protected override void OnStart (bool reactivated)
		{
			if (reactivated) {
				return;
			}
				
			FetchBySearchKeyword (Keyword, SEARCH_FULL_LIMIT, false, null);
		}

		public void FetchBySearchKeyword (string keyword, int limit, bool refresh, Action complete)
		{
			// The old indicator is cleared first. It is set again only if the new results are null
			// or empty, so a successful search leaves none.
			EmptyIndicator = null;
			RefreshableExecute (() => {
				_mangaService.SearchMangas (keyword, limit, refresh, (collection) => {
					Items = collection;
					if (Items == null || Items.Count == 0) {
						EmptyIndicator = new EmptyIndicator {
							Title = GetText ("MANGA_LIST_NO_DATA_TITLE"),
							Subtitle = ""
						};
					}
					if (complete != null) {
						complete();
					}
				});
			});
		}

		public IMvxCommand RefreshCommand {
			get{
				return _refreshCommand = _refreshCommand ?? new MvxCommand(() => {
					Refreshing = true;
					// Refresh passes false for the refresh argument, the same value the initial
					// load uses.
					FetchBySearchKeyword(Keyword, SEARCH_FULL_LIMIT, false, () => {
						Refreshing = false;
					});
				});
			} 
		}
	}
}
