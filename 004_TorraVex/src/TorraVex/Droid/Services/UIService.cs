/*
 * Implements the core UI service on Android by building dialogs, toasts and intents against
 * whatever context the presenter reports at call time. Alert messages are shown one at a time:
 * _currentDialogMessage marks the one on screen, later messages wait in _messageQueue, and
 * choosing an option clears the slot and shows the next queued message. Busy indicators are
 * counted through a set of BusyIndicator tokens, so one dialog stays up until every token has been
 * dismissed. A single progress dialog is reused between ShowProgress calls until DismissProgress
 * releases it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Views;
using TorraVex.Droid.Utilities;
using TorraVex.Droid.Views.Presenter;
using Cirrious.CrossCore;
using Android.Text;  
using Android.Preferences;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace TorraVex.Droid.Services
{
    public class UIService : IUIService
    {
        /// <summary>
        /// Theme resource id passed to each AlertDialog.Builder in this class.
        /// </summary>
        const int DialogThemeResId = 2131362163;
        const int ProgressLayoutResId = Resource.Layout.progress_indicator;

        /// <summary>
        /// Source of CurrentContext; it is set once in the constructor and never replaced.
        /// </summary>
        IBasePresenter _presenter;
        ILocaleService LocalizedText;

        BusyIndicatorDialog _busyIndicator;
        /// <summary>
        /// Outstanding busy tokens. Because this is a set, showing the same token twice counts
        /// once, and a single dismiss of it releases it.
        /// </summary>
        readonly HashSet<BusyIndicator> _busyIndicatorQueue = new HashSet<BusyIndicator>();
        /// <summary>
        /// First-in, first-out list of messages that arrived while an alert was open; it is drained
        /// one message at a time from the option click handlers.
        /// </summary>
        readonly List<MessageToUser> _messageQueue = new List<MessageToUser>(); 

        ProgressDialog _progressBarDialog;

        /// <summary>
        /// Non-null while an alert is on screen; it decides whether a new message is shown or
        /// queued.
        /// </summary>
        MessageToUser _currentDialogMessage;
        /// <summary>
        /// Progress dialog reused across ShowProgress calls; null means the next call creates a new
        /// one.
        /// </summary>
        AlertDialog _currentProgressDialog;

        public UIService(IBasePresenter presenter, ILocaleService localeService)
        {
            _presenter = presenter;
            LocalizedText = localeService; 

        }

        /// <summary>
        /// Read through the presenter on every access, so dialogs and toasts attach to the activity
        /// that is current when called, not when this service was built.
        /// </summary>
        public Context CurrentContext
        {
            get { return _presenter.CurrentContext; }
        }
         
        public void ShowListMessage(MessageToUser message)
        {
            // Only one alert is shown at a time; if one is already up, the message is appended to
            // the queue at the end of this method.
            if (_currentDialogMessage == null)
            {
                _currentDialogMessage = message;
                // Option titles are kept in order, so the tapped row index d.Which maps straight
                // back into message.Options.
                var testItems = new List<string>();
                var builder = new AlertDialog.Builder(CurrentContext, DialogThemeResId)
                    .SetTitle(message.Title); 

                if (message.Options != null)
                {
                    foreach (var option in message.Options)
                    {
                        testItems.Add(option.Title);
                    }
                }

                // The icon is only logged; nothing is set on the dialog for it.
                switch (message.Icon)
                {
                    case MessageIcon.Success:
                        Console.WriteLine("Icon:" + message.Icon);
                        break;
                    case MessageIcon.Failed:
                        Console.WriteLine("Icon:" + message.Icon);
                        break;
                    case MessageIcon.Rating:
                        Console.WriteLine("Icon:" + message.Icon);
                        break;
                    case MessageIcon.None:
                        break;

                }

                // A tap runs that option's handler, frees the slot and shows the next queued
                // message. For example, with two messages queued, the first tap shows the first of
                // them and the second stays queued.
                builder.SetItems(testItems.ToArray(), (c, d) =>
                {
                    Console.WriteLine(d.Which);

                    // When Options is null the list has no rows, so no index can reach this line.
                    if (message.Options[d.Which].Handler != null)
                    {
                        message.Options[d.Which].Handler();
                    }
                    _currentDialogMessage = null;
                    if (_messageQueue.Count > 0)
                    {
                        var nextMessage = _messageQueue[0];
                        _messageQueue.RemoveAt(0);
                        ShowMessage(nextMessage);
                    }

                });

                var dialog = builder.Create();

                // Dismissal by any route frees the slot; the queue itself is advanced only from
                // the click handler above.
                dialog.DismissEvent += (sender, e) =>
                {
                    _currentDialogMessage = null;
                };

                dialog.Show();
            }
            else
            {
                // A queued message is later shown through ShowMessage, whichever method queued it.
                _messageQueue.Add(message);

            }
        }

        /// <summary>
        /// Uses the same show-or-queue rule as ShowListMessage, but each option becomes a dialog
        /// button chosen by its Status. If two options share a status, the later one replaces the
        /// earlier button.
        /// </summary>
        public void ShowMessage(MessageToUser message)
        {

            if (_currentDialogMessage == null)
            {
                _currentDialogMessage = message;
                var builder = new AlertDialog.Builder(CurrentContext, DialogThemeResId)
                                  .SetTitle(message.Title)
                                      .SetMessage(message.Message);  

                if (message.Options != null)
                {
                    foreach (var option in message.Options)
                    {

                        EventHandler<DialogClickEventArgs> handler = null;
                        handler = (c, d) =>
                        {
                            if (option.Handler != null)
                            {
                                option.Handler();
                            }
                            // The slot is cleared before ShowMessage is called; otherwise the next
                            // message would be queued again instead of shown.
                            _currentDialogMessage = null;
                            if (_messageQueue.Count > 0)
                            {
                                var nextMessage = _messageQueue[0];
                                _messageQueue.RemoveAt(0);
                                ShowMessage(nextMessage);
                            }
                        };

                        // An option whose status is none of these three adds no button.
                        switch (option.Status)
                        {
                            case MessageToUser.OptionStatus.Positive:
                                builder.SetPositiveButton(option.Title, handler);
                                break;
                            case MessageToUser.OptionStatus.Negative:
                                builder.SetNegativeButton(option.Title, handler);
                                break;
                            case MessageToUser.OptionStatus.Neutral:
                                builder.SetNeutralButton(option.Title, handler);
                                break;
                        }
                    }

                }

                switch (message.Icon)
                {
                    case MessageIcon.Success:
                        Console.WriteLine("Icon:" + message.Icon);
                        break;
                    case MessageIcon.Failed:
                        Console.WriteLine("Icon:" + message.Icon);
                        break;
                    case MessageIcon.Rating:
                        Console.WriteLine("Icon:" + message.Icon);
                        break;
                    case MessageIcon.None:
                        break;

                }

                var dialog = builder.Create();

                // As in ShowListMessage, dismissal frees the slot but does not pull from the
                // queue.
                dialog.DismissEvent += (sender, e) =>
                {
                    _currentDialogMessage = null;
                };

                dialog.Show();
            }
            else
            {
                _messageQueue.Add(message);

            }
        }
         
        public void ShowBusyIndicator(BusyIndicator busy)
        {
            // The token is recorded before any dialog work, so it counts even when the indicator
            // is already showing.
            _busyIndicatorQueue.Add (busy); 
            if (_busyIndicator == null)
            { 
                _busyIndicator = new BusyIndicatorDialog (CurrentContext);
            } 
            else if (_busyIndicator.Context != CurrentContext)
            {
                // A dialog bound to an older activity is closed and replaced, so the indicator
                // appears in the current one.
                if (_busyIndicator.IsShowing)
                {
                    _busyIndicator.Dismiss ();
                }
                _busyIndicator = new BusyIndicatorDialog (CurrentContext);
            }

            // Repeat calls while the dialog is up only add their token.
            if (!_busyIndicator.IsShowing)
            { 
                _busyIndicator.Show ();

            }
        }

        public void DismissBusyIndicator(BusyIndicator busy)
        {
            // Dismissing with no outstanding tokens does nothing. For example, with tokens A and B
            // shown, dismissing A keeps the dialog and dismissing B closes it.
            if (_busyIndicatorQueue.Count > 0)
            {
                _busyIndicatorQueue.Remove(busy);

                if (_busyIndicatorQueue.Count == 0)
                {
                    if (_busyIndicator != null)
                    {
                        // The dialog object is kept, so a later show in the same context reopens
                        // it.
                        _busyIndicator.Dismiss();

                    }
                }
            }
        }

        public void ShowProgress(ProgressToUser progress)
        {
            // A null request becomes a plain indicator with no title or message.
            if (progress == null)
            {
                progress = new ProgressToUser
                {
                    Type = ProgressToUser.ProgressType.Indicator
                };
            }

            // A builder is made on every call but is used only when no dialog exists; otherwise
            // the existing dialog is updated in place.
            var builder = new AlertDialog.Builder(CurrentContext, DialogThemeResId)
                            .SetView(ProgressLayoutResId);

            if (_currentProgressDialog == null)
            {
                _currentProgressDialog = builder.Create();
            }

            if (progress.Title != null)
            {
                _currentProgressDialog.SetTitle(progress.Title);
            }


            // string.Format turns a null Message into an empty string. With Message "Uploading"
            // and a cancellation source, the text becomes "Uploading", a newline, then "Tap to
            // cancel"; with no message it is just "Tap to cancel".
            string proggressMessage = string.Format("{0}", progress.Message);
            if (progress.CancellationTokenSource != null)
            {
                if (!string.IsNullOrEmpty(proggressMessage))
                {
                    proggressMessage += "\n";
                }
                proggressMessage += "Tap to cancel";
                // A cancelable dialog can be cancelled by the user, for example with back, which
                // raises CancelEvent and cancels the token.
                _currentProgressDialog.SetCancelable(true);
                _currentProgressDialog.CancelEvent += (sender, e) => progress.CancellationTokenSource.Cancel();
               
            }
            else
            { 
                _currentProgressDialog.SetCancelable(false);
            }

            // The message is set only when non-empty, so a reused dialog keeps its previous text
            // when the new text is empty.
            if (!string.IsNullOrEmpty(proggressMessage))
            {
                _currentProgressDialog.SetMessage(proggressMessage);
            }

            _currentProgressDialog.Show(); 
        }   

        /// <summary>
        /// Closing waits one second, so a dialog shown and closed quickly still appears for a
        /// moment. The field is cleared at once, so a second dismiss does nothing and a later show
        /// builds its own dialog.
        /// </summary>
        public void DismissProgress()
        {
            if (_currentProgressDialog != null)
            {
                var dialog = _currentProgressDialog;
                _currentProgressDialog = null;
                var handler = new Handler();
                handler.PostDelayed(() =>
                    {
                        dialog.Dismiss(); 
                    }, 1000);
            }
        }

        public void ShowToastNotification(string message, bool shortDuration = true)
        {
            var s = new SpannableString (message);
            // Centers the toast text by spanning an alignment style over it.
            s.SetSpan (new AlignmentSpanStandard (Android.Text.Layout.Alignment.AlignCenter), 0, message.Length-1, SpanTypes.InclusiveInclusive);
            var toast = Toast.MakeText(CurrentContext, s, shortDuration ? ToastLength.Short : ToastLength.Long);

            var toastView = toast.View;
            // Black background with alpha 200 of 255, so it is semi-transparent.
            toastView.SetBackgroundColor (new Android.Graphics.Color (0,0,0,200));

            toast.Show();
        }


        public void OpenUrl(string url)
        {
            // Links using the app's own scheme go to IAppLinkService; anything else is handed to
            // WebUtils.OpenWebpage with the current activity.
            if (url.StartsWith (AppLinkService.SCHEME+":")) {
                //internal app link
                var appLinks = Mvx.Resolve<IAppLinkService> ();
                appLinks.HandleInternalAppLink (url);
            } else {
                //web link
                WebUtils.OpenWebpage (CurrentContext as Activity,url);
            } 
        }

        public void OpenStoreProduct (long productId)
        {
            var appPackageName = CurrentContext.PackageName; 
            try
            {
                // The market: URI opens this app's own package page in a store app. If no activity
                // handles it, the catch retries with the https store page.
                CurrentContext.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + appPackageName)));
            }
            catch (ActivityNotFoundException anfe)
            {
                Console.WriteLine (anfe);
                CurrentContext.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + appPackageName)));
            }
        }

        /// <summary>
        /// Each hint is shown as a long toast, in order; with a PersistentKey the set is shown only
        /// once per install.
        /// </summary>
        public void ShowHints(UIHints hints)
        {
            if (hints == null || hints.Hints == null)
                return;
            var prefs = PreferenceManager.GetDefaultSharedPreferences(CurrentContext);
            // With a PersistentKey already set to true in default shared preferences, nothing is
            // shown.
            if (!string.IsNullOrEmpty(hints.PersistentKey) && prefs.GetBoolean(hints.PersistentKey, false))
                return;
            for (int i = 0; i < hints.Hints.Length; i++)
            {
                // Current tracks the index of the hint being shown.
                hints.Current = i;
                ShowToastNotification(hints.Hints[i], false);
            }
            if (!string.IsNullOrEmpty(hints.PersistentKey))
                prefs.Edit().PutBoolean(hints.PersistentKey, true).Apply();
        }

        public void StartActivity(Intent intent)
        {
            // Launches from the presenter's current context, the same one that CurrentContext
            // returns.
            _presenter.CurrentContext.StartActivity (intent);
        }
    }
}
