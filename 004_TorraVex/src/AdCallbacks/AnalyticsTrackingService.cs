/*
 * Sends app usage records two ways: as JSON posts to the log server through the portal client, and
 * as hits to a Google Analytics tracker built in the constructor. Read and View each post a
 * LogEventItem, with the content language as category and "id:title" as label, and also send an
 * analytics event. FollowupRead and FollowupView first call Read or View. When the manga differs
 * from the one stored in reading preferences, they post a second event linking the previous id to
 * the new one and then store the new manga. Each Post method stamps the current user id before
 * serializing.
 */
using System;
using TorraVex.Core;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using Newtonsoft.Json;
using Android.App;
using Android.Gms.Analytics;
using TorraVex.Core.Portal;
using Android.Content;
using Android.OS;

namespace AdCallbacks
{
	internal class AnalyticsTrackingService: ITrackingService
	{
		public static readonly string LogEventEndpoint = "/report";

		public static readonly string ReportEndpoint = "/reportManga";

		public static readonly string UnhandledExceptionEndpoint = "/reportUnhandledException";

		/// <summary>
		/// Category is "/" plus the id LanguageUtil returns for the content language setting; for
		/// example, an id of 2 gives "/2".
		/// </summary>
		public string ContentLanguageCategory
		{
			get
			{
				return "/" + LanguageUtil.GetId(userPreferenceService.AppSettings.ContentLanguage);
			}
		}

		private ReadingPrefData ReadingPref
		{
			get
			{
				return userPreferenceService.ReadingPref;
			}
		}

		private IPortalClient portalClient;

		private IUserService userService;

		private IUserPreferenceService userPreferenceService;

		/// <summary>
		/// Created once in the constructor; every Track method sends its hit through this one
		/// tracker.
		/// </summary>
		private Tracker tracker;

		public AnalyticsTrackingService (IUserService userService, IUserPreferenceService userPreferenceService, IPortalClient portalClient)
		{
			this.portalClient = portalClient;
			this.userService = userService;
			this.userPreferenceService = userPreferenceService;
		
			// Uses the application-wide context with the configured tracking id, so the tracker
			// does not depend on any activity.
			var analytics = GoogleAnalytics.GetInstance (Application.Context);
			tracker = analytics.NewTracker (AppSettings2.AnalyticsSettings.TrackingId);
		}

		public void PostLogEvent (LogEventItem item)
		{
			// Signed-out users are reported with UserId 0 instead of failing on a null user.
			item.UserId = userService.CurrentUser == null ? 0 : userService.CurrentUser.Id;
			var content = JsonConvert.SerializeObject (item);
			// A null callback means the caller gets no completion notice for plain log events.
			portalClient.SendLog (AppSettings2.ApiConfig.LogUrl + LogEventEndpoint, content, null);
		}

		public void PostReport (ReportItem item, Action complete)
		{
			item.UserId = userService.CurrentUser == null ? 0 : userService.CurrentUser.Id;
			var content = JsonConvert.SerializeObject (item);
			portalClient.SendLog (AppSettings2.ApiConfig.LogUrl + ReportEndpoint, content, complete);
		}

		public void PostUnhandledException (UnhandledExceptionItem item, Action complete)
		{
			item.UserId = userService.CurrentUser == null ? 0 : userService.CurrentUser.Id;
			var content = JsonConvert.SerializeObject (item);
			portalClient.SendLog (AppSettings2.ApiConfig.LogUrl + UnhandledExceptionEndpoint, content, complete);
		}

		public void Read (Manga manga)
		{
			var item = new LogEventItem ();
			item.Action = Enum.GetName (typeof(LogAction), LogAction.Read);
			item.Category = ContentLanguageCategory;
			// For a manga with id 42 titled "Abc", the label is "42:Abc".
			item.Label = string.Format ("{0}:{1}", manga.Id, manga.Title);
			PostLogEvent (item);

			//Google analytics event
			this.TrackEvent (StringTable.GetString (42087), StringTable.GetString (42098), manga.Title, 1);
		}

		public void FollowupRead (Manga manga, SourceManga source)
		{
			// The plain Read event is posted every time; only the second, linking event depends on
			// the stored last-read id.
			this.Read (manga);

			//Check if the same manga is read
			if (ReadingPref.LastReadMangaId != manga.Id) {
				var item = new LogEventItem ();
				item.Action = Enum.GetName (typeof(LogAction), LogAction.FollowupRead);
				item.Category = ContentLanguageCategory;
				item.Label = string.Format ("{0}:{1}", ReadingPref.LastReadMangaId, manga.Id);
				PostLogEvent (item);

				// Storing comes after posting so that the label still holds the previous id;
				// reversing the order would produce "42:42".
				ReadingPref.SetLastReadManga (manga.Id, manga.Title, source.Language);
			}
		}

		public void View (Manga manga)
		{
			var item = new LogEventItem ();
			item.Action = Enum.GetName (typeof(LogAction), LogAction.View);
			item.Category = ContentLanguageCategory;
			item.Label = string.Format ("{0}:{1}", manga.Id, manga.Title);
			PostLogEvent (item);

			//Google analytics event
			this.TrackEvent (StringTable.GetString (42087), StringTable.GetString (2448), manga.Title, 1);
		}

		public void FollowupView (Manga manga)
		{
			this.View (manga);

			//Check if the same manga is viewed
			if (ReadingPref.LastViewedMangaId != manga.Id) {
				var item = new LogEventItem ();
				item.Action = Enum.GetName (typeof(LogAction), LogAction.FollowupView);
				item.Category = ContentLanguageCategory;
				item.Label = string.Format ("{0}:{1}", ReadingPref.LastViewedMangaId, manga.Id);
				PostLogEvent (item);

				ReadingPref.SetLastViewedManga (manga.Id, manga.Title);
			}
		}

		public void ReportSourceManga (SourceManga source, string message, Action complete)
		{
			var item = new ReportItem ();
			// GroupId is the parent manga id and TargetId is the source id, both sent as strings.
			item.Type = 1;
			item.GroupId = source.SourceMangaCollection.Manga.Id.ToString ();
			item.TargetId = source.Id.ToString ();
			item.Message = message;
			PostReport (item, complete);
		}

		public void ReportUnhandledException (Exception ex, Action complete)
		{
			var item = new UnhandledExceptionItem ();
			// Type is the short class name, such as "NullReferenceException"; Desc carries the
			// full ToString text, including the message and stack trace.
			item.Type = ex.GetType ().Name;
			item.Desc = ex.ToString ();
			PostUnhandledException (item, complete);
		}

		public void TrackView (string viewName)
		{
			// The screen name stays set on the tracker, so it also applies to later hits sent
			// through it.
			tracker.SetScreenName (viewName);
			tracker.Send (new HitBuilders.ScreenViewBuilder ().Build ());
		}

		public void TrackEvent (string category, string action, string label, int value)
		{
			tracker.Send (new HitBuilders.EventBuilder ()
				.SetCategory (category)
				.SetAction (action)
				.SetLabel (label)
				.Build ());
		}

		public void TrackException (Exception ex, bool fatal)
		{
			// Sends the full exception text as the description, together with the caller's fatal
			// flag.
			tracker.Send (new HitBuilders.ExceptionBuilder ()
				.SetDescription (ex.ToString ())
				.SetFatal (fatal)
				.Build ());
		}

		public void TrackSocialInteractions (string socialNetworkName, string action, string target)
		{
			tracker.Send (new HitBuilders.SocialBuilder ()
				.SetNetwork (socialNetworkName)
				.SetAction (action)
				.SetTarget (target)
				.Build ());
		}

		public void TrackUserTiming (string category, int value, string name, string label)
		{
			tracker.Send (new HitBuilders.TimingBuilder ()
				.SetCategory (category)
				.SetValue (value)
				.SetVariable (name)
				.SetLabel (label)
				.Build ());
		}
	}
}
