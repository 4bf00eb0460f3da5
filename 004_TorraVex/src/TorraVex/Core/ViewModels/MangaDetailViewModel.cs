/*
 * Drives a manga detail screen by holding two Manga objects, the one passed in and a detailed copy
 * fetched from the manga service, and pushing each into the child view models whenever it changes.
 * The child view models are the info, chapters, discussion, related and header panels. On first
 * start it asks the service for details of the current manga and registers that manga with the
 * reading tracker. Setting Manga also sets the service's PreferLocal flag from the manga before
 * any fetch runs.
 */
using System;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
	public class MangaCollectionParams
	{
	}

	public class MangaDetailViewModel : BaseViewModel
	{
		IMangaService mangaService;
		IUserPreferenceService userPreference;

		public MangaDetailViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService) : base(serviceLocator)
		{
			userPreference = serviceLocator.UserPreference;
			this.mangaService = mangaService;
			// Makes this view model the service's StatusUpdate target.
			this.mangaService.StatusUpdate = this;

			// Children come from the IoC container, which supplies their constructor dependencies.
			InfoViewModel = Mvx.IocConstruct<MangaInfoViewModel>();
			// One header for the screen and its info panel, so a favourite toggled in either shows
			// in both.
			HeaderViewModel = InfoViewModel.HeaderViewModel;
			DiscussionViewModel = Mvx.IocConstruct<DiscussionViewModel>();
			ChaptersViewModel = Mvx.IocConstruct<ChapterCollectionViewModel>();
			RelatedViewModel = Mvx.IocConstruct<RelatedViewModel>();
		}

		public MangaHeaderViewModel HeaderViewModel { get; private set; }

		public MangaInfoViewModel InfoViewModel { get; private set; }

		public ChapterCollectionViewModel ChaptersViewModel { get; private set; }

		public DiscussionViewModel DiscussionViewModel { get; private set; }

		public RelatedViewModel RelatedViewModel { get; set; }

		#region Manga model

		Manga manga;

		public Manga Manga
		{
			get
			{
				return manga;
			}
			set
			{
				if (manga == value)
					return;
				
				manga = value;
				// A null manga leaves the previous PreferLocal value in place.
				if (manga != null)
					mangaService.PreferLocal = manga.IsLocal;
				
				RaisePropertyChanged(() => Manga);

				// Chapters receive the basic manga only. Discussion and related panels wait for
				// MangaDetail.
				InfoViewModel.Manga = manga;
				ChaptersViewModel.Manga = manga;
				HeaderViewModel.Manga = manga;
			}
		}


		Manga mangaDetail;

		public Manga MangaDetail
		{
			get
			{
				return mangaDetail;
			}
			set
			{
				if (mangaDetail == value)
					return;
				
				mangaDetail = value;
				RaisePropertyChanged(() => MangaDetail);

				InfoViewModel.MangaDetail = mangaDetail;
				DiscussionViewModel.TargetObject = mangaDetail;
				RelatedViewModel.MangaDetail = mangaDetail;
				HeaderViewModel.MangaDetail = mangaDetail;
			}
		}

		#endregion

		#region Initialization

		protected override void OnStart(bool reactivated)
		{
			// A reactivated screen keeps its existing detail and does not fetch again.
			if (reactivated)
				return;
			
			// This reads manga.Url, so Manga must be set before the screen starts.
			FetchMangaDetail(false);

			if (manga != null)
				Mvx.Resolve<IReadingTrackerService>().SetReadingManga(manga);
		}

		#endregion

		#region Online Requests

		public void FetchMangaDetail(bool refresh, Action complete = null)
		{
			// The callback assigns MangaDetail, which passes the result to every child, and only
			// then runs complete.
			mangaService.GetMangaDetail(manga.Url, refresh, c => 
				{
					MangaDetail = c;
					if (complete != null)
						complete();
				});
		}

		public void ConnectToOnlineManga(Manga offlineManga, Action<Manga> complete = null)
		{
			// An online manga returns here without calling complete.
			if (!offlineManga.IsLocal)
				return;
			
			// This goes to mangaService.Online directly, ignoring PreferLocal. Manga keeps the
			// offline object while MangaDetail gets the online one.
			mangaService.Online.GetMangaDetail(offlineManga.Url, false, c => 
				{
					MangaDetail = c;
					if (complete != null)
						complete(c);
				});
		}

		#endregion
	}
}
