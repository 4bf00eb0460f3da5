/*
 * Fetches announcements for the android platform from the portal, merges them into the user's
 * stored message data, and turns a selected subset into user dialogs sent out in a
 * FetchSystemMsgFinishedMessage. GetMessage requests messages using the stored last timestamp,
 * merges the result on the main thread and calls back with the whole stored set. PublishMessage
 * then runs SelectAnnouncements followed by BuildMessages. A subscription to application state
 * uses bgTime as shared state: when the app is reactivated more than five minutes after it was
 * deactivated, messages are fetched and published again.
 */
using System;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using TorraVex.Core.Portal;
using Cirrious.CrossCore.Core;
using TorraVex.Messenger;
using TorraVex.Core.Models;
using System.Collections.Generic;

namespace TorraVex.Core.Services
{
    public class FetchSystemMsgFinishedMessage : Message
    {
        public FetchSystemMsgFinishedMessage (object sender)
            : base (sender)
        {

        }
        /// <summary>
        /// Left null when PublishMessage is called with shouldDisplay false, so receivers get the
        /// message with no alerts.
        /// </summary>
        public List<MessageToUser> Alerts{ get;set; }
    }
}

namespace AdCallbacks
{
    using TorraVex.Core.Services;
    using TorraVex.Core.Models;
    using TorraVex.Core.Portal;
    using TorraVex.Core.Utilities;
    using System.Linq;
    using System.Collections.Generic;
    using Cirrious.MvvmCross.Plugins.File;
    using TorraVex.Messenger;
    using Cirrious.CrossCore;


    class AnnouncementService : IAnnouncementService
    {
        private IUserPreferenceService userPreferenceService;
        private IPortalClient portalClient;
        private IMvxMainThreadDispatcher mainThreadDispatcher;
        private IMessenger messenger;
        private ILocaleService localeService;
        private IUIService uiService;
        private SubscriptionToken token;
        private const int dupVersion = 2;
        public const string PlatformName = "android";

        /// <summary>
        /// Starts at construction time, so a reactivation within five minutes of creating the
        /// service, with no deactivation before it, does not refetch.
        /// </summary>
        private DateTime bgTime = DateTime.UtcNow;

        public AnnouncementService (IUserPreferenceService userPreferenceService,
                                    IPortalClient portalClient,
                                    IMvxMainThreadDispatcher mainThreadDispatcher,
                                    IMessenger messenger,
                                    ILocaleService localeService,
                                    IUIService uiService)
        {
            this.userPreferenceService = userPreferenceService;
            this.portalClient = portalClient;
            this.mainThreadDispatcher = mainThreadDispatcher;
            this.messenger = messenger;
            this.localeService = localeService;
            this.uiService = uiService;
            // Starts with the null status reporter so GetMessage can call StatusChanged before a
            // real reporter is assigned.
            StatusUpdate = NullStatusUpdate.Instance;
            token = this.messenger.Subscribe<ApplicationStateMessage> (delegate(ApplicationStateMessage obj) {
                if (obj.State == ApplicationState.Reactivated) {
                    // Example: reactivated seven minutes after WillDeactivate gives 7 > 5, so
                    // messages are fetched and displayed; after four minutes nothing happens.
                    if ((DateTime.UtcNow - bgTime).TotalMinutes > 5) {
                        // The fetched collection passed in is ignored; PublishMessage reads the
                        // merged store instead.
                        GetMessage(delegate(AnnouncementCollection col) {
                            PublishMessage(true);
                        });
                    }
                } else if (obj.State == ApplicationState.WillDeactivate) {
                    bgTime = DateTime.UtcNow;
                }
            }, ReferenceType.Weak, null);
        }

        protected AppSettingsData AppSettings {
            get {
                return userPreferenceService.AppSettings;
            }
        }

        protected MessageData MessageStore {
            get {
                return userPreferenceService.MessageData;
            }
        }

        private IStatusUpdate statusUpdate;
        public IStatusUpdate StatusUpdate {
            get {
                return statusUpdate;
            }
            set {
                statusUpdate = value;
            }
        }

        public void GetMessage(Action<AnnouncementCollection> complete)
        {
            AnnouncementCollection col = null;

            string type = PlatformName;
            // Ended is reported in the callback whether or not the fetch failed.
            StatusUpdate.StatusChanged(ProgressStatus.Started, null, 0);
            portalClient.GetMessage(type, MessageStore.LastTimeStamp, LanguageUtil.GetId(AppSettings.Language), delegate(AnnouncementCollection arg1, Exception ex) {
                StatusUpdate.StatusChanged(ProgressStatus.Ended, null, 0);
                if (ex != null) {
                    Console.WriteLine(ex);
                    // On error the complete callback is not invoked, so a caller waiting on it
                    // gets nothing.
                    return;
                }
                col = arg1;
                // The store update and the callback run on the main thread; the callback receives
                // the whole stored collection, not only the newly fetched one.
                this.mainThreadDispatcher.RequestMainThreadAction(delegate {
                    MessageStore.AddMessages(col);
                    MessageStore.Messages.SetLanguage(AppSettings.Language);
                    if (complete != null) {
                        complete(MessageStore.Messages);
                    }
                });
            });
        }

        public void PublishMessage (bool shouldDisplay)
        {
            var msg = new FetchSystemMsgFinishedMessage(this);
            if (shouldDisplay) {
                // Selection decrements AppearTimes on the chosen alerts and updates, so displaying
                // uses up their remaining showings; with shouldDisplay false nothing is used up.
                msg.Alerts = BuildMessages( SelectAnnouncements() );
            }
            messenger.Publish(msg);
        }

        public List<MessageToUser> BuildMessages(IList<Announcement> list) {
            List<MessageToUser> alerts = new List<MessageToUser>();
            // Sorted by descending AnnouncementType value, so the order of the alerts follows the
            // enum's numeric values.
            var sortedList = list.OrderByDescending( c => c.Type );
            foreach (var item in sortedList) {
                var okMsg = new MessageToUser( item.Title, item.Description );
                if (item.Type == AnnouncementType.Update) {
                    okMsg.AddOption( localeService.GetText(LocaleId.MessageToUser_IgnoreForever), () => { return true; } );
                    okMsg.AddOption( localeService.GetText(LocaleId.MessageToUser_Update), () => {
                        uiService.OpenUrl(item.Url); return true;
                    }, MessageToUser.OptionStatus.Positive);
                } else if (item.Type == AnnouncementType.Alert) {
                    // An alert with a URL gets Cancel and Read more buttons; without one it gets a
                    // single OK button.
                    if (!String.IsNullOrEmpty(item.Url)) {
                        okMsg.AddOption( localeService.GetText(LocaleId.MessageToUser_Cancel), () => { return true; } );
                        okMsg.AddOption( localeService.GetText(LocaleId.MessageToUser_ReadMore), () => { 
                            uiService.OpenUrl(item.Url); return true; 
                        }, MessageToUser.OptionStatus.Positive);
                    } else {
                        okMsg.AddOption( localeService.GetText(LocaleId.MessageToUser_OK), () => { return true;}, MessageToUser.OptionStatus.Positive);
                    }
                } else if (item.Type == AnnouncementType.Force) {
                    // Force gets one Update option, and it is the only option in this method that
                    // returns false.
                    okMsg.AddOption( localeService.GetText(LocaleId.MessageToUser_Update), () => { uiService.OpenUrl(item.Url); return false;}, MessageToUser.OptionStatus.Positive);
                }
                // Announcements of any other type are still added, but with no options.
                alerts.Add(okMsg);
            }
            return alerts;
        }

        public List<Announcement> SelectAnnouncements ()
        {
            var retList = new List<Announcement>();
            // Keeps only entries whose Version is at least the running app's VersionCode, newest
            // first.
            var list = from entry in MessageStore.Messages orderby entry.Timestamp descending where entry.Version >= AppInfo.VersionCode select entry;
            // A force announcement wins outright: only the newest one is returned and no
            // AppearTimes are used up.
            var force = list.Where( c => c.Type == AnnouncementType.Force ).FirstOrDefault();
            if (force != null) {
                retList.Add(force);
            } else {
                foreach (var entry in list) {
                    if (entry.Type == AnnouncementType.Alert || entry.Type == AnnouncementType.Update) {
                        // Each selected entry uses up one showing and marks the store as changed.
                        if (entry.AppearTimes > 0) {
                            retList.Add(entry);
                            entry.AppearTimes--;
                            MessageStore.MarkAsChanged();
                        }
                    }
                }
                // Only the first two, the newest, are returned, but entries past the second have
                // already been decremented; for example, three eligible alerts each lose one
                // showing while two are returned.
                if (retList.Count > 2) {
                    retList.RemoveRange(2, retList.Count - 2);
                }
            }
            return retList;
        }


    }
}
