/*
 * Facebook social service: FacebookResult lists the outcomes, and the interface adds sharing of a
 * manga, a chapter page or the app, optionally via Messenger, with each callback receiving a
 * result and two strings.
 */
using System;
using TorraVex.Core.Models;
using TorraVex.Core.ViewModels;

namespace TorraVex.Core.Services.Social
{
    public enum FacebookResult
    {
        Success,
        Error,
        Cancel
    }

    public interface IFacebookService : ISocialService
    {  
        void ShareManga(Manga manga, bool viaMessenger, Action<FacebookResult, string, string> complete);

        void ShareChapterPage(ChapterPage page, bool viaMessenger, Action<FacebookResult, string, string> complete);

        void ShareApp(bool viaMessenger, Action<FacebookResult, string, string> complete);
    }
}
