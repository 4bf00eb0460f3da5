/*
 * Drives the home screen's stack of manga collections. HomeCollectionListViewModel asks the manga
 * service for a combo list in the content language. It then builds item view models in a fixed
 * order: editor collections, trending collections, then one recent-manga item. Trending items
 * query the service, while the recent item reads the user's recent list from preferences without a
 * service call. HomeViewModel adds a banner and holds back the base start work until remote config
 * has been fetched.
 */
using System;
using System.Collections.Generic;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;

using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Localization;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
	public class TrendingMangaCollectionViewModel : MangaCollectionStackItemViewModel
	{
		public TrendingMangaCollectionViewModel (
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService)
			: base(serviceLocator, mangaService)
		{
		}

		public override void FetchCompactCollectionDetail (bool refresh, Action complete)
		{
			// The compact view requests with 20 where the full fetch below passes 0.
			_mangaService.GetTrendingMangaCollectionDetail (CollectionUrl, 20, refresh, collection => {
				SpecificCollection = new TrendingMangaCollection(collection);
				complete.SafeInvoke();
			});
		}

		public override void FetchFullCollectionDetail (IMangaService mangaService, bool refresh, Action<MangaCollection> complete)
		{
			_mangaService.GetTrendingMangaCollectionDetail (CollectionUrl, 0, refresh, collection => {
				// A null result is forwarded as null rather than dereferenced.
				complete.SafeInvoke(collection == null ? null : collection.Data);
			});
		}
	}

	public class RecentMangaCollectionViewModel : MangaCollectionStackItemViewModel
	{
		public RecentMangaCollectionViewModel (
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService)
			: base(serviceLocator, mangaService)
		{
		}

		protected override string EmptyText
		{
			get { return GetText(LId.eNoRecentManga); }
		}

		public override void FetchCompactCollectionDetail (bool refresh, Action complete)
		{
			// The recent list is built from stored preferences, so refresh is ignored and complete
			// fires synchronously.
			SpecificCollection = new RecentMangaCollection (this.Services.Localizer, _userPrefService.RecentViewData.RecentMangas);

			complete.SafeInvoke ();
		}

		public override void FetchFullCollectionDetail (IMangaService mangaService, bool refresh, Action<MangaCollection> complete)
		{
			var recentCollection = new RecentMangaCollection (this.Services.Localizer, _userPrefService.RecentViewData.RecentMangas);

			// Only the Mangas of the wrapper are handed back.
			complete.SafeInvoke (recentCollection.Mangas);
		}
	}

	public class HomeCollectionListViewModel : MangaCollectionStackGroupViewModel
	{
		private ComboCollectionList _comboCollectionList;

		public HomeCollectionListViewModel (
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService)
			: base(serviceLocator, mangaService)
		{
		}

		protected override void InternalFetchCollections(bool refresh, Action complete)
		{
			var viewModels = new List<MangaCollectionStackItemViewModel> ();

			_mangaService.GetComboCollectionList (AppSettings.ContentLanguage, refresh, comboCollectionList => {

				// When the service returns the exact instance already stored, the existing item
				// view models are kept and only complete fires. A new instance rebuilds the whole
				// list.
				if (!ReferenceEquals (_comboCollectionList, comboCollectionList))
				{
					foreach (var editorCollection in comboCollectionList.EditorCollections)
					{
						var viewModel = Mvx.IocConstruct<EditorMangaCollectionViewModel>();
						viewModel.NeedRefresh = refresh;
						viewModel.CollectionUrl = editorCollection.Url;
						viewModels.Add (viewModel);
					}

					foreach (var trendingCollection in comboCollectionList.TrendingCollections)
					{
						var viewModel = Mvx.IocConstruct<TrendingMangaCollectionViewModel>();
						viewModel.NeedRefresh = refresh;
						viewModel.CollectionUrl = trendingCollection.Url;
						viewModels.Add (viewModel);
					}

					// The recent item gets no CollectionUrl, since its data comes from user
					// preferences.
					var recentViewModel = Mvx.IocConstruct<RecentMangaCollectionViewModel>();
					recentViewModel.NeedRefresh = refresh;
					viewModels.Add (recentViewModel);

					CollectionViewModels = viewModels;

					// Stored last so that the next call returning this same instance skips the
					// rebuild.
					_comboCollectionList = comboCollectionList;
				}

				complete.SafeInvoke ();
			});
		}
	}

	public class HomeViewModel : HomeCollectionListViewModel
	{
		private ISystemService _systemService;
		private MvxCommand _refreshCommand;
		private MvxCommand _showSearchCompactCommand;
		private HomeBannerViewModel _bannerViewModel;

		public HomeViewModel (
			IViewModelServiceLocator serviceLocator,
			IMangaService mangaService,
			ISystemService systemService)
			: base(serviceLocator, mangaService)
		{
			_systemService = systemService;

			// The banner exists from construction, so BannerViewModel is never null for bindings
			// or the refresh command.
			BannerViewModel = Mvx.IocConstruct<HomeBannerViewModel>();
		}

		public HomeBannerViewModel BannerViewModel
		{
			get { return _bannerViewModel; }
			private set { _bannerViewModel = value; }
		}

		protected override void OnStart (bool reactivated)
		{
			// On reactivation neither base.OnStart nor the banner start runs again.
			if (reactivated)
				return;

			// base.OnStart runs inside the config callback, so the start work waits until remote
			// config arrives; the banner starts after it.
			_systemService.GetRemoteConfig (() => {
				base.OnStart (reactivated);
				
				BannerViewModel.StartViewModel();
			});
		}

		public IMvxCommand RefreshCommand
		{
			get {
				_refreshCommand = _refreshCommand ?? new MvxCommand (() => {
					Refreshing = true;
					FetchCollections (true, ()=> { Refreshing = false; });
					// The banner refresh runs alongside the collection fetch, but Refreshing is
					// cleared only by the collection fetch's callback.
					BannerViewModel.FetchBanners (refresh: true, complete: null);
				});

				return _refreshCommand;
			}
		}
		
		public IMvxCommand ShowSearchCompactCommand
		{
			get
			{
				_showSearchCompactCommand = _showSearchCompactCommand ?? new MvxCommand(() =>{
					var taskVoid = ShowViewModel<SearchCompactViewModel>();
				});

				return _showSearchCompactCommand;
			}
		}
	}
}
