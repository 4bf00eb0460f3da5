/*
 * Runs the download manager's download coroutine to completion on an IntentService worker and then
 * stops the service.
 */
namespace TorraVex.Droid.Services
{
	using Android.App;
	using Android.Content;
	using Cirrious.CrossCore;
	using TorraVex.Core.Services;

    [Service]
    public class DownloadService : IntentService
    {
        private IDownloadManagerService downloadManagerService;

        public DownloadService()
            : base(typeof(DownloadService).Name)
        {
            // Resolving in the constructor means the Mvx IoC container must already hold an
            // IDownloadManagerService when Android creates the service.
            downloadManagerService = Mvx.Resolve<IDownloadManagerService>();
        }

        protected override void OnHandleIntent(Intent intent)
        {
            var enumerator = downloadManagerService.DownloadCoroutine();

	        // Each step runs synchronously on the IntentService worker thread, and yielded values
	        // are ignored.
	        while (enumerator.MoveNext()) { }

            StopSelf();
        }
    }
}
