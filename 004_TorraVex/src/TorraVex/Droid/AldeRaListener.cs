/*
 * Receives ad SDK callbacks for an AldeRaRewardedVideo and forwards the fetch-completed and
 * video-completed events to that object's delegates. The remaining events only write a line to the
 * console. The listener reads the delegates at callback time, so delegates assigned after
 * construction are still used.
 */
namespace TorraVex.Droid
{
	using AdCallbacks;
	using Android.App;
	using Com.Unity3d.Ads.Android;
	using TorraVex.Core.Services;
	using System;

    /// <summary>
    /// Forwards AldeRa fetch and video completion to the delegates of AldeRaRewardedVideo.
    /// Other events are only logged.
    /// </summary>
    public class AldeRaListener : Java.Lang.Object, IAldeRaListener
    {
        /// <summary>
        /// The owning ad object, held so its current delegates can be read on every callback.
        /// </summary>
        private AldeRaRewardedVideo Item;

        public AldeRaListener(AldeRaRewardedVideo item)
        {
            Item = item;
        }

        /// <summary>
        /// The null check allows the owner to leave DidFetchVideo unset.
        /// </summary>
        public void OnFetchCompleted()
        {
            if (Item.DidFetchVideo != null)
                Item.DidFetchVideo();
        }

        public void OnFetchFailed()
        {
            Console.WriteLine(StringTable.GetString(16943));
        }

        public void OnHide()
        {
            Console.WriteLine(StringTable.GetString(16970));
        }

        public void OnShow()
        {
            Console.WriteLine(StringTable.GetString(16983));
        }

        /// <summary>
        /// Both SDK arguments are ignored, so the completion delegate fires for every completed
        /// video whatever their values.
        /// </summary>
        public void OnVideoCompleted(string p0, bool p1)
        {
            if (Item.DidCompleteVideo != null)
                Item.DidCompleteVideo();
        }

        public void OnVideoStarted()
        {
            Console.WriteLine(StringTable.GetString(16996));
        }
    }
}
