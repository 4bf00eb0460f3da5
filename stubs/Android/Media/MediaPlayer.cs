// Stand-in for Mono.Android's Android.Media.MediaPlayer and its listener interfaces. Nothing here
// plays media: the bindings only name the player and implement its callbacks.
using System;
using Android.Runtime;

namespace Android.Media
{
    [Register("android/media/MediaPlayer", DoNotGenerateAcw = true)]
    public class MediaPlayer : Java.Lang.Object
    {
        protected MediaPlayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("android/media/MediaPlayer$OnCompletionListener", "", "Android.Media.MediaPlayer/IOnCompletionListenerInvoker")]
        public interface IOnCompletionListener : IJavaObject
        {
            void OnCompletion(MediaPlayer mp);
        }

        [Register("android/media/MediaPlayer$OnErrorListener", "", "Android.Media.MediaPlayer/IOnErrorListenerInvoker")]
        public interface IOnErrorListener : IJavaObject
        {
            bool OnError(MediaPlayer mp, [GeneratedEnum] MediaError what, int extra);
        }

        [Register("android/media/MediaPlayer$OnPreparedListener", "", "Android.Media.MediaPlayer/IOnPreparedListenerInvoker")]
        public interface IOnPreparedListener : IJavaObject
        {
            void OnPrepared(MediaPlayer mp);
        }
    }

    /// <summary>
    /// Only two of the platform's error codes are named here, unlike Android's fuller enum.
    /// </summary>
    public enum MediaError
    {
        Unknown = 1,
        ServerDied = 100,
    }
}
