/*
 * Decides when to ask the user to rate the app and keeps that state in settings. Application state
 * messages drive it. On Started it records the first-use time once. On Started or Reactivated more
 * than five minutes after the last WillDeactivate it adds a use and calls TryShowPrompt.
 * CanShowPrompt chains checks over the settings-backed properties, and ShowRatePrompt builds a
 * three-option message whose callbacks store the choice and clear the showing flag.
 */
using System;
using System.Collections.Generic;
using Refractored.MvxPlugins.Settings;
using TorraVex.Messenger;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace AdCallbacks
{
    internal class RatePrompter : IRateService
    {
        public const int InitialUseCount = 1;
        public const int InitialLaterCount = 1;
        /// <summary>
        /// With one use added per counted activation, the third counted launch is the first that
        /// can pass HasEnoughUses.
        /// </summary>
        public const int MinimumUseCount = 3;
        public const bool AlwaysPrompt = false;
        #region Keys 

        /// <summary>
        /// These strings are the persisted setting names, so changing one makes previously stored
        /// values unreadable.
        /// </summary>
        public const string UseCountKey = "rateservice.use-count";
        public const string FirstUsedKey = "rateservice.first-used";
        public const string LaterDecisionKey = "rateservice.later-decision";
        public const string RateStatusKey = "rateservice.rate-status";
        public const string LastRatedVersionKey = "rateservice.lastrated-version";

        #endregion

        #region Fields

        IUIService _uiService;
        ISettings _settingService;
        ILocaleService _localeService;
        ITrackingService _trackingService;
        IMessenger _messenger;
        /// <summary>
        /// This second UI service is used only to open the store page after the user picks Rate.
        /// </summary>
        IUIService _urlView;
        SubscriptionToken _appActiveStateToken;
        /// <summary>
        /// This starts at DateTime.MinValue, so the first activation is always more than five
        /// minutes later and counts as a use.
        /// </summary>
        DateTime _lastActiveTime;
        /// <summary>
        /// This flag is kept in memory only. It stops a second prompt while one is on screen, and
        /// each option callback resets it.
        /// </summary>
        bool _isShowing;
        #endregion
        public RatePrompter(IUIService uiService, ISettings settings, ILocaleService localeService, ITrackingService trackingService, IMessenger messenger, IUIService urlView)
        {
            _uiService = uiService;
            _settingService = settings;
            _localeService = localeService;
            _trackingService = trackingService;
            _messenger = messenger;
            _urlView = urlView;
            _appActiveStateToken = _messenger.Subscribe<ApplicationStateMessage>(OnApplicationStateMessage, ReferenceType.Weak, null);
        }

        #region Properties

        public int UseCount
        {
            get
            {
                // An absent entry reads as 0 uses.
                return _settingService.GetValueOrDefault(UseCountKey, 0);
            }
            set
            {
                // Every write is saved at once, so the count survives restarts.
                _settingService.AddOrUpdateValue(UseCountKey, value);
                _settingService.Save();
            }
        }

        public TimeSpan TimeSinceFirstUse
        {
            get
            {
                // The value is stored as a Unix timestamp. 0 means it was never recorded, and that
                // reports a zero span, which fails the one-day check.
                var data = _settingService.GetValueOrDefault(FirstUsedKey, 0L);
                if (data == 0)
                {
                    return TimeSpan.FromDays(0);
                }
                else
                {
                    return DateTime.UtcNow - DateTimeExtensions.FromUnixTimestamp(data);
                }
            }
        }

        public TimeSpan TimeSinceLaterDecision
        {
            get
            {
                var data = _settingService.GetValueOrDefault(LaterDecisionKey, 0L);
                if (data == 0)
                {
                    return TimeSpan.FromDays(0);
                }
                else
                {
                    return DateTime.UtcNow - DateTimeExtensions.FromUnixTimestamp(data);
                }
            }
        }

        public RateStatus Status
        {
            get
            {
                // The status is stored as an int, and an absent entry yields the enum value 0.
                return (RateStatus)_settingService.GetValueOrDefault(RateStatusKey, 0);
            }
            set
            {
                _settingService.AddOrUpdateValue(RateStatusKey, (object)value);
                _settingService.Save();
            }
        }

        public string LastRatedVersion
        {
            get
            {
                // This is null until the user has chosen Rate.
                return _settingService.GetValueOrDefault<string>(LastRatedVersionKey, null);
            }
            set
            {
                _settingService.AddOrUpdateValue(LastRatedVersionKey, value);
                _settingService.Save();
            }
        }
        #endregion

        #region Callback

        public void OnApplicationStateMessage(ApplicationStateMessage args)
        {
            if (args.State == ApplicationState.Started ||
                args.State == ApplicationState.Reactivated)
            {
                if (args.State == ApplicationState.Started)
                {
                    // The timestamp is written only when absent, so later launches don't restart
                    // the first-use clock.
                    if (_settingService.GetValueOrDefault(FirstUsedKey, 0L) == 0L)
                    {
                        _settingService.AddOrUpdateValue(FirstUsedKey, DateTimeExtensions.ToUnixTimestamp(DateTime.UtcNow));
                        _settingService.Save();
                    }
                }

                // For example, deactivating at 10:00 and reactivating at 10:03 gives 3 minutes and
                // no use, while reactivating at 10:06 counts a use and may show the prompt.
                if ((DateTime.UtcNow - _lastActiveTime).TotalMinutes > 5.0)
                {
                    this.UseCount = this.UseCount + 1;
                    TryShowPrompt();
                }
            }
            else if (args.State == ApplicationState.WillDeactivate)
            {
                _lastActiveTime = DateTime.UtcNow;
            }
        }
        #endregion
        public void TryShowPrompt()
        {
            if(CanShowPrompt())
            {
                ShowRatePrompt();
            }
        }

        public bool CanShowPrompt()
        {
            // All checks must pass, in this order: not already showing, waited long enough, at
            // least three uses, no stored rated version, and status not Refused.
            if(!_isShowing)
            {
                if(HasWaitedEnoughTime())
                {
                    if(HasEnoughUses() && HasNoLastRatedVersion())
                    {
                        return IsNotRefused();
                    }
                }
            }
            return false;
        }

        public void ShowRatePrompt()
        {
            var message = new MessageToUser(_localeService.GetText("I_like_your_manga"), _localeService.GetText("Are_you_satisfied_with_TorraVex"));
            message.Icon = MessageIcon.Rating;
            message.AddOption(_localeService.GetText("Rate"), () =>
                {
                    _trackingService.TrackEvent(GoogleAnalyticTracking.EVENT_RATE, GoogleAnalyticTracking.EVENT_RATE_REQUEST, GoogleAnalyticTracking.EVENT_RATE_RESPONSE_YES, 1);
                    
                    // Storing any non-empty version makes HasNoLastRatedVersion false, which
                    // blocks every later prompt.
                    Status = RateStatus.Rated;
                    LastRatedVersion = AppInfo.VersionName;

                    // The store page opens after a 0.5 delay on the shared scheduler rather than
                    // inside the option callback.
                    Scheduler.SharedScheduler.ScheduleAfter(0.5f, () => 
                        {
                            _urlView.OpenStoreProduct(AppSettings2.AppInfo2.AppID);
                        }
                    );
                    _isShowing = false;

                    return true;
                },
                MessageToUser.OptionStatus.Positive
            );
            message.AddOption(_localeService.GetText("No_thanks"), () =>
                {
                    _trackingService.TrackEvent(GoogleAnalyticTracking.EVENT_RATE, GoogleAnalyticTracking.EVENT_RATE_REQUEST, GoogleAnalyticTracking.EVENT_RATE_RESPONSE_NO, 1);
                    // Refused makes IsNotRefused false from now on, so the prompt is never shown
                    // again.
                    Status = RateStatus.Refused;
                    _isShowing = false;
                    return true;
                },
                MessageToUser.OptionStatus.Negative
            );
            message.AddOption(_localeService.GetText("Later"), () =>
                {
                    _trackingService.TrackEvent(GoogleAnalyticTracking.EVENT_RATE, GoogleAnalyticTracking.EVENT_RATE_REQUEST, GoogleAnalyticTracking.EVENT_RATE_RESPONSE_LATER, 1);
                    Status = RateStatus.Later;
                    // Stamping the Later time restarts the one-day wait, because
                    // HasWaitedEnoughTime then measures from this moment.
                    _settingService.AddOrUpdateValue(LaterDecisionKey, DateTimeExtensions.ToUnixTimestamp(DateTime.UtcNow));
                    _settingService.Save();
                    _isShowing = false;
                    return true;
                },
                MessageToUser.OptionStatus.Neutral
            );

            // The flag is set before the message is shown, so a TryShowPrompt during display is
            // rejected.
            _isShowing = true;
            _uiService.ShowMessage(message);
        }

        public bool HasWaitedEnoughTime()
        {
            var status = this.Status;
            // After a Later choice the wait is measured from that choice, and otherwise from first
            // use. For example, a first use 30 hours ago gives 1.25 days, which passes.
            if (status == RateStatus.Later)
            {
                var period = this.TimeSinceLaterDecision;
                return period.TotalDays >= 1;
            }
            else
            {
                var period = this.TimeSinceFirstUse;
                return period.TotalDays >= 1;
            }
        }

        public bool HasEnoughUses()
        {
            return this.UseCount >= MinimumUseCount;
        }

        public bool HasNoLastRatedVersion()
        {
            var lastVersion = this.LastRatedVersion;
            // An empty string is treated the same as a version that was never stored.
            if (string.IsNullOrEmpty(lastVersion))
            {
                return true;
            }
            return false;
        }

        public bool IsNotRefused()
        {
            var status = this.Status;
            if (status == RateStatus.Refused)
            {
                return false;
            }
            return true;
        }
    }
}
