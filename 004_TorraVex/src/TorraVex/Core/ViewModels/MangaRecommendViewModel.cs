/*
 * Lists manga recommended for one title, taken from that title's stats. MangaDetail must be set
 * before the view model starts; OnStart then fetches the stats once and shows an empty indicator
 * when no recommendations come back.
 */
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using System;

namespace TorraVex.Core.ViewModels
{
    public class MangaRecommendViewModel : MangaCollectionViewModel
    {
        public MangaRecommendViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService)
            : base(serviceLocator, mangaService)
        {

        }
        Manga _mangaDetail;
        public Manga MangaDetail
        {
            get { return _mangaDetail; }
            set
            {
                // Compares references only, and no property change is raised.
                if ((object)_mangaDetail == (object)value)
                    return;

                _mangaDetail = value;
            }
        }

        protected override void OnStart(bool reactivated)
        {
            if (reactivated)
                return;
            
            FetchMangaStats(NeedRefresh, null);
        }

        public void FetchMangaStats(bool refresh, Action complete)
        {
            // With no manga set nothing is requested and complete is not invoked.
            if (_mangaDetail != null)
            {
                // Clears any earlier indicator while the request runs.
                EmptyIndicator = null;
                _mangaService.GetMangaStat(_mangaDetail.StatsUrl, AppSettings.ContentLanguage, refresh, (result) =>
                {                   
                    if (result != null)    
                        Items = result.Recommendations;
                    else
                        Items = null;                           


                    // A missing result and an empty list both show the same message.
                    if (Items == null || Items.Count == 0)
                    {
                        EmptyIndicator = new EmptyIndicator
                        {
                            Title = GetText("can_not_get_recommended_title"),
                            Subtitle = GetText("can_not_get_recommended_subtitle"),
                        };
                    }

                    if (complete != null)
                        complete();
                });
            }
        }
    }
}
