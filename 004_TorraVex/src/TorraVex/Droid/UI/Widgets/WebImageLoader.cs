/*
 * Loads a web image into either a regular ImageView or a subsampling scale view, showing empty,
 * progress and error indicators while it works. Setting ImageUrl clears the view and queues the
 * URL in static state shared by every loader. DownloadNext then runs queued fetches up to a
 * concurrency cap. Each fetch builds a cache query that reads from local storage or downloads,
 * reports status and progress, and applies the result on the main thread only if the URL is still
 * current. The query's completion or late cancel releases the URL's in-flight slot and starts the
 * next queued fetch.
 */
namespace TorraVex.Droid.UI.Widgets
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.Widget;
    using Android.Content;
    using System.IO;
    using Android.Animation;
    using Android.Support.V4.Graphics.Drawable;
    using Android.Views;
    using Android.Views.Animations;
    using Cirrious.CrossCore;
    using Cirrious.CrossCore.Core;
    using TorraVex.Droid.Network;
    using TorraVex.Core.Utilities;
    using Pelnevel.Caching;
    using Pelnevel.Objects;
    using Pelnevel.Persistence;
    using Pelnevel.Transformations;
    using Pelnevel.Threading;
    using Com.Davemorrissey.Labs.Subscaleview;

    /// <summary>
    /// Extends Java.Lang.Object so it can hold a Java Runnable as the end action of fade
    /// animations.
    /// </summary>
    public class WebImageLoader : Java.Lang.Object
    {
        public enum SimultaneouslyRequest
        {
            Normal = 0,
            Low = 1,
            VeryLow = 2,
            None = 3
        }

        private static readonly int DefaultSimultaneouslyRequest = 4;

        private static SimultaneouslyRequest _simultaneouslyRequestHint;

        private Java.Lang.Runnable endAction;

        /// <summary>
        /// Any change to the hint resets the concurrency cap to DefaultSimultaneouslyRequest (4);
        /// the hint value itself is only stored and returned.
        /// </summary>
        public static SimultaneouslyRequest SimultaneouslyRequestHint
        {
            get { return _simultaneouslyRequestHint; }

            set
            {
                if (_simultaneouslyRequestHint == value) return;
                _simultaneouslyRequestHint = value;
                _simultaneouslyRequest = DefaultSimultaneouslyRequest;
            }
        }

        /// <summary>
        /// Cap on how many URLs may be in currentRequestKanji (in flight) at once, checked by
        /// DownloadNext before and after starting each URL.
        /// </summary>
        private static int _simultaneouslyRequest = DefaultSimultaneouslyRequest;

        /// <summary>
        /// Pausing only stops DownloadNext from starting new work and leaves fetches already
        /// running alone; unpausing calls DownloadNext at once so queued URLs start without waiting
        /// for another request.
        /// </summary>
        public static bool AllDownloadsPaused
        {
            get { return _allDownloadsPaused; }

            set
            {
                if (_allDownloadsPaused == value) return;
                _allDownloadsPaused = value;
                if (!_allDownloadsPaused) DownloadNext();
            }
        }

        static bool _allDownloadsPaused = false;

        public readonly float TRANSITION_DURATION = 0.2f;

        private static readonly Lazy<IMvxMainThreadDispatcher> mvxMainThreadDispatcher =
            new Lazy<IMvxMainThreadDispatcher>(() => Mvx.Resolve<IMvxMainThreadDispatcher>());

        private string currentUrl;
        private object currentImage;
        private static ICache imageCache;
        private static IDownloadStorage imageStorage;

        /// <summary>
        /// Static queue state shared by all loaders: pendingRequests orders the waiting URLs,
        /// pendingRequestsActions holds the fetch actions queued per URL, and currentRequestKanji
        /// holds URLs whose actions have been started and whose slot is not yet released.
        /// </summary>
        private static AccessLog<string> pendingRequests;
        private static Dictionary<string, List<Action>> pendingRequestsActions;
        private static HashSet<string> currentRequestKanji;

        private EventHandler loaded;

        public Exception _error;

        static WebImageLoader()
        {
            imageCache = Mvx.Resolve<ICache>();
            imageStorage = Mvx.Resolve<IDownloadStorage>();
            pendingRequests = new AccessLog<string>();
            pendingRequestsActions = new Dictionary<string, List<Action>>();
            currentRequestKanji = new HashSet<string>();
        }

        /// <summary>
        /// Defaults to fading in only when the image was not yet on disk; the end action is built
        /// once and reused by every fade, so the indicators are hidden after the image becomes
        /// fully opaque.
        /// </summary>
        public WebImageLoader(ViewGroup baseView, ImageView imageView, View emptyView, View errorView)
        {
            BaseView = baseView;
            ImageView = imageView;
            EmptyIndicatorView = emptyView;
            ErrorIndicatorView = errorView;
            TransitionDuration = 1.0f; /*seconds*/
            TransitionType = WebImageTrasitionType.WhenNotInDisk;
            endAction = new Java.Lang.Runnable(()=>
            {
                HideEmptyIndicatorView();
            });
        }

        /// <summary>
        /// Leaves the image, indicator and error views null; callers set them later through the
        /// properties.
        /// </summary>
        public WebImageLoader(ViewGroup baseView) : this(baseView, null, null, null) { }

        /// <summary>
        /// Queues a fetch for lastUrl and tries to start queued work. A URL already in flight is
        /// fetched again at once with no completion callback. Only the first action queued for a
        /// URL releases its slot through RemoveFinishRequest, so a URL requested twice before it
        /// starts holds one slot that is freed by one completion.
        /// </summary>
        private void SettingFetchImage(string lastUrl)
        {
            if (string.IsNullOrEmpty(lastUrl)) return;
            pendingRequests.Access(lastUrl);
            List<Action> requestActions;
            if (!pendingRequestsActions.TryGetValue(lastUrl, out requestActions))
            {
                requestActions = new List<Action>();
                pendingRequestsActions.Add(lastUrl, requestActions);
            }
            if (currentRequestKanji.Contains(lastUrl)) FetchImageWithCache(lastUrl, null);
            if (requestActions.Count == 0)
            {
                requestActions.Add(() => { FetchImageWithCache(lastUrl, () => RemoveFinishRequest(lastUrl)); });
            }else requestActions.Add(() => { FetchImageWithCache(lastUrl, null); });
            DownloadNext();
        }

        /// <summary>
        /// Called only through the completion delegate, which the query callbacks post to the main
        /// thread; the Contains check means a second call for the same URL does not trigger another
        /// DownloadNext.
        /// </summary>
        private static void RemoveFinishRequest(string lastUrl)
        {
            if (currentRequestKanji.Contains(lastUrl))
            {
                currentRequestKanji.Remove(lastUrl);
                DownloadNext();
            }
        }

        /// <summary>
        /// Starts queued URLs while under the cap and returns how many were started. Example with a
        /// cap of 4, three URLs in flight and keys a, b, c queued with actions: a is started, the
        /// in-flight count reaches 4, the loop breaks and b and c stay queued. A key with no
        /// actions is still removed from the access log.
        /// </summary>
        private static int DownloadNext()
        {
            if (_allDownloadsPaused) return 0;
            if (currentRequestKanji.Count >= _simultaneouslyRequest) return 0;

            int downloadCount = 0;

            // Copied to an array because the loop removes entries from pendingRequests while
            // walking it.
            var keys = pendingRequests.AccessOrder.ToArray();

            foreach (var k in keys)
            {
                pendingRequests.Remove(k);

                List<Action> actions;

                if (pendingRequestsActions.TryGetValue(k, out actions))
                {
                    // The entry is removed before its actions run, so a fetch queued for the same
                    // URL during those actions starts a new list.
                    pendingRequestsActions.Remove(k);
                    currentRequestKanji.Add(k);
                    foreach (var action in actions)
                    {
                        action();
                    }
                    actions.Clear();
                    downloadCount++;
                    if (currentRequestKanji.Count >= _simultaneouslyRequest) break;
                }
            }
            return downloadCount;
        }

        /// <summary>
        /// In-flight URLs are left in currentRequestKanji, so they keep using slots until their
        /// completion or late cancel releases them.
        /// </summary>
        public static void ClearAllPendingRequests()
        {
            pendingRequests.Clear();
            pendingRequestsActions.Clear();
        }

        /// <summary>
        /// Calls HideEmptyIndicatorView first so the error view is hidden while the empty and
        /// progress views are shown.
        /// </summary>
        public void ShowEmptyIndicatorView()
        {
            if (EmptyIndicatorView == null && ProgressIndicator == null) return;
            HideEmptyIndicatorView();
            if (EmptyIndicatorView != null) EmptyIndicatorView.Visibility = ViewStates.Visible;
            if (ProgressIndicator != null) ProgressIndicator.Visibility = ViewStates.Visible;
        }

        public void HideEmptyIndicatorView()
        {
            if (EmptyIndicatorView != null) EmptyIndicatorView.Visibility = ViewStates.Gone;
            if (ErrorIndicatorView != null) ErrorIndicatorView.Visibility = ViewStates.Gone;
            if (ProgressIndicator != null) ProgressIndicator.Visibility = ViewStates.Gone;
        }

        public string ImageUrl
        {
            get { return currentUrl; }
            // Assigning the same URL again does nothing unless Error is set, so a URL that failed
            // can be retried by assigning it again.
            set
            {
                if (currentUrl == value && Error == null)
                {
                    // Re-shows the empty state when both the URL and the image are still null.
                    if (currentUrl == null && currentImage == null)
                        ShowEmptyIndicatorView();
                    return;
                }
                currentUrl = value;
                ShowEmptyIndicatorView();
                if (ProgressIndicator != null) ProgressIndicator.Progress = 0;
                if (ImageView != null) ImageView.SetImageDrawable(null);
                if (SubsamplingImageView != null) SubsamplingImageView.Recycle();
                currentImage = null;
                // A null or empty URL leaves the view cleared and clears any error instead of
                // queueing a fetch.
                if (string.IsNullOrEmpty(currentUrl))
                {
                    Error = null;
                    return;
                }
                SettingFetchImage(currentUrl);
            }
        }

        /// <summary>
        /// Builds and runs one cache query for lastUrl; complete, when given, releases the URL's
        /// in-flight slot and is invoked from both the late-cancel and completion paths.
        /// </summary>
        protected virtual void FetchImageWithCache(string lastUrl, Action complete)
        {
            bool haveAnimation = false;
            string key = lastUrl;
            // The size limit becomes part of the cache key, so for example "a.png" with a limit of
            // 512 is cached as "a.png|MaxSize=512", apart from the unlimited entry.
            if (MaxValueOfImageMinDimension != 0)
                key += "|MaxSize=" + MaxValueOfImageMinDimension;
            // Reports Started when the image is not loaded and Pending when it is loaded but not
            // downloading; haveAnimation is set here and read later by the completion callbacks.
            var query = imageCache.Query<Pelnevel.Objects.Image>().WithKey(key).WithState((loaded, downloading) =>
            {
                if (!loaded || !downloading)
                {
                    if (!loaded)
                    {
                        if (StatusUpdate != null)
                            StatusUpdate.StatusChanged(ProgressStatus.Started, null, 0);
                    }
                    else
                    {
                        if (StatusUpdate != null)
                            StatusUpdate.StatusChanged(ProgressStatus.Pending, null, 0);
                    }
                }

                if (loaded || downloading)
                {
                    if (ProgressIndicator != null)
                        ProgressIndicator.Progress = 100;
                }

                if ((!loaded && TransitionType == WebImageTrasitionType.WhenNotInDisk) ||
                    (!downloading && TransitionType == WebImageTrasitionType.WhenNotInMem) ||
                    (TransitionType == WebImageTrasitionType.Always))
                {
                    haveAnimation = true;
                }
            }).WithLateCancel(()=>
            {
                // Cancels the query when this loader has moved to another URL, still posting
                // complete so the in-flight slot is released and queued URLs can start.
                if (lastUrl != currentUrl)
                {
                    mvxMainThreadDispatcher.Value.RequestMainThreadAction(() =>
                    {
                        if (complete != null) complete();
                    });
                    return true;
                }else return false;
            }).WithExpiration(DateTime.UtcNow.AddDays(30))
            .WithPriority(TaskPriority.High);
            // ImageView takes precedence: when both views are set, only ImageView receives the
            // result.
            if (ImageView != null)
            {
                query.WithComplete((image, error) =>
                {
                    mvxMainThreadDispatcher.Value.RequestMainThreadAction(() =>
                    {
                        // complete runs before the staleness check so a stale result still frees
                        // its slot; the result is then dropped if the URL has changed.
                        if (complete != null) complete();
                        if (lastUrl != currentUrl) return;
                        if (error != null)
                        {
                            Error = error;
                            ImageView.SetImageDrawable(null);
                            currentImage = null;
                            if (StatusUpdate != null)
                                StatusUpdate.HandleError(error);
                        }
                        else
                        {
                            if (ProgressIndicator != null)
                                ProgressIndicator.Progress = 100;
                            if (StatusUpdate != null)
                                StatusUpdate.StatusChanged(ProgressStatus.Ended, null, 1);
                            // Skipping an unchanged image avoids setting the drawable again and
                            // raising Loaded twice.
                            if (currentImage != image)
                            {
                                currentImage = image;
                                ImageNativeWidth = image.Bitmap.Width;
                                ImageNativeHeight = image.Bitmap.Height;
                                ImageView.SetImageDrawable(image);
                                if (haveAnimation)
                                {
                                    // Fades from transparent to opaque over 200 ms; the end action
                                    // hides the indicators once the fade finishes.
                                    ImageView.Alpha = 0f;

                                    var animation = ImageView.Animate().Alpha(1f)
                                        .SetDuration(200).WithEndAction(endAction);
                                }
                                else
                                {
                                    HideEmptyIndicatorView();
                                }
                                if (loaded != null) loaded(this, null);
                            }
                        }
                    });
                });
            }
            else if (SubsamplingImageView != null)
            {
                // The subsampling view loads raw bytes, so the query only stores the data and
                // returns the bytes instead of a decoded image.
                query.ShouldStoreOnly().WithCompleteStoring((bytes, error) =>
                {
                    mvxMainThreadDispatcher.Value.RequestMainThreadAction(() =>
                    {
                        if (complete != null) complete();
                        if (lastUrl != currentUrl) return;
                        if (error != null)
                        {
                            Error = error;
                            SubsamplingImageView.Recycle();
                            currentImage = null;
                            if (StatusUpdate != null)
                                StatusUpdate.HandleError(error);
                        }
                        else
                        {
                            if (ProgressIndicator != null)
                                ProgressIndicator.Progress = 100;
                            if (StatusUpdate != null)
                                StatusUpdate.StatusChanged(ProgressStatus.Ended, null, 1);
                            if (currentImage != bytes)
                            {
                                currentImage = bytes;
                                BitmapFactory.Options opts = new BitmapFactory.Options();
                                // InJustDecodeBounds decodes only the header, filling OutWidth and
                                // OutHeight without allocating pixel memory.
                                opts.InJustDecodeBounds = true;
                                try
                                {
                                    var bitmap = BitmapFactory.DecodeStream(new MemoryStream(bytes), null, opts);
                                    ImageNativeWidth = opts.OutWidth;
                                    ImageNativeHeight = opts.OutHeight;
                                }
                                catch (System.Exception e)
                                {}
                                SubsamplingImageView.SetImage(ImageSource.RawData(bytes));
                                if (haveAnimation)
                                {
                                    SubsamplingImageView.Alpha = 0f;

                                    var animation = SubsamplingImageView.Animate().Alpha(1f)
                                        .SetDuration(200).WithEndAction(endAction);
                                }
                                else
                                {
                                    HideEmptyIndicatorView();
                                }
                                if (loaded != null) loaded(this, null);
                            }
                        }
                    });
                });
            }

            // The storage lookup uses the plain URL, not the size-suffixed cache key; a stored
            // copy is read locally and shows full progress at once.
            if (imageStorage.Contain(lastUrl))
            {
                if (ProgressIndicator != null) ProgressIndicator.Progress = 100;
                query.WithAsyncRetrieve(new ImageLocalAsyncDownload(lastUrl, imageStorage));
            }
            else if (ProgressIndicator != null)
            {
                query.WithAsyncRetrieve(new ImageAsyncDownload(lastUrl, (downloaded, total) =>
                {
                    // Example: 512 of 2048 bytes gives 25; a total of 0 shows 0 instead of
                    // dividing by zero.
                    ProgressIndicator.Progress =
                        total == 0 ? 0 : (int) ((float) downloaded/total*100f);
                }, null));
            }
            else
            {
                query.WithAsyncRetrieve(new ImageAsyncDownload(lastUrl, null, null));
            }

            if (DownSampleSize != null)
            {
                query.WithOptions(new ImageOptions().WithDownSampleSize(DownSampleSize.Item1,
                    DownSampleSize.Item2));
            }
            // Transformations are added to the query in array order; a null or empty array adds
            // none.
            if (Transformations != null)
            {
                if (Transformations.Length > 0)
                {
                    foreach (var transformation in Transformations)
                    {
                        query.WithTransformation(transformation);
                    }
                }
            }
            // Execute starts the query; results arrive only through the callbacks registered
            // above.
            var item = query.Execute();
        }

        public ViewGroup BaseView { get; set; }

        public ImageView ImageView { get; set; }

        public SubsamplingScaleImageView SubsamplingImageView { get; set; }

        public View EmptyIndicatorView { get; set; }

        public View ErrorIndicatorView { get; set; }

        public ProgressBar ProgressIndicator { get; set; }

        public Exception Error
        {
            get { return _error; }
            // A new error hides every indicator, the error view included, and then shows the error
            // view; clearing the error only hides the error view. The equality check skips
            // redundant visibility changes.
            set
            {
                if (_error == value) return;
                _error = value;
                if (_error != null) HideEmptyIndicatorView();
                if (ErrorIndicatorView != null)
                    ErrorIndicatorView.Visibility = (_error != null ? ViewStates.Visible : ViewStates.Gone);
            }
        }

        public IStatusUpdate StatusUpdate { get; set; }

        public event EventHandler Loaded
        {
            add { loaded += value; }
            remove { loaded -= value; }
        }

        public float TransitionDuration { get; set; }

        public WebImageTrasitionType TransitionType { get; set; }

        public Tuple<int, int> DownSampleSize { get; set; }

        public ITransformation<Pelnevel.Objects.Image>[] Transformations { get; set; }

        public int MaxValueOfImageMinDimension { get; set; }

        public int ImageNativeWidth { get; private set; }

        public int ImageNativeHeight { get; private set; }

        /// <summary>
        /// Re-queues the current URL without resetting the view; a null or empty URL is ignored by
        /// SettingFetchImage.
        /// </summary>
        public void Refresh()
        {
            SettingFetchImage(currentUrl);
        }
    }
}
