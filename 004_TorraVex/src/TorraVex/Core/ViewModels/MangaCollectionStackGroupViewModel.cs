/*
 * Abstract base for a screen that shows a stack of manga collections, each backed by its own item
 * view model. On first start it triggers a non-refresh fetch. Every fetch goes through
 * RefreshableExecute, and subclasses supply the actual loading in InternalFetchCollections. They
 * are expected to publish their results through CollectionViewModels.
 */
using System;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using Cirrious.MvvmCross.ViewModels;
using System.Collections.Generic;

namespace TorraVex.Core.ViewModels
{
    public abstract class MangaCollectionStackGroupViewModel : BaseViewModel
    {
        protected IMangaService _mangaService;
        protected IUserPreferenceService _userPref;

        public MangaCollectionStackGroupViewModel(IViewModelServiceLocator serviceLocator, IMangaService mangaService)
            : base(serviceLocator)
        {
            _mangaService = mangaService;
            _mangaService.StatusUpdate = this;
            _userPref = serviceLocator.UserPreference;
        }

        List<MangaCollectionStackItemViewModel> _collectionViewModels;

        public List<MangaCollectionStackItemViewModel> CollectionViewModels
        {
            get { return _collectionViewModels; }
            set
            {
                // Only replacing the list raises a change. Adding to the existing list in place
                // bypasses this setter and notifies nothing.
                if (_collectionViewModels == value)
                {
                    return;
                }
                _collectionViewModels = value;
                RaisePropertyChanged(() => CollectionViewModels);
            }
        }

        protected override void OnStart(bool reactivated)
        {
            if (reactivated) { return; }

            FetchCollections(false, null);
        }

        public void FetchCollections(bool refresh, Action complete)
        {
            // Subclass fetch logic always runs inside RefreshableExecute instead of being called
            // directly.
            RefreshableExecute(() => {
                InternalFetchCollections(refresh, complete);
            });
        }

        protected abstract void InternalFetchCollections (bool refresh, Action complete);
    }
}
