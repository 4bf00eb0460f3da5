/*
 * UI operations the core layer calls without touching views directly: messages, busy indicators,
 * progress, toasts, URLs, store pages, hints, and starting Android intents, with CurrentContext
 * exposed.
 */
using TorraVex.Core.ViewModels;
using Android.App;
using Android.Content;

namespace TorraVex.Core.Services
{
    public interface IUIService
    {
        void ShowMessage(MessageToUser message);

        void ShowListMessage(MessageToUser message);

        /// <summary>
        /// The same BusyIndicator is passed to both show and dismiss, so callers keep the instance;
        /// DismissProgress takes no argument.
        /// </summary>
        void ShowBusyIndicator(BusyIndicator busy);

        void DismissBusyIndicator(BusyIndicator busy);

        void ShowProgress(ProgressToUser progress);

        void DismissProgress();

        /// <summary>
        /// Omitting shortDuration gives a short toast.
        /// </summary>
        void ShowToastNotification(string message, bool shortDuration = true);

        void OpenUrl(string url);
        
        void OpenStoreProduct (long productId);

        void ShowHints(UIHints hints);

        void StartActivity(Intent intent);

        Context CurrentContext { get; }
    }
}
