// Stand-in for the MvvmCross 3.x Share plugin's Android part (Cirrious.MvvmCross.Plugins.Share.Droid):
// sharing a link starts an ACTION_SEND text intent (subject: the title; text: the message and the
// link) from the top activity; the plugin registers it as IMvxShareTask.
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Plugins;

namespace Cirrious.MvvmCross.Plugins.Share.Droid
{
    public class MvxShareTask : MvxAndroidTask, IMvxShareTask
    {
        public void ShareLink(string title, string message, string link)
        {
            var text = string.IsNullOrEmpty(message) ? link : message + " " + link;
            var intent = new Intent(Intent.ActionSend)
                .SetType("text/plain")
                .PutExtra(Intent.ExtraSubject, title ?? string.Empty)
                .PutExtra(Intent.ExtraText, text ?? string.Empty);
            StartActivity(intent);
        }
    }

    public class Plugin : IMvxPlugin
    {
        public void Load()
        {
            Mvx.RegisterSingleton<IMvxShareTask>(new MvxShareTask());
        }
    }
}
