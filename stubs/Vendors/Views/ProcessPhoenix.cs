// Stand-in for Jake Wharton's ProcessPhoenix binding: restarts the app. The process stays (there is
// one process here); the app starts again from the intent in a new, cleared task.
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Jakewharton.Processphoenix
{
    [Register("com/jakewharton/processphoenix/ProcessPhoenix", DoNotGenerateAcw = true)]
    public sealed class ProcessPhoenix : Java.Lang.Object
    {
        public static void TriggerRebirth(Context context, Intent nextIntent)
        {
            nextIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            context.StartActivity(nextIntent);
        }
    }
}
