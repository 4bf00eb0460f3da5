/*
 * Backs the header of the manga screen, holding the shown manga, its detail and whether the user
 * has it in favourites. Favorited is recomputed from the user preference favourite data each time
 * Manga changes. ToggleFavoriteManga adds the manga to favourites or removes it. When adding
 * fails, it shows a message offering to open the favourites list. Every toggle ends with a toast.
 * The commands are built on first access and cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Services;
using TorraVex.Core.Models;

namespace TorraVex.Core.ViewModels
{
	public class MangaHeaderViewModel : BaseViewModel
	{
		IMangaService mangaService;
		IUserPreferenceService userPreference;
		IUIService uiService;

		public MangaHeaderViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService, IUIService uiService) : 
			base(serviceLocator)
		{
			this.mangaService = mangaService;
			this.userPreference = serviceLocator.UserPreference;
			this.uiService = uiService;
		}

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
				RaisePropertyChanged(() => Manga);

				// A newly assigned manga takes its flag from the stored favourites, not from the
				// previous manga's state.
				Favorited = userPreference.FavoriteData.Contains(manga);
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
			}
		}

		#endregion

		#region UI Status

		bool favorited;

		public bool Favorited {
			get {
				return favorited;
			}
			set {
				if (favorited == value)
					return;
				favorited = value;
				RaisePropertyChanged (() => Favorited);
			}
		}

		#endregion

		#region Methods

		public void ToggleFavoriteManga(Action<bool> complete = null)
		{
			// bc starts as true. Only the add callback changes it, setting it to that callback's
			// success flag.
			bool bc = true;
			if (!favorited)
			{
				userPreference.FavoriteData.Add(Manga, c => 
					{
						if (!c)
						{
							var m = new MessageToUser(GetText("ToggleFavorite_FailTitle"), GetText("ToggleFavorite_FailMessage"));

							m.AddOption(GetButtonText(ButtonOptions.Ok), () => true);

							m.AddOption(GetText("ToggleFavorite_FailViewFavorites"), () =>
								{
									ShowViewModelExt<FavoriteMangaCollectionViewModel>();
									return true;
								}, MessageToUser.OptionStatus.Positive);
							
							MessageToUser = m;
						}
						else
							Favorited = !Favorited;

						bc = c;
					});
			}
			else
			{
				// Removal takes no callback, so the flag flips straight away.
				userPreference.FavoriteData.Remove(Manga);
				Favorited = !Favorited;
			}

			if (complete != null)
				complete(bc);

			// The toast text follows Favorited as it stands at this point in the method.
			if (Favorited)
				uiService.ShowToastNotification(GetText("TN_AddFavorite"), true);
			else
				uiService.ShowToastNotification(GetText("TN_RemoveFavorite"), true);
		}


		IMvxCommand toggleFavorite;

		public IMvxCommand ToggleFavoriteCommand
		{
			// The same command instance is returned on every read, so bindings share one object.
			get { return toggleFavorite = toggleFavorite ?? new MvxCommand(() => ToggleFavoriteManga()); }
		}

		IMvxCommand readNow;

		public IMvxCommand ReadNowCommand
		{
			get { return readNow = readNow ?? new MvxCommand<Manga>(ShowChapterCollectionOrRead); }
		}

		IMvxCommand showChapterCollection;

		public IMvxCommand ShowChapterCollectionCommand
		{
			get { return showChapterCollection = showChapterCollection ?? new MvxCommand<Manga>(ShowChapterCollection); }
		}

		void ShowChapterCollection(Manga manga)
		{
			// The manga goes through Services.Parameter.Store instead of being passed directly as
			// the navigation argument.
			ShowViewModelExt<ChapterCollectionViewModel>(Services.Parameter.Store(manga));
		}
		#endregion
	}
}
