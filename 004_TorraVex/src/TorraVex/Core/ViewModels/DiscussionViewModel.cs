/*
 * Drives a comment thread for a target object, which for now is only a Manga, through a Disqus
 * service. On first start it registers for status updates and calls LoadDisqusData. That method
 * looks the thread up by identifier. If the thread is found, it sets ThreadId and pages posts
 * through GetPosts; otherwise it creates the thread or shows an error indicator. GetPosts keeps a
 * cursor and a loading flag, so pages append in order and overlapping calls are skipped. Each
 * change to Items replaces the list, so bindings are notified.
 */
using System;
using Pelnevel.Threading;
using TorraVex.Core.Services;
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models.Disqus;
using Cirrious.CrossCore;
using TorraVex.Core.Models;
using System.Windows.Input;

namespace TorraVex.Core.ViewModels
{
	public class DiscussionViewModel : BaseViewModel
	{
		object _targetObject;
		List<DisqusPost> _items;
		/// <summary>
		/// Page size passed to GetThreadPosts on each fetch.
		/// </summary>
		public const int NUM_POSTS_PER_PAGE = 10;
		IDisqusService _disqusService;
		bool _isLoadingPosts;

		public DiscussionViewModel (IViewModelServiceLocator serviceLocator, 
		                            IDisqusService disqusService,
		                            ITaskManager taskManager,
		                            IUserPreferenceService userpreferenceService) : base (serviceLocator)
		{
			_disqusService = disqusService;
		}

		public object TargetObject{
			get{ return _targetObject; }
			set{
				if (_targetObject == value)
					return;
				_targetObject = value;
			}
		}

		public List<DisqusPost> Items{
			get{ return _items; } 
			set{ 
				_items = value; 
				RaisePropertyChanged (()=> Items); 
			}
		}

		/// <summary>
		/// Used as the Disqus thread key; for a Manga it is the share URL, and for any other target
		/// it is null, which LoadDisqusData treats as an unavailable thread.
		/// </summary>
		public string ThreadIdentifier{
			get{ 
				if (_targetObject is Manga) {
					var manga = _targetObject as Manga;
					return manga.ShareUrl;
				} else {
					return null;
				}
			}
		}

		/// <summary>
		/// Unlike ThreadIdentifier, this throws for a non-Manga target; LoadDisqusData only reaches
		/// CreateThread when ThreadIdentifier is non-empty, which implies a Manga.
		/// </summary>
		public string ThreadUrl{
			get{ 
				if (_targetObject is Manga) {
					var manga = _targetObject as Manga;
					return manga.ShareUrl;
				} else {
					throw new NotSupportedException ();
				}
			}
		}

		//This is disqus thread id
		string _threadId;

		public string ThreadId{
			get{ return _threadId; }
			private set{ _threadId = value; }
		}

		/// <summary>
		/// Paging position from the last successful GetThreadPosts response; null means the next
		/// fetch starts at the first page.
		/// </summary>
		public Cursor CurrCursor{
			get;
			private set;
		}

		public string ThreadTitle{
			get{ 
				if (_targetObject is Manga) {
					var manga = _targetObject as Manga;
					return manga.Title;
				} else {
					return null;
				}
			}
		}


		public void Init(ParameterKey key){
			TargetObject = this.Services.Parameter.Retrieve (key);
		}
		protected override void OnStart (bool reactivated)
		{
			if (reactivated)
				return;

			// Registers this view model for the service's status updates before the first load.
			_disqusService.StatusUpdate = this;

			if (!reactivated) {
				LoadDisqusData (null);
			}
			
		}

		/// <summary>
		/// Copies the current list, appends the page and assigns the copy back, so the Items setter
		/// raises PropertyChanged; changing the list in place would not notify bindings.
		/// </summary>
		void MergeResultWithExistingItems(IEnumerable<DisqusPost> items){
			var existingItems = _items == null ? new List<DisqusPost> () : new List<DisqusPost> (_items);
			existingItems.AddRange (items);
			Items = existingItems;
		}

		/// <summary>
		/// Same copy-and-replace as the merge, but the new post goes to index 0 so it appears
		/// first.
		/// </summary>
		void AddPost(DisqusPost post){
			var existingItems = _items == null ? new List<DisqusPost> () : new List<DisqusPost> (_items);
			existingItems.Insert (0, post);
			Items = existingItems;
		}

		public void CreateThread(Action<DisqusThread> complete){
			// A thread in the response sets ThreadId for later GetPosts calls; a null or
			// non-thread response leaves ThreadId unchanged and passes null to complete.
			_disqusService.CreateThread (this.ThreadIdentifier, ThreadTitle, ThreadUrl, (response)=>{
				var thread = response != null ? response.GetData () as DisqusThread : null;
				if (thread != null)
					this.ThreadId = thread.Id;
				if (complete != null)
					complete.Invoke (thread);
			});
		}


		public void GetThreadDetail(Action<DisqusThread> complete){
			_disqusService.GetThreadDetailsByIdentifier (ThreadIdentifier, (response)=>{
				var thread = response != null ? response.GetData () as DisqusThread : null;
				// When no thread comes back, ThreadId is cleared, so GetPosts does not query
				// another thread's posts.
				this.ThreadId = thread != null ? thread.Id : null;
				if (complete != null)
					complete.Invoke (thread);
			}

			);
		}
			
		/// <summary>
		/// Pages through the thread ten posts at a time; a call made while a page is loading
		/// runs complete and returns without fetching.
		/// </summary>
		public void GetPosts(bool refresh, Action complete){
			if (_isLoadingPosts) {
				if (complete != null)
					complete.Invoke ();
				return;
			}
			
			if (refresh){
				CurrCursor = null;
			}

			// Fetches only when a thread is known and either no page has loaded or the last cursor
			// has more; otherwise complete runs at once. For example, once a cursor reports
			// HasNext false, no further requests are made.
			if (!string.IsNullOrEmpty (ThreadId) && (CurrCursor == null || CurrCursor.HasNext)){
				var cursor = CurrCursor == null ? null : CurrCursor.Next;
				_isLoadingPosts = true;
				_disqusService.GetThreadPosts (ThreadId, cursor, NUM_POSTS_PER_PAGE, (response)=>{
					if (!response.IsError){
						CurrCursor = response.Cursor;
						var posts = response.GetData () as List<DisqusPost>;
						// On refresh the old posts are cleared just before merging, so the first
						// page replaces them rather than following them.
						if (refresh && Items != null) {
							Items.Clear ();
						}
						MergeResultWithExistingItems (posts);
						if (Items.Count == 0) {
							EmptyIndicator = new EmptyIndicator {
								Title = GetText (Resource.Id.lbl_noCommentTitle),
								Subtitle = GetText (Resource.Id.lbl_noCommentDesc)
							};
						}
					}
					if (complete != null)
						complete.Invoke ();
					// Cleared after complete runs, on error responses too, so a failed page does
					// not block later calls.
					_isLoadingPosts = false;
				});
			} else {
				if (complete != null)
					complete.Invoke ();
			}
		}

		public void CreateAPost(string message, Action<DisqusPost> complete){
			// A signed-out user gets a message, and complete receives null without any request
			// being made.
			if (!this.Services.UserService.IsSignIn){
				var msg = GetText (Resource.Id.lbl_signInToPost);
				var txt = GetText (Resource.Id.lbl_signInToPostBody);
				var ok = GetButtonText (Resource.Id.btn_ok);
				MessageToUser = new MessageToUser (msg, txt, ok, () => true);
				if (complete != null){
					complete.Invoke (null);
				}
				return;
			}

			if (!string.IsNullOrEmpty (message)) {
				EmptyIndicator = null;

				_disqusService.CreatePost (ThreadId, message, null, (response) => {
					if (!response.IsError) {
						var post = response.GetData () as DisqusPost;
						AddPost (post);
						if (complete != null)
							complete.Invoke (post);
					} else {
						if (complete != null) {
							complete.Invoke (null);
						}
					}
				});
			}
		}
			

		public void LoadDisqusData(Action complete){
			// Only a found thread leads to a refreshing fetch of posts.
			GetThreadDetail ((r) => {
				if (r != null) {
					GetPosts (true, complete);
				} else {
					// An empty identifier means the target has no thread key, so an error
					// indicator is shown instead of creating a thread.
					if ( string.IsNullOrEmpty (ThreadIdentifier)) {
						EmptyIndicator = new EmptyIndicator{
							ImageName = "ic_more_thin",
							IsError = true,
							Title = GetText (Resource.Id.lbl_siteUpdateTitle),
							Subtitle = "ERRMSG_THREAD_UNAVAILABLE"
						};
						if (complete != null)
							complete.Invoke ();
					}else {
						// A newly created thread has no posts, so the no-comments indicator is
						// shown without fetching.
						CreateThread ((created)=>{
							if (created != null){
								EmptyIndicator = new EmptyIndicator{
									Title = GetText (Resource.Id.lbl_noCommentTitle),
									Subtitle = GetText (Resource.Id.lbl_noCommentDesc)
								};
							}
							if (complete != null)
								complete.Invoke ();
						});
					}
				}
			});
		}	

		ICommand _refreshCommand;
		public ICommand RefreshCommand{
			get{
				// Created once and cached; Refreshing stays true until LoadDisqusData invokes its
				// completion.
				return _refreshCommand ?? (_refreshCommand = new MvxCommand (()=>{
					Refreshing = true;
					LoadDisqusData(()=> Refreshing = false);
				}));
			}
		}
	}
}
