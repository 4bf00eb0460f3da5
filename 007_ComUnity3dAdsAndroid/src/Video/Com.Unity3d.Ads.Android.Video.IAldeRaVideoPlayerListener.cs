using Android.Runtime;
using Android.Media;

namespace Com.Unity3d.Ads.Android.Video {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.video']/interface[@name='IAldeRaVideoPlayerListener']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/video/IAldeRaVideoPlayerListener", "", "Com.Unity3d.Ads.Android.Video.IAldeRaVideoPlayerListenerInvoker")]
	public interface IAldeRaVideoPlayerListener : MediaPlayer.IOnCompletionListener, IJavaObject {

		
		/// <summary>
		/// The nested Java type AldeRaWebData$AldeRaVideoPosition maps to the nested C# type
		/// AldeRaWebData.AldeRaVideoPosition; both names must stay in step.
		/// </summary>
		[global::Android.Runtime.Register ("onEventPositionReached", "(Lcom/unity3d/ads/android/webapp/AldeRaWebData$AldeRaVideoPosition;)V", "GetOnEventPositionReached_Lcom_unity3d_ads_android_webapp_AldeRaWebData_AldeRaVideoPosition_Handler:Com.Unity3d.Ads.Android.Video.IAldeRaVideoPlayerListenerInvoker, AldeRa")]
		void OnEventPositionReached (Com.Unity3d.Ads.Android.Webapp.AldeRaWebData.AldeRaVideoPosition p0);

	
		/// <summary>
		/// Implementers also inherit OnCompletion from MediaPlayer.IOnCompletionListener, so
		/// playback completion arrives through that method rather than one declared here.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoPlaybackError", "()V", "GetOnVideoPlaybackErrorHandler:Com.Unity3d.Ads.Android.Video.IAldeRaVideoPlayerListenerInvoker, AldeRa")]
		void OnVideoPlaybackError ();

	
		[global::Android.Runtime.Register ("onVideoPlaybackStarted", "()V", "GetOnVideoPlaybackStartedHandler:Com.Unity3d.Ads.Android.Video.IAldeRaVideoPlayerListenerInvoker, AldeRa")]
		void OnVideoPlaybackStarted ();

		
		/// <summary>
		/// Each handler string pairs a Java method with a getter on
		/// IAldeRaVideoPlayerListenerInvoker; renaming the getter without updating this string
		/// leaves the callback unbound.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoSkip", "()V", "GetOnVideoSkipHandler:Com.Unity3d.Ads.Android.Video.IAldeRaVideoPlayerListenerInvoker, AldeRa")]
		void OnVideoSkip ();

	}
}
