/*
 * Builds HTTP requests for a forum web API and sends them through one shared async web client
 * whose base URL comes from forum settings. Each public operation picks a request builder, adds
 * its own arguments, and hands the request plus an expected payload type to PerformApiRequest. The
 * builders differ: the form builder adds an API key and, when a user is signed in, a
 * single-sign-on payload; the JSON builder adds three configured credential values as query
 * strings. PerformApiRequest reports progress, turns the reply body into a payload or error
 * response, and runs the caller's callback through the main-thread dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using Newtonsoft.Json;
using PortableRest;

using TorraVex.Core.Models;
using TorraVex.Core.Models.Disqus;
using TorraVex.Core.Portal;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace AdCallbacks
{
    internal class DisqusService : IDisqusService
    {
        /// <summary>
        /// Web client callbacks are marshalled through this, so complete runs on the main thread;
        /// the early-return path in GetThreadDetailsByIdentifier does not use it and calls complete
        /// on the caller's thread.
        /// </summary>
        IMvxMainThreadDispatcher _dispatcher;
        #region Fields
        private readonly IAsyncWebClient _web;
        private readonly IUserService _userService;
        private IStatusUpdate _statusUpdate;
        private bool _debug;
        #endregion

        #region Constructors

        /// <summary>
        /// The web client is resolved from the Mvx container rather than passed in, and its BaseUrl
        /// is set once here; requests built later carry only an endpoint path from DisqusEndpoints.
        /// </summary>
        public DisqusService(IMvxMainThreadDispatcher dispatcher, IUserService userService)
        {
            _web =  Mvx.Resolve<IAsyncWebClient>();
            _web.BaseUrl = AppSettings2.ForumSettings.BaseUrl;
            _dispatcher = dispatcher;
            _userService = userService;
        }

        #endregion


        /// <summary>
        /// Optional; every use is null-checked, so leaving it unset only silences progress and
        /// error reporting.
        /// </summary>
        public IStatusUpdate StatusUpdate
        {
            get { return _statusUpdate; }
            set { _statusUpdate = value; }
        }

        public bool Debug
        {
            get { return _debug; }
            set { _debug = value; }
        }

        /// <summary>
        /// Each path is fetched from StringTable when the class is first used and becomes the url
        /// of a RestRequest.
        /// </summary>
        public static class DisqusEndpoints
        {
            public static string ThreadListPath = StringTable.GetString(46301);
            public static string CreateThreadPath = StringTable.GetString(46346);
            public static string CloseThreadPath = StringTable.GetString(46377);
            public static string ThreadDetailsPath = StringTable.GetString(46408);
            public static string ListPostsPath = StringTable.GetString(46441);
            public static string CreatePostPath = StringTable.GetString(46478);
            public static string PostDetailsPath = StringTable.GetString(46505);
            public static string RemovePostPath = StringTable.GetString(46534);
        }

        #region Request Utilities

        /// <summary>
        /// For POST the API key and optional user payload go into the URI-encoded form body; for
        /// any other method they go into the query string. The user payload is added only when
        /// CurrentUser is non-null, so anonymous requests carry just the key.
        /// </summary>
        public RestRequest CreateFormRequest(string url, HttpMethod httpMethod)
        {
            RestRequest request = new RestRequest(url, httpMethod);
            request.ContentType = ContentTypes.FormUrlEncoded;

            if (httpMethod == HttpMethod.Post)
            {
                request.AddParameter(StringTable.GetString(40652), AppSettings2.ForumSettings.ApiKey, ParameterEncoding.UriEncoded);
                User360 currentUser = _userService.CurrentUser;
                if (currentUser != null)
                request.AddParameter(StringTable.GetString(40667), DisqusSSO.GetPayload(currentUser.Id.ToString(), currentUser.DisplayName, currentUser.Email, currentUser.Picture, ""), ParameterEncoding.UriEncoded);
            }
            else
            {
                request.AddQueryString(StringTable.GetString(40652), AppSettings2.ForumSettings.ApiKey);
                User360 currentUser = _userService.CurrentUser;
                if (currentUser != null)
                request.AddQueryString(StringTable.GetString(40667), DisqusSSO.GetPayload(currentUser.Id.ToString(), currentUser.DisplayName, currentUser.Email, currentUser.Picture, ""));
            }
            return request;
        }

        /// <summary>
        /// Unlike the form builder, all three values go into the query string whatever the method,
        /// and no signed-in user payload is added.
        /// </summary>
        public RestRequest CreateJsonRequest(string url, System.Net.Http.HttpMethod httpMethod)
        {
            RestRequest request = new RestRequest(url, httpMethod);
            request.ContentType = ContentTypes.Json;

            request.AddQueryString(StringTable.GetString(37341), AppSettings2.ForumSettings.SecondaryCredential);
            request.AddQueryString(StringTable.GetString(40652), AppSettings2.ForumSettings.ApiKey);
            request.AddQueryString(StringTable.GetString(40690), AppSettings2.ForumSettings.PrimaryCredential);

            return request;
        }
        #endregion

        #region Perform API Request Method
        /// <summary>
        /// Started is reported before sending and Ended before any result handling, so progress
        /// always closes even on failure. On a transport error HandleError is told and the
        /// completion callback gets an error response on the main thread.
        /// </summary>
        private void PerformApiRequest<TK>(RestRequest request, Action<DisqusApiResponse> complete) where TK : class
        {
            if (StatusUpdate != null)
                StatusUpdate.StatusChanged(ProgressStatus.Started, null, 0f);

            this._web.Execute<string>(request, (response, error) =>
            {
                if (StatusUpdate != null)
                    StatusUpdate.StatusChanged(ProgressStatus.Ended, null, 0f);

                if (error != null)
                {
                    Console.WriteLine(error.Message);
                    if(StatusUpdate != null)
                        StatusUpdate.HandleError(error);
                    _dispatcher.RequestMainThreadAction(() =>
                    {
                        if (complete != null)
                            complete(new DisqusApiResponseError { Response = error.Message });
                    });
                }
                else
                {
                    // Stays null if deserialization throws; the exception is only logged and
                    // complete still receives null, so callers must handle null as well as error
                    // responses.
                    DisqusApiResponse responseBundle = null;
                    try
                    {
                        // A non-success status parses the body as DisqusApiResponseError; success
                        // parses into DisqusApiResponseWithPayload<TK>, where TK is chosen by the
                        // calling operation, e.g. List<DisqusPost> for GetThreadPosts.
                        if (response.HttpResponseMessage.IsSuccessStatusCode)
                            responseBundle = JsonConvert.DeserializeObject<DisqusApiResponseWithPayload<TK>>(response.ContentAsString);
                        else
                            responseBundle = JsonConvert.DeserializeObject<DisqusApiResponseError>(response.ContentAsString);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                    _dispatcher.RequestMainThreadAction(() =>
                    {
                        if (complete != null)
                            complete(responseBundle);
                    });
                }
            });
        }
        #endregion

        public void GetThreadDetailsByIdentifier(string threadIdentifer, Action<DisqusApiResponse> complete)
        {
            // With a null or empty identifier no request is made and no Started/Ended progress is
            // reported; HandleError and complete(null) run synchronously on the caller's thread.
            if (string.IsNullOrEmpty(threadIdentifer))
            {
                if (StatusUpdate != null)
                    StatusUpdate.HandleError(new Exception(StringTable.GetString(40711)));
                if(complete != null)
                    complete(null);
                return;
            }
            
            // GET, so the API key and any user payload land in the query string alongside the
            // values added below.
            var request = CreateFormRequest(DisqusEndpoints.ThreadDetailsPath, HttpMethod.Get);

            request.AddQueryString(StringTable.GetString(40744), AppSettings2.ForumSettings.DefaultForumShortName);
            request.AddQueryString(StringTable.GetString(40755), StringTable.GetString(46266));

            this.PerformApiRequest<DisqusThread>(request, complete);
        }


        public void CreateThread(string threadIdentifer, string title, string url, Action<DisqusApiResponse> complete)
        {
            // All arguments go into the query string of this JSON POST; no body content is added.
            var request = CreateJsonRequest(DisqusEndpoints.CreateThreadPath, HttpMethod.Post);
            request.AddQueryString(StringTable.GetString(40744), AppSettings2.ForumSettings.DefaultForumShortName);
            request.AddQueryString(StringTable.GetString(40780), threadIdentifer);
            request.AddQueryString(StringTable.GetString(17153), title);
            request.AddQueryString(StringTable.GetString(40801), url);

            this.PerformApiRequest<DisqusThread>(request, complete);

        }

        public void CloseThread(string threadId, Action<DisqusApiResponse> complete)
        {
            var request = CreateJsonRequest(DisqusEndpoints.CloseThreadPath, HttpMethod.Post);
            request.AddQueryString(StringTable.GetString(40808), threadId);

            // The payload type is List<DisqusEmpty>, so a successful reply is read as an
            // empty-item list rather than a thread.
            this.PerformApiRequest<List<DisqusEmpty>>(request, complete);
        }

        public void GetThreadPosts(string threadId, string cursor, int limit, Action<DisqusApiResponse> complete)
        {
            var request = CreateFormRequest(DisqusEndpoints.ListPostsPath, HttpMethod.Get);

            request.AddQueryString(StringTable.GetString(40808), threadId);
            // A null or empty cursor and a limit of zero or less are both omitted; for example
            // ("42", null, 0) sends only the thread id plus the key and any user payload.
            if (!string.IsNullOrEmpty(cursor))
                request.AddQueryString(StringTable.GetString(40821), cursor);
            if (limit > 0)
                request.AddQueryString(StringTable.GetString(40834), limit);

            this.PerformApiRequest<List<DisqusPost>>(request, complete);
        }

        public void CreatePost(string threadId, string message, string authorName, Action<DisqusApiResponse> complete)
        {

            // POST, so thread id and message join the key and user payload in the form body.
            var request = CreateFormRequest(DisqusEndpoints.CreatePostPath, HttpMethod.Post);

            request.AddParameter(StringTable.GetString(40808), threadId, ParameterEncoding.UriEncoded);
            request.AddParameter(StringTable.GetString(39955), message, ParameterEncoding.UriEncoded);

            // Unlike the other values here, authorName goes into the query string, and only when
            // it is non-empty.
            if (!string.IsNullOrEmpty(authorName))
                request.AddQueryString(StringTable.GetString(40845), authorName);


            this.PerformApiRequest<DisqusPost>(request, complete);

        }

        public void GetPostDetails(string postId, Action<DisqusApiResponse> complete)
        {
            // GET, so the post id joins the key and any user payload in the query string.
            var request = CreateFormRequest(DisqusEndpoints.PostDetailsPath, HttpMethod.Get);

            request.AddQueryString(StringTable.GetString(40868), postId);
           
            this.PerformApiRequest<DisqusPost>(request, complete);
        }

        public void RemovePost(string postId, Action<DisqusApiResponse> complete)
        {
            // Uses the JSON builder, so the configured credentials rather than the signed-in user
            // payload accompany the post id.
            var request = CreateJsonRequest(DisqusEndpoints.RemovePostPath, HttpMethod.Post);

            request.AddQueryString(StringTable.GetString(40868), postId);
            
            this.PerformApiRequest<List<DisqusEmpty>>(request, complete);
        }
    }
}
