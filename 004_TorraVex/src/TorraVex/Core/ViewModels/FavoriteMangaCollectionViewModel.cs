/*
 * Builds the favorites screen from the favorite ids stored in user preferences, loading the
 * matching mangas through the local manga service. FetchFavoritedMangas either starts an
 * asynchronous fetch whose callback sorts and publishes the results, or publishes an empty
 * collection with an empty-state indicator right away. Unfavoriting removes the manga from
 * preferences and from Items, then fetches again so the list and empty state match the stored
 * favorites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
    public class FavoriteMangaCollectionViewModel : MangaCollectionViewModel
    {
        private const string FavoriteMangasCollection = "favorite-mangas-collection";
        private readonly IUserPreferenceService _preference;
        private readonly ILocalMangaService _local;

        public FavoriteMangaCollectionViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService)
            : base(serviceLocator, mangaService)
        {
            _preference = serviceLocator.UserPreference;
            _local = mangaService.Local;
        }

        /// <summary>
        /// Ignores the navigation parameters; the list comes from FetchFavoritedMangas instead.
        /// </summary>
        public override void OnInit(MangaCollectionParams param)
        {
        }

        public void FetchFavoritedMangas(bool refresh, Action complete)
        {
            // Clears any previous empty state so it only shows again if this fetch finds nothing.
            EmptyIndicator = null;
            var mangas = _preference.FavoriteData.Mangas;
            // The set drops duplicate ids, so a favorite stored twice is requested once.
            var mangaIds = new HashSet<int>(mangas.Select(i => i));
            if (mangaIds.Count > 0)
            {
                // The continuation runs when the local fetch calls back, so complete fires after
                // Items is updated, not when this method returns.
                _local.FetchMangas(mangaIds, refresh, results =>
                {
                    OnMangasFetchField(results);
                    if (complete != null)
                    {
                        complete();
                    }
                });
            }
            else
            {
                Items = new MangaCollection();
                var emptyIndicator = new EmptyIndicator();
                emptyIndicator.Title = GetText("FavoritesEmptyIndicator");
                emptyIndicator.Subtitle = GetText("FavoritesEmptyIndicatorDescription");
                emptyIndicator.ImageName = "empty-favorite.png";
                EmptyIndicator = emptyIndicator;
                if (complete != null)
                {
                    complete();
                }
            }
        }

        private void OnMangasFetchField(MangaCollection result)
        {
            // Only the first 1000 entries stay unlocked: with 1005 results, indices 1000 to 1004
            // (five mangas) are locked.
            for (var index = 0; index < result.Count; index++)
            {
                result[index].IsLocked = index >= 1000;
            }
            if (result != null)
            {
                UpdateSorting(result);
            }

            // The same instance has been sorted in place, so the change is raised explicitly for
            // bound views to re-read it.
            if (Items == result)
            {
                RaisePropertyChanged(() => Items);
            }
            else
            {
                Items = result;
            }

            if (Items == null || Items.Count == 0)
            {
                var emptyIndicator = new EmptyIndicator();
                emptyIndicator.Title = GetText("FavoritesEmptyIndicator");
                emptyIndicator.Subtitle = GetText("FavoritesEmptyIndicatorDescription");
                emptyIndicator.ImageName = "empty-favorite.png";
                EmptyIndicator = emptyIndicator;
            }
        }

        public void UnfavoriteManga(Manga manga)
        {
            _preference.FavoriteData.Remove(manga);

            bool isRemoved = Items.Remove(manga);
            // Refetching without refresh rebuilds Items and shows the empty state once the last
            // favorite is gone.
            FetchFavoritedMangas(false, null);
        }

        public void UpdateSorting(MangaCollection collection)
        {
            var comparer = new NaturalComparer();
            // Natural ordering puts "Vol 2" before "Vol 10".
            collection.Sort((a, b) => comparer.Compare(a.Title, b.Title));
        }

        private MvxCommand<Manga> _unfavoriteMangaCommand;

        public ICommand UnfavoriteMangaCommand
        {
            // Created on first access and reused afterwards.
            get { return _unfavoriteMangaCommand = _unfavoriteMangaCommand ?? new MvxCommand<Manga>(UnfavoriteManga); }
        }
    }
}
