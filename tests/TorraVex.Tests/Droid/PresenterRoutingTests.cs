/*
 * Builds the app's navigation setup in-process, calls TorraVexPresenter.Show with one view-model
 * request per test, and checks where the request went. The constructor points HostStorage at a
 * fresh data folder, runs Setup's primary initialization and the app's Initialize, and registers
 * several singletons in Mvx before building the presenter. Dispose clears the folder setting. Each
 * test first makes an activity the top one through the lifetime monitor. A CurrentActivity records
 * start requests instead of starting anything, while a container activity receives the fragment in
 * place. Tests in the Mvx collection run one at a time, since Mvx is a single static container.
 */
using System;
using System.Collections.Generic;
using AdCallbacks;
using Android.App;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.ViewModels;
using Refractored.MvxPlugins.Settings;
using TorraVex.Core;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid;
using TorraVex.Droid.Views.Activities;
using TorraVex.Droid.Views.Fragments;
using TorraVex.Droid.Views.Presenter;
using Resource = TorraVex.Droid.Resource;

namespace TorraVex.Tests.Droid
{
    /// <summary>
    /// The presenter's routing rules, through the app's own classes: Setup's IoC part (which
    /// registers FragmentTypeLookup and the views), TorraVexPresenter with its table, and the
    /// container activities. The activity that shows is the top activity of the lifetime monitor.
    /// </summary>
    [Collection("Mvx")]
    public class PresenterRoutingTests : IDisposable
    {
        /// <summary>The activity the user is on: it records the activities it is asked to start.</summary>
        class CurrentActivity : Activity
        {
            /// <summary>
            /// StartActivity is overridden so that no real activity starts. The tests expect
            /// exactly one intent here.
            /// </summary>
            public readonly List<Intent> Started = new List<Intent>();

            public override void StartActivity(Intent intent)
            {
                Started.Add(intent);
            }
        }

        readonly TempFolder dataFolder = new TempFolder();
        readonly TorraVexPresenter presenter;

        /// <summary>
        /// Setup's IoC part and the app's registrations; the view models shown here get a service
        /// locator without services (they use none when made).
        /// </summary>
        public PresenterRoutingTests()
        {
            // This is set first, ahead of Setup and the app's initialization, so both see this
            // test's folder.
            HostStorage.DataFolder = dataFolder.Path;
            new Setup(Application.Context).InitializePrimary();
            Mvx.RegisterSingleton<IMvxNavigationSerializer>(new MvxNavigationSerializer(new MvxJsonTextSerializer()));
            var app = new TorraVexApp();
            app.Initialize();
            // The app itself is the locator collection, so the loader finds view models through
            // the app's own registrations.
            Mvx.RegisterSingleton<IMvxViewModelLocatorCollection>(app);
            Mvx.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader());
            Mvx.RegisterSingleton<IViewModelServiceLocator>(new ViewModelLocator(null, null, null, null, null, null));
            Mvx.RegisterSingleton<ITrackingService>(new AnalyticsTrackingService(null, null, null));
            Mvx.RegisterSingleton<ISettings>(new Refractored.MvxPlugins.Settings.Droid.MvxAndroidSettings());
            presenter = new TorraVexPresenter(Mvx.Resolve<IMvxViewModelLoader>());
        }

        public void Dispose()
        {
            // Cleared so that later tests in the collection do not keep this test's folder.
            HostStorage.DataFolder = null;
            dataFolder.Dispose();
        }

        /// <summary>
        /// Calls the monitor's OnCreate directly. The cast requires the top-activity provider
        /// resolved from Mvx to be an MvxAndroidLifetimeMonitor.
        /// </summary>
        static void MakeTop(Activity activity)
        {
            ((MvxAndroidLifetimeMonitor)Mvx.Resolve<IMvxAndroidCurrentTopActivity>()).OnCreate(activity);
        }

        static MvxViewModelRequest Request(Type viewModelType)
        {
            return new MvxViewModelRequest(viewModelType, null, null, MvxRequestedBy.UserAction);
        }

        static bool Targets(Intent intent, Type activityType)
        {
            // Matches the cmp= component that Intent.ToString() prints, so the target's full type
            // name must appear.
            return intent.ToString().Contains("cmp=" + activityType.FullName);
        }

        [Fact]
        public void ViewModelMissingFromTheTableIsRefused()
        {
            MakeTop(new CurrentActivity());

            // MangaInfoViewModel has no entry in the presenter's table, so Show throws.
            Assert.Throws<InvalidOperationException>(() => presenter.Show(Request(typeof(MangaInfoViewModel))));
        }

        [Fact]
        public void ViewModelWithoutContainerStartsItsOwnActivity()
        {
            var current = new CurrentActivity();
            MakeTop(current);

            presenter.Show(Request(typeof(MainViewModel)));

            Assert.True(Targets(Assert.Single(current.Started), typeof(MainActivity)));
        }

        [Fact]
        public void ContainerViewModelStartsItsContainerWithTheRequest()
        {
            var current = new CurrentActivity();
            MakeTop(current);

            presenter.Show(Request(typeof(SearchFullViewModel)));

            var intent = Assert.Single(current.Started);
            Assert.True(Targets(intent, typeof(ContainerActivity)));
            // The request travels as a serialized string extra under a key from StringTable.
            // Reading it back with the registered serializer checks that the view-model type
            // survived.
            var serialized = intent.GetStringExtra(StringTable.GetString(2321));
            var request = Mvx.Resolve<IMvxNavigationSerializer>().Serializer.DeserializeObject<MvxViewModelRequest>(serialized);
            Assert.Equal(typeof(SearchFullViewModel), request.ViewModelType);
        }

        [Fact]
        public void RootContainerViewModelFromAnotherActivityOpensInThePopupContainer()
        {
            var current = new CurrentActivity();
            MakeTop(current);

            presenter.Show(Request(typeof(CopyrightViewModel)));

            // CurrentActivity is not a container, so this request starts a ContainerActivity
            // instead of placing a fragment.
            Assert.True(Targets(Assert.Single(current.Started), typeof(ContainerActivity)));
        }

        [Fact]
        public void ContainerOnTopShowsTheLookedUpFragmentInPlace()
        {
            var container = new FullScreenContainerActivity();
            MakeTop(container);

            presenter.Show(Request(typeof(TutorialViewModel)));

            // With a container on top, Show puts a TutorialFragment into middle_fragment2 and
            // binds the requested view model to it.
            var fragment = Assert.IsType<TutorialFragment>(container.SupportFragmentManager.FindFragmentById(Resource.Id.middle_fragment2));
            Assert.IsType<TutorialViewModel>(fragment.ViewModel);
        }

        [Fact]
        public void ContainerOnTopPlacesNothingForAViewModelWithoutFragment()
        {
            var container = new ContainerActivity();
            MakeTop(container);

            presenter.Show(Request(typeof(WebContentViewModel)));

            // WebContentViewModel has no fragment in the lookup, so content_frame stays empty.
            Assert.Null(container.SupportFragmentManager.FindFragmentById(Resource.Id.content_frame));
        }
    }
}
