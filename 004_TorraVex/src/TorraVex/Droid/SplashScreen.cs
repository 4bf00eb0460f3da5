/*
 * A launcher splash activity that also accepts view intents with the manga360 scheme, reads a
 * manga id from the launch URI and hands it to the app's services, plus a trace sink that drops
 * all MvvmCross trace output.
 */
using System;
using AdCallbacks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Droid.Views;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using Xamarin;

namespace TorraVex.Droid
{
	[Activity(
		Label = "Manga 360",
		Theme = "@style/Theme.Splash",				
		MainLauncher = true,
		LaunchMode = LaunchMode.SingleTask,
		NoHistory = true,
		ScreenOrientation = ScreenOrientation.Portrait)]

	[IntentFilter 
	(new [] { Android.Content.Intent.ActionView, Android.Content.Intent.ActionMain }, 
	Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
	DataScheme = "manga360"
	)]

	public class SplashScreen : MvxSplashScreenActivity
	{

		public const string MANGA_ID = "__mangaId";

		public SplashScreen ()
			: base (Resource.Layout.SplashScreen)
		{
		}

		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);
			Insights.Initialize("527f853db7b43299a7262fde9ec3de422dd07234", this);
		
			Android.Net.Uri data = this.Intent.Data;

			if(data != null)
			{
				int mangaId;

				// The id comes back through the out parameter, and only a positive id is acted on,
				// so 0 or a negative value leaves startup unchanged. The id is stored on
				// AppLifecycleService before the open attempt, so it stays set even when resolving
				// or opening throws and the exception is swallowed.
				AppLinkUtils.HandleAppLinkUrl (data.ToString (), out mangaId);					
				if (mangaId > 0) {
						
					AppLifecycleService.AppStartWithMangaId = mangaId;

					try {
						var sysService = Mvx.Resolve<ISystemService> ();
						sysService.OpenDeepLinkingMangaIfReady ();
					} catch {
					}
				}
			}
		}	
	}

	/// <summary>
	/// Every overload is empty, so all MvvmCross trace output is dropped, and the Func overload
	/// never invokes its message delegate.
	/// </summary>
	public class DebugTrace : IMvxTrace
	{
		public DebugTrace ()
		{

		}

		public void Trace (Cirrious.CrossCore.Platform.MvxTraceLevel level, string tag, System.Func<string> message)
		{
		
		}

		public void Trace (Cirrious.CrossCore.Platform.MvxTraceLevel level, string tag, string message)
		{
		
		}

		public void Trace (Cirrious.CrossCore.Platform.MvxTraceLevel level, string tag, string message, params object[] args)
		{
		
		}
	}
}
