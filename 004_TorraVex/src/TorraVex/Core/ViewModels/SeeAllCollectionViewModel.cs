/*
 * Screen listing every manga of one collection, opened from a collection row with
 * SeeAllCollectionParams. Those params carry the title, a close-on-select flag and a
 * RetrieveMangas callback. The view model never queries the service itself. It invokes that
 * callback with its own manga service and turns the result into Items or an empty indicator.
 * RefreshCommand reruns the same callback with refresh set and clears Refreshing when it
 * completes.
 */
using System;
using TorraVex.Core.Services;
using TorraVex.Core.Models;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
    public class SeeAllCollectionParams : MangaCollectionParams
    { 
        public SeeAllCollectionParams() { }

        string _url;

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        string _title;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        bool _shouldCloseWhenSelectItem;

        public bool ShouldCloseWhenSelectItem
        {
            get { return _shouldCloseWhenSelectItem; }
            set { _shouldCloseWhenSelectItem = value; }
        }

        /// <summary>
        /// Receives the service to use, the refresh flag and a callback that gets the list or null.
        /// </summary>
        Action<IMangaService, bool, Action<MangaCollection>> _retrieveMangas;

        public Action<IMangaService, bool, Action<MangaCollection>> RetrieveMangas
        {
            get { return _retrieveMangas; }
            set { _retrieveMangas = value; }
        }
    }

    public class SeeAllCollectionViewModel : MangaCollectionViewModel
    {
        public SeeAllCollectionViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService) 
            : base(serviceLocator, mangaService)
        {
        }

        public string Title
        {
            // Falls back to an empty string so bindings never receive null.
            get { return (_param != null && _param.Title != null) ? _param.Title : ""; }
        }

        SeeAllCollectionParams _param;

        public override void OnInit(MangaCollectionParams param)
        {
            // The as cast leaves _param null for any other params type. FetchCollectionDetail and
            // ShowMangaInfo dereference it, so OnInit must get a SeeAllCollectionParams before the
            // view starts.
            _param = param as SeeAllCollectionParams;
        }

        protected override void OnStart(bool reactivated)
        {
            if (reactivated) { return; }

            FetchCollectionDetail(false, null);
        }

        public void FetchCollectionDetail(bool refresh, Action complete)
        {
            RefreshableExecute(() =>
            { 
                // A null RetrieveMangas is skipped silently, and complete then never runs.
                _param.RetrieveMangas.SafeInvoke(_mangaService, refresh, (mangas) => {
                    // Null and zero-count results both show the empty indicator and leave earlier
                    // Items in place.
                    if (mangas == null || mangas.Count == 0)
                    {
                        this.EmptyIndicator = new EmptyIndicator { Title = GetCommonText(TID.EMPTY_VIEW_GENERAL_TEXT) };
                    }
                    else
                    {
                        this.Items = mangas;
                        this.EmptyIndicator = null;
                    }

                    complete.SafeInvoke();
                });
            });
        }

        public override void ShowMangaInfo(Manga manga)
        {
            if (manga == null) { return; }
            // Closes this screen before navigating on, so the manga info replaces it rather than
            // stacking above it.
            if (_param.ShouldCloseWhenSelectItem)
            {
                Close();
            }
            base.ShowMangaInfo(manga);
        }

        MvxCommand _refreshCommand;

        public IMvxCommand RefreshCommand
        {
            get { return _refreshCommand = _refreshCommand ?? new MvxCommand(() =>
            {
                // Refreshing stays true until the fetch's callback runs.
                this.Refreshing = true;
                FetchCollectionDetail(true, () => 
                {
                    this.Refreshing = false;
                });
            });}
        }
    }
}
