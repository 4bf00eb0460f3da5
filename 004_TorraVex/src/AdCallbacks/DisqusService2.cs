/*
 * Wraps the Disqus REST API for forum threads and posts in callback-style methods. Each public
 * operation builds a request through CreateFormRequest or CreateJsonRequest, adds its own query
 * parameters, and passes it to ExecuteAsynRequest along with the payload type to parse.
 * ExecuteAsynRequest raises Started and Ended on StatusUpdate, sends the request through the
 * shared web client and parses the body into a success or error response. It then posts the
 * caller's callback to the main thread. The base URL is set once in the constructor, so every
 * endpoint path is relative to it.
 */
namespace AdCallbacks
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net.Http;
    using Cirrious.CrossCore.Core;
    using TorraVex.Core.Models;
    using TorraVex.Core.Models.Disqus;
    using TorraVex.Core.Portal;
    using TorraVex.Core.Services;
    using TorraVex.Core.Utilities;
    using PortableRest;
    using Cirrious.CrossCore;
    using Android.Util;
    using Newtonsoft.Json;

    internal class DisqusService2 : IDisqusService
    {
        private IMvxMainThreadDispatcher _mainThreadDispatcher;
        private readonly IAsyncWebClient _webClient;
        private IUserService _userService;
        private IStatusUpdate _statusUpdate;
        private bool debug;

        public DisqusService2(
            IMvxMainThreadDispatcher mainThreadDispatcher,
            IUserService userservice)
        {
            // The web client comes from the Mvx service locator, not from a constructor parameter,
            // so an IAsyncWebClient must be registered before this service is built.
            _webClient = Mvx.Resolve<IAsyncWebClient>();
            _webClient.BaseUrl = AppSettings2.ForumSettings.BaseUrl;

            this._mainThreadDispatcher = mainThreadDispatcher;
            this._userService = userservice;
        }


        /// <summary>
        /// Status updates
        /// </summary>
        public IStatusUpdate StatusUpdate
        {
            get
            {
                return _statusUpdate;
            }
            set
            {
                _statusUpdate = value;
            }
        }

        public bool Debug
        {
            get
            {
                return this.debug;
            }
            set
            {
                this.debug = value;
            }
        }

        /// <summary>
        /// These paths are relative to the BaseUrl set in the constructor. Two of them are looked
        /// up from StringTable when the class is first used.
        /// </summary>
        public static class Endpoints
        {
            public static string ThreadListPath = StringTable.GetString(40877);
            public static string ThreadDetailsPath = "threads/details.json";
            public static string CreateThreadPath = "threads/create.json";
            public static string CloseThreadPath = StringTable.GetString(40969);
            public static string ThreadPostsPath = "threads/listPosts.json";
            public static string CreatePostPath = "posts/create.json";
            public static string PostDetailsPath = "posts/details.json";
            public static string RemovePostPath = "posts/remove.json";
        }

        /// <summary>
        /// Builds a form-encoded request that always carries api_key. When a user is signed in, it
        /// also carries a remote_auth payload from DisqusSSO.GetPayload, which ties the call to
        /// that user. Anonymous calls send the key alone. Reads and CreatePost use this builder.
        /// </summary>
        public RestRequest CreateFormRequest(String path, HttpMethod method)
        {
            var request = new RestRequest(path, method);
            request.ContentType = ContentTypes.FormUrlEncoded;
            request.AddQueryString("api_key", AppSettings2.ForumSettings.ApiKey);

            User360 user = _userService.CurrentUser;
            if (user != null)
            {

                request.AddQueryString(
                    "remote_auth",
                    DisqusSSO.GetPayload(
                        user.Id.ToString(),
                        user.DisplayName,
                        user.Email,
                        user.Picture));
            }

            return request;
        }


        /// <summary>
        /// Builds a JSON request authenticated by api_secret, api_key and access_token from
        /// settings, with no per-user payload. CreateThread, CloseThread and RemovePost use this
        /// builder.
        /// </summary>
        public RestRequest CreateJsonRequest(String path, HttpMethod method)
        {
            var request = new RestRequest(path, method);
            request.ContentType = ContentTypes.Json;

            request.AddQueryString("api_secret", AppSettings2.ForumSettings.SecondaryCredential);
            request.AddQueryString("api_key", AppSettings2.ForumSettings.ApiKey);
            request.AddQueryString("access_token", AppSettings2.ForumSettings.PrimaryCredential);

            return request;
        }

        /// <summary>
        /// TType only chooses how a successful body is parsed. The request itself is not typed.
        /// </summary>
        private void ExecuteAsynRequest<TType>(RestRequest request, Action<DisqusApiResponse> complete) 
            where TType : class
        {

            // Started fires before sending. Ended fires first thing in the response delegate,
            // whether the call failed or not, so the two always pair up once a response arrives.
            if (this.StatusUpdate != null)
            {
                this.StatusUpdate.StatusChanged(ProgressStatus.Started);
            }

            _webClient.Execute(
                request,
                delegate(RestResponse<string> response, Exception error)
                {
                    if (StatusUpdate != null)
                    {
                        StatusUpdate.StatusChanged(ProgressStatus.Ended);
                    }

                    // A transport error skips parsing. The callback gets a DisqusApiResponseError
                    // whose Response is the exception message, and it is still dispatched to the
                    // main thread.
                    if (error != null)
                    {
                        Console.WriteLine(error.Message);

                        if (StatusUpdate != null)
                        {
                            StatusUpdate.HandleError(error);
                        }

                        _mainThreadDispatcher.RequestMainThreadAction(delegate {

                            if (complete != null)
                            {
                                complete(new DisqusApiResponseError { Response = error.Message });
                            }
                        });

                        return;
                    }

                    DisqusApiResponse dispatchResultObject = null;
                    try
                    {
                        // The HTTP status picks the shape. For example, a 200 body is parsed as
                        // DisqusApiResponseWithPayload<TType>, while a 404 body is parsed as
                        // DisqusApiResponseError.
                        if (response.HttpResponseMessage.IsSuccessStatusCode)
                        {
                            dispatchResultObject = JsonConvert.DeserializeObject<DisqusApiResponseWithPayload<TType>>(response.ContentAsString);
                        }
                        else
                        {
                            dispatchResultObject = JsonConvert.DeserializeObject<DisqusApiResponseError>(response.ContentAsString);
                        }
                    }
                    catch (Exception ex)
                    {
                        // If the body does not fit the chosen shape, the exception is only logged
                        // and dispatchResultObject stays null, so callbacks must handle a null
                        // response.
                        Console.WriteLine(ex);
                    }

                    // The callback runs on the main thread, so callers can update the UI directly
                    // from it.
                    bool b = _mainThreadDispatcher.RequestMainThreadAction(delegate {

                        if (complete != null)
                        {
                            complete(dispatchResultObject);
                        }
                    });
                }
            );
        }


        public void GetThreadDetailsByIdentifier(
            string threadIdentifer,
            Action<DisqusApiResponse> complete)
        {

            // An empty or null identifier reports an error and calls complete(null) at once on the
            // caller's thread, without any request or main-thread dispatch.
            if (String.IsNullOrEmpty(threadIdentifer))
            {

                if (StatusUpdate != null)
                {
                    StatusUpdate.HandleError(new Exception(StringTable.GetString(40711)));
                }

                if (complete != null)
                {
                    complete(null);
                }

                return;
            }

            var request = CreateFormRequest(Endpoints.ThreadDetailsPath, HttpMethod.Get);
            request.AddQueryString("forum", AppSettings2.ForumSettings.DefaultForumShortName);
            // thread:ident looks the thread up by the app's own identifier within the default
            // forum, not by its numeric id.
            request.AddQueryString("thread:ident", threadIdentifer);

            ExecuteAsynRequest<DisqusThread>(request, complete);
        }



        public void CreateThread(
            string threadIdentifer,
            string title,
            string url,
            Action<DisqusApiResponse> complete)
        {

            var request = CreateJsonRequest(Endpoints.CreateThreadPath, HttpMethod.Post);
            request.AddQueryString("forum", AppSettings2.ForumSettings.DefaultForumShortName);
            request.AddQueryString("identifier", threadIdentifer);
            request.AddQueryString("title", title);
            request.AddQueryString("url", url);

            ExecuteAsynRequest<DisqusThread>(request, complete);
        }

        public void CloseThread(
            string threadId,
            Action<DisqusApiResponse> complete)
        {

            var request = CreateJsonRequest(Endpoints.CloseThreadPath, HttpMethod.Post);
            request.AddQueryString("thread", threadId);

            // The result is parsed as a list of DisqusEmpty, so callers can only learn success or
            // failure from it.
            ExecuteAsynRequest<List<DisqusEmpty>>(request, complete);
        }

        public void GetThreadPosts(
            string threadId, 
            string cursor, 
            int limit, 
            Action<DisqusApiResponse> complete)
        {
            var request = CreateFormRequest(Endpoints.ThreadPostsPath, HttpMethod.Get);
            request.AddQueryString("thread", threadId);

            // Paging parameters are optional. An empty cursor asks for the first page, and a limit
            // of 0 or less leaves the limit out.
            if (!String.IsNullOrEmpty(cursor))
            {
                request.AddQueryString("cursor", cursor);
            }

            if (limit > 0)
            {
                request.AddQueryString("limit", limit);
            }

            ExecuteAsynRequest<List<DisqusPost>>(request, complete);
        }


        public void CreatePost(string threadId, string message, string authorName,
            Action<DisqusApiResponse> complete)
        {
            var request = CreateFormRequest(Endpoints.CreatePostPath, HttpMethod.Post);
            request.AddQueryString("thread", threadId);
            request.AddQueryString("message", message);

            // author_name is sent only when given. Otherwise the request carries only what
            // CreateFormRequest added.
            if (!String.IsNullOrEmpty(authorName))
            {
                request.AddQueryString("author_name", authorName);
            }

            ExecuteAsynRequest<DisqusPost>(request, complete);
        }


        public void GetPostDetails(string postId, Action<DisqusApiResponse> complete)
        {

            var request = CreateFormRequest(Endpoints.PostDetailsPath, HttpMethod.Get);
            request.AddQueryString("post", postId);

            ExecuteAsynRequest<DisqusPost>(request, complete);
        }

        public void RemovePost(string postId, Action<DisqusApiResponse> complete)
        {
            var request = CreateJsonRequest(Endpoints.RemovePostPath, HttpMethod.Post);
            request.AddQueryString("post", postId);

            // Parsed the same way as CloseThread, so the callback only signals success or error.
            ExecuteAsynRequest<List<DisqusEmpty>>(request, complete);

        }

    }
}
