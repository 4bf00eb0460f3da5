/*
 * Builds the related-manga section of a manga's detail screen. RelatedViewModel, once MangaDetail
 * is set, creates one same-author item and one also-read item, each given a URL taken from that
 * manga. Each item fetches through the manga service it was built with. The compact fetch wraps
 * the result in a display collection and signals completion, while the full fetch hands the
 * underlying MangaCollection to the caller. Selecting an entry in either item closes the view.
 */
using System;
using System.Collections.Generic;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;

using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using TorraVex.Core.Localization;

namespace TorraVex.Core.ViewModels
{
	public class SameAuthorMangaCollectionViewModel : MangaCollectionStackItemViewModel
	{
		public SameAuthorMangaCollectionViewModel (
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService)
			: base(serviceLocator, mangaService)
		{
		}

		/// <summary>
		/// Wraps the fetched collection with the localizer so the compact view gets localized
		/// display data, then signals completion.
		/// </summary>
		public override void FetchCompactCollectionDetail (bool refresh, Action complete)
		{
			_mangaService.GetMangaCollection (CollectionUrl, refresh, collection => {
				SpecificCollection = new SameAuthorMangaCollection(this.Services.Localizer, collection);
				complete.SafeInvoke();
			});
		}

		/// <summary>
		/// Passes the raw collection to the caller without wrapping it, unlike the compact path.
		/// </summary>
		public override void FetchFullCollectionDetail (IMangaService mangaService, bool refresh, Action<MangaCollection> complete)
		{
			_mangaService.GetMangaCollection (CollectionUrl, refresh, collection => {
				complete.SafeInvoke(collection);
			});
		}

		protected override bool ShouldCloseWhenSelectItem ()
		{
			return true;
		}
	}

	public class AlsoReadMangaCollectionViewModel : MangaCollectionStackItemViewModel
	{
		public AlsoReadMangaCollectionViewModel (
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService)
			: base(serviceLocator, mangaService)
		{
		}

		public override void FetchCompactCollectionDetail (bool refresh, Action complete)
		{
			// Unlike the same-author item, this queries stats for the current content language
			// rather than a plain collection.
			_mangaService.GetMangaStat (CollectionUrl, AppSettings.ContentLanguage, refresh, stats => {
				SpecificCollection = new AlsoReadMangaCollection(this.Services.Localizer, stats);
				complete.SafeInvoke();
			});
		}

		public override void FetchFullCollectionDetail (IMangaService mangaService, bool refresh, Action<MangaCollection> complete)
		{
			_mangaService.GetMangaStat (CollectionUrl, AppSettings.ContentLanguage, refresh, stats => {
				// Only the Recommendations part of the stats result reaches the caller.
				complete.SafeInvoke(stats.Recommendations);
			});
		}

		protected override bool ShouldCloseWhenSelectItem ()
		{
			return true;
		}
	}

	public class RelatedViewModel : MangaCollectionStackGroupViewModel
	{
		private Manga _mangaDetail;
		private MvxCommand _refreshCommand;

		public RelatedViewModel (
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService)
			: base(serviceLocator, mangaService)
		{
		}

		/// <summary>
		/// Assigning the same reference again is a no-op, and setting it raises no change
		/// notification.
		/// </summary>
		public Manga MangaDetail
		{
			get { return _mangaDetail; }

			set 
			{ 
				if (_mangaDetail == value) return;

				_mangaDetail = value;
			}
		}

		protected override void InternalFetchCollections(bool refresh, Action complete)
		{
			// With no manga set, this returns without building items and without invoking
			// complete.
			if (_mangaDetail == null) return;

			var viewModels = new List<MangaCollectionStackItemViewModel> ();

			// Both items take the refresh flag, so a refresh propagates into each item's own
			// fetch.
			var sameAuthorViewModel = Mvx.IocConstruct<SameAuthorMangaCollectionViewModel>();
			sameAuthorViewModel.NeedRefresh = refresh;
			sameAuthorViewModel.CollectionUrl = _mangaDetail.SameAuthorUrl;
			viewModels.Add (sameAuthorViewModel);

			var alsoReadViewModel = Mvx.IocConstruct<AlsoReadMangaCollectionViewModel>();
			alsoReadViewModel.NeedRefresh = refresh;
			alsoReadViewModel.CollectionUrl = _mangaDetail.StatsUrl;
			viewModels.Add (alsoReadViewModel);

			// The list is assigned only after it is filled, so same-author always comes before
			// also-read.
			CollectionViewModels = viewModels;

			complete.SafeInvoke ();
		}

		public IMvxCommand RefreshCommand
		{
			get {
				// Created once and reused on later gets; Refreshing stays true until the fetch's
				// completion callback clears it.
				_refreshCommand = _refreshCommand ?? new MvxCommand (() => {
					Refreshing = true;
					FetchCollections (true, ()=> { Refreshing = false; });
				});

				return _refreshCommand;
			}
		}
	}
}
