// Stand-in for the AldeRa video ads Java SDK (com.unity3d.ads.android.AldeRa, the static entry that
// 007_ComUnity3dAdsAndroid binds), hosted by the JNI stand-in (Android.Runtime.JavaHost). init fetches
// a video and reports it to the listener; canShow is true once a video is fetched; setZone chooses
// the zone that show plays; show plays the fetched video: the listener hears show, start, completion
// (the zone, not skipped) and hide, and the next video is fetched. Reports come later, on the main
// thread.
using Android.App;
using Android.Runtime;

namespace JavaLibraries.AldeRa
{
    [JavaClass("com/unity3d/ads/android/AldeRa")]
    static class AldeRa
    {
        static object listener;
        static bool fetched;
        static string zone;

        [JavaMethod("init", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/android/IAldeRaListener;)V")]
        public static void Init(Activity activity, string gameId, object listener)
        {
            AldeRa.listener = listener;
            Fetch();
        }

        [JavaMethod("setTestMode", "(Z)V")]
        public static void SetTestMode(bool testMode)
        {
        }

        [JavaMethod("changeActivity", "(Landroid/app/Activity;)V")]
        public static void ChangeActivity(Activity activity)
        {
        }

        [JavaMethod("canShow", "()Z")]
        public static bool CanShow() => fetched;

        [JavaMethod("setZone", "(Ljava/lang/String;)Z")]
        public static bool SetZone(string zoneId)
        {
            zone = zoneId;
            return !string.IsNullOrEmpty(zoneId);
        }

        [JavaMethod("show", "()Z")]
        public static bool Show()
        {
            if (!fetched)
                return false;
            fetched = false;
            Vendors.MainThread.Post(() =>
            {
                Report("onShow", "()V");
                Report("onVideoStarted", "()V");
                Report("onVideoCompleted", "(Ljava/lang/String;Z)V", zone, false);
                Report("onHide", "()V");
                Fetch();
            });
            return true;
        }

        static void Fetch() => Vendors.MainThread.Post(() =>
        {
            fetched = true;
            Report("onFetchCompleted", "()V");
        });

        static void Report(string name, string signature, params object[] args)
        {
            if (listener != null)
                JavaHost.Invoke(listener, name, signature, args);
        }
    }
}
