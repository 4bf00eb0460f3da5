/*
 * Opens a URL by parsing it into an Android URI and starting a view intent from the given
 * activity, letting the system choose the app.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Cirrious.CrossCore;
using TorraVex.Droid;

namespace TorraVex.Droid.Utilities
{
    public static class WebUtils
	{
        public static void OpenWebpage(Activity activity, string url)
		{
            var uri = Android.Net.Uri.Parse(url);
            var intent = new Intent(Intent.ActionView, uri);
            activity.StartActivity(intent);
		}
	}
}
