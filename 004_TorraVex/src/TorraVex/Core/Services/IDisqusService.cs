/*
 * Contract for Disqus comment threads. Callers can look up or create a thread by identifier, page
 * through its posts, and create, fetch or remove single posts. Each call reports through a
 * callback that takes a DisqusApiResponse and has no separate exception argument. DisqusThreadType
 * has one member, Manga.
 */
using System;
using TorraVex.Core.Models.Disqus;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.Services
{
    public interface IDisqusService
    {
        bool Debug { get; set; }

        IStatusUpdate StatusUpdate { get; set; }

        void GetThreadDetailsByIdentifier(string threadIdentifer, Action<DisqusApiResponse> complete);

        void CreateThread(string threadIdentifer, string title, string url, Action<DisqusApiResponse> complete);

        /// <summary>
        /// The cursor and limit select which page of the thread's posts comes back.
        /// </summary>
        void GetThreadPosts(string threadId, string cursor, int limit, Action<DisqusApiResponse> complete);

        void CreatePost(string threadId, string message, string authorName, Action<DisqusApiResponse> complete);

        void GetPostDetails(string postId, Action<DisqusApiResponse> complete);

        void RemovePost(string postId, Action<DisqusApiResponse> complete);
    }

    public enum DisqusThreadType
    {
        Manga
    }
}
