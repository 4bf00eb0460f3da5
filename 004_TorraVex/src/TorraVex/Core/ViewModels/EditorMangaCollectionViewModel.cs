/*
 * View model for one editor-picked manga collection, filled through the manga service's
 * editor-collection call. The compact fetch stores a wrapped collection, which the base class
 * trims for display. The full fetch hands the raw manga list to the caller's callback.
 */
using System;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
    public class EditorMangaCollectionViewModel : MangaCollectionStackItemViewModel
    {
        public EditorMangaCollectionViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService)
            : base(serviceLocator, mangaService)
        {
        }
            
        public override void FetchCompactCollectionDetail(bool refresh, Action complete)
        {
            // Requests at most COMPACT_SIZE items. The base SpecificCollection setter then derives
            // Mangas, Title and the empty indicator from the result.
            _mangaService.GetEditorCollectionDetail (CollectionUrl, COMPACT_SIZE, refresh, (c) => {
                this.SpecificCollection = new EditorMangaCollection (c);
                // complete is null when called from OnStart, so SafeInvoke is needed.
                complete.SafeInvoke ();
            });
        }

        public override void FetchFullCollectionDetail(IMangaService mangaService, bool refresh, Action<MangaCollection> complete)
        {
            // Passes 0 where the compact fetch passes COMPACT_SIZE. A null service result reaches
            // the callback as null.
            _mangaService.GetEditorCollectionDetail(CollectionUrl, 0, refresh, (c) => {
                complete.SafeInvoke(c == null ? null : c.Mangas);
            });
        }

    }
}
