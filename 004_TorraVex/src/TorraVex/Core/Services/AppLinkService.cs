/*
 * Turns app links into navigation to the manga screen. OpenManga asks the manga service for a
 * manga's details by id. For a non-null result it stores the manga in the parameter service and
 * shows MangaViewModel with the stored key in a bundle. HandleInternalAppLink takes a number from
 * the URL through AppLinkUtils and, when it is not zero, stores that number and shows the same
 * view model. ParseQueryString is a standalone helper that splits a URI's query pairs.
 */
using System;
using System.Collections.Generic;

using Cirrious.MvvmCross.Views;
using Cirrious.MvvmCross.ViewModels;
using System.Text.RegularExpressions;
using TorraVex.Core.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;
using AdCallbacks;

namespace TorraVex.Core.Services
{
	public class AppLinkService : IAppLinkService
	{
		/// <summary>
		/// The scheme of the app's own links (manga360:...), the one the splash screen's intent
		/// filter accepts.
		/// </summary>
		public const string SCHEME = "manga360";

		IMangaService _mangaService;
		IMvxViewDispatcher _viewDispatcher;
		IParameterService _paramService;

		public AppLinkService(IMangaService mangaService, IMvxViewDispatcher viewDispatcher, IParameterService paramService)
		{
			_mangaService = mangaService;
			_viewDispatcher = viewDispatcher;
			_paramService = paramService;
		}

		/// <summary>
		/// Each match is one name=value pair that follows a '?' or '&amp;'. The value runs up to
		/// the next '&amp;'.
		/// </summary>
		static readonly Regex QueryStringRegex = new Regex("[\\?&](.+?)=([^&]+)");
		/// <summary>
		/// "/x?a=1&amp;b=2" gives a→1 and b→2. Values are not URL-decoded, and a repeated name
		/// makes Dictionary.Add throw.
		/// </summary>
		public static IReadOnlyDictionary<string, string> ParseQueryString(Uri uri)
		{
			var match = QueryStringRegex.Match(uri.PathAndQuery);
			var paramaters = new Dictionary<string, string>();
			while (match.Success)
			{
				paramaters.Add(match.Groups[1].Value, match.Groups[2].Value);
				match = match.NextMatch();
			}
			return paramaters;
		}

		public void OpenManga(int mangaId)
		{		
			// The id is appended to a fixed detail URL. The callback gets the fetched manga.
			_mangaService.GetMangaDetail("http://m.mangafox.me/manga/213/" + mangaId, false, (delegate(Manga manga)
			{
				// With no manga there is nothing to show, so no navigation happens.
				if (manga == null)
					return;
				var mangaViewModelReq = new MvxBundle();
				mangaViewModelReq.Write(new KeyHolder<int>(_paramService.Store(manga).Key));									
				_viewDispatcher.ShowViewModel(new MvxViewModelRequest(typeof(MangaViewModel), mangaViewModelReq, null, null));
				return;
			}));
		}

		public void HandleInternalAppLink(string url)
		{
			int manga;
			// A result of zero means no manga number was taken from the URL, and nothing is shown.
			AppLinkUtils.HandleAppLinkUrl(url, out manga);	
			if(manga != 0)			
			{			
				var mangaViewModelReq = new MvxBundle();
				mangaViewModelReq.Write(new KeyHolder<int>(_paramService.Store(manga).Key));			
				_viewDispatcher.ShowViewModel(new MvxViewModelRequest(typeof(MangaViewModel), mangaViewModelReq, null, null));
			}						
		}
	}
}
