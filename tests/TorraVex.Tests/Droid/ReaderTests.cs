using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Com.Vallenex.Droppy;
using TorraVex.Core.Services;
using TorraVex.Droid.Views.Fragments;
using TorraVex.Droid.Views.Presenter;
using TorraVex.Tests.Core;
using Resource = TorraVex.Droid.Resource;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The reader's pop-up menus and the free ride through the app's own classes as the app joins
    /// them, as far as they go without the reader's layouts, with the Java libraries that the JNI
    /// stand-in hosts (Droppy, the AldeRa video SDK).
    /// </summary>
    [Collection("Mvx")]
    public class ReaderTests : IDisposable
    {
        /// <summary>A click callback, as the reader hands one to Droppy.</summary>
        class Callback : Java.Lang.Object, IDroppyClickCallbackInterface
        {
            public readonly List<int> Ids = new List<int>();

            public void Call(View view, int id) => Ids.Add(id);
        }

        readonly TempFolder dataFolder = new TempFolder();

        /// <summary>The app's registrations and its presenter (the UI service's current context).</summary>
        public ReaderTests()
        {
            CoreHost.Start(dataFolder.Path);
            Mvx.RegisterSingleton<IBasePresenter>(new TorraVexPresenter(new MvxViewModelLoader()));
        }

        public void Dispose()
        {
            HostStorage.DataFolder = null;
            dataFolder.Dispose();
        }

        /// <summary>The fragment's own menu builder (SetOverflowMenu) with an anchor view.</summary>
        [Fact]
        public void TheAnchorShowsTheMenusItemsAndATapCallsBackWithTheItemsIdAndCloses()
        {
            var activity = new FragmentActivity();
            activity.SetContentView(new FrameLayout(activity));
            var fragment = new ChapterReadingV2Fragment();
            activity.SupportFragmentManager.BeginTransaction().Add(0, fragment, "reader").Commit();
            var anchor = new ImageButton(activity);
            var callback = new Callback();
            fragment.SetOverflowMenu(anchor, Resource.Menu.HistoryViewMenu, callback);

            anchor.PerformClick();
            var list = activity.FindViewById<ListView>(Android.Resource.Id.List);
            Assert.Equal(2, list.Count);
            list.Adapter.GetView(1, null, list).PerformClick();

            Assert.Equal(new[] { Resource.Id.info }, callback.Ids);
            Assert.Null(activity.FindViewById(Android.Resource.Id.List));
        }

        /// <summary>The side menu sets up the rewarded ad (FreeRideService through AdService and the
        /// placement's network) and its free ride command plays it (HichHiking). The side menu's
        /// entry shows only when the placement is enabled, so the launcher does not reach it.</summary>
        [Fact]
        public void TheFreeRidesVideoPlaysToCompletionAndGivesAdFreeTime()
        {
            var freeRide = Mvx.Resolve<IFreeRideService>();
            freeRide.SetupRewardedAd();
            bool completed = false;
            freeRide.OnViewCompleteVideo += (sender, e) => completed = true;
            Host.Settle(2);
            Assert.True(freeRide.Expired);

            freeRide.HichHiking(null);
            Host.Settle(2);

            Assert.True(completed);
            Assert.False(freeRide.Expired);
            Assert.InRange(freeRide.RemainingTime, TimeSpan.FromMinutes(4.9), TimeSpan.FromMinutes(5));
        }
    }
}
