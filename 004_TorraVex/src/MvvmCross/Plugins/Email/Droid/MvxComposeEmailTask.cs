/*
 * Opens the platform email composer through an ActionSend intent, filling the recipient, copy,
 * subject and body extras and marking the content as HTML or plain text.
 */
using Android.Content;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Plugins.Email;

namespace MvvmCross.Plugins.Email.Droid
{
	public class MvxComposeEmailTask
		: MvxAndroidTask
		, IMvxComposeEmailTask
	{
		public void ComposeEmail(string to, string cc = null, string subject = null, string body = null, bool isHtml = false)
		{
			// Android's email address extras take string arrays, so each single address is wrapped
			// in a one-element array, or left null when absent.
			var toArr = to != null ? new[] { to } : null;
			var ccArr = cc != null ? new[] { cc } : null;

			var intent = new Intent(Android.Content.Intent.ActionSend)
				.PutExtra(Android.Content.Intent.ExtraEmail, toArr)
				.PutExtra(Android.Content.Intent.ExtraCc, ccArr)
				.PutExtra(Android.Content.Intent.ExtraSubject, subject)
				.PutExtra(Android.Content.Intent.ExtraText, body)
				.SetType(isHtml ? "text/html" : "text/plain");

			StartActivity(intent);
		}
	}
}
