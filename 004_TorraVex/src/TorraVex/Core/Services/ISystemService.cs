/*
 * App-level hooks: OnAppReady, fetching RemoteConfig with a completion callback, fetching and
 * resetting updated favorites, and deep-link opening once ready.
 */
using System;
using TorraVex.Core.Models;

namespace TorraVex.Core.Services
{
    public interface ISystemService
    {
        RemoteConfig RemoteConfig { get; }

        void OnAppReady();

        void GetRemoteConfig(Action complete);

        void FetchUpdatedFavoriteManga();

        void ResetUpdatedFavoriteManga();

        void OpenDeepLinkingMangaIfReady();
    }
}
