/*
 * Configures MvvmCross startup for the Android app: the app object, trace sink, container
 * registrations, value converters, custom bindings, view presenter and view factory. MvvmCross
 * calls these overrides in its own order. InitializeIoC and InitializeFirstChance register types
 * early. InitializeLastChance loads plugins, resolves core services, and starts sign-in, scheduled
 * sync, state restore and a delayed download start. The presenter is shared through the container,
 * and the binding builder swaps in a view factory that creates AppCompat widgets on older Android
 * versions.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Core;
using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Binding.Droid;
using Cirrious.MvvmCross.Binding.Droid.Binders;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.BindingTarget;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Email;
using Cirrious.MvvmCross.ViewModels;
using DK.Ostebaronen.Droid.ViewPagerIndicator;
using MvvmCross.Plugins.Email.Droid;
using TorraVex.Core;
using TorraVex.Core.Portal;
using TorraVex.Core.Services;
using TorraVex.Droid.Network;
using TorraVex.Droid.Services;
using TorraVex.Droid.Views.Converters;
using TorraVex.Droid.Views.Presenter;
using TorraVex.Messenger;
using Pelnevel.Threading;
using UK.CO.Senab.Photoview;
using Xamarin.Facebook;

namespace TorraVex.Droid
{
	public class Setup : MvxAndroidSetup
	{
		/// <summary>
		/// Holds the token from the DownloadMangaMessage subscription made inside the delayed task
		/// in InitializeLastChance; it stays null until that task has run.
		/// </summary>
		SubscriptionToken _downloadListener;
		ILocalMangaService _localMangaService;
		AndroidLocaleService localeService;

		public Setup (Context applicationContext)
			: base (applicationContext)
		{

		}

		protected override IMvxApplication CreateApp ()
		{
			return new TorraVexApp ();
		}

		protected override IMvxTrace CreateDebugTrace ()
		{
			return new DebugTrace ();
		}

		protected override void InitializeIoC ()
		{
			base.InitializeIoC ();

			// Built right away rather than lazily, so FragmentTypeLookup's constructor runs during
			// IoC setup.
			Mvx.ConstructAndRegisterSingleton<IFragmentTypeLookup, FragmentTypeLookup> ();
		}

		protected override void InitializeFirstChance ()
		{
			base.InitializeFirstChance ();

			Mvx.LazyConstructAndRegisterSingleton<ITaskManager, TaskManager> ();
			// Unlike the singletons, RegisterType gives each resolve of IAsyncWebClient a new
			// OkHttpWebApiClient.
			Mvx.RegisterType<IAsyncWebClient, OkHttpWebApiClient> ();
		}

		protected override void InitializeLastChance ()
		{
			base.InitializeLastChance ();

			// The Facebook SDK is initialised with the application context before any service
			// below is registered or resolved.
			FacebookSdk.SdkInitialize (ApplicationContext);

			Mvx.LazyConstructAndRegisterSingleton<IUIService, UIService>();
			Mvx.LazyConstructAndRegisterSingleton<IImageService, ImageService>();		
			Mvx.LazyConstructAndRegisterSingleton<IPlatformService, PlatformService>();	

			// Runs before the first Resolve in this method, so any registrations made by plugins
			// are in place when services are resolved.
			PluginLoader.Instance.EnsureLoaded ();

			var dataService = Mvx.Resolve<IDataService>();

			Mvx.LazyConstructAndRegisterSingleton<ILocaleService, AndroidLocaleService>();
			// The text provider is the same lazily built ILocaleService instance, so MvvmCross
			// text lookups and the locale service share one object.
			Mvx.LazyConstructAndRegisterSingleton<IMvxTextProvider>(() => Mvx.Resolve<ILocaleService>());
			Mvx.LazyConstructAndRegisterSingleton<IThemeService,ThemeService>();
			Mvx.LazyConstructAndRegisterSingleton<IMvxComposeEmailTask, MvxComposeEmailTask> ();

			var userPrefs = Mvx.Resolve<IUserPreferenceService> ();
			// Local preferences are loaded first because the theme check below works on the saved
			// theme.
			userPrefs.LoadLocal ();
			// The saved theme, unless it is a pro theme the user no longer has.
			Mvx.Resolve<IThemeService> ().ValidateProTheme ();

			_localMangaService = Mvx.Resolve<ILocalMangaService> ();
		
			// The IAnnouncementService and IRateService results are discarded, so these calls only
			// make the container build those services during startup.
			Mvx.Resolve<IAnnouncementService> ();
			var systemService = Mvx.Resolve<ISystemService> ();
			Mvx.Resolve<IRateService> ();
			Mvx.Resolve<ILocaleService> ().Start ();
			var userService = Mvx.Resolve<IUserService> ();
			userService.SignInFromLastLoginCredentials();
			userService.StartScheduledSync ();
			_localMangaService.RestoreStates ();

		
			var s = TorraVex.Core.Utilities.Scheduler.SharedScheduler;

			// The download manager is resolved and started inside a callback that the shared
			// scheduler runs after a delay of 5.0, not during setup itself; the messenger
			// subscription is made at that same point.
			var downloadTimer = s.ScheduleAfter(5.0f, () => {	

				IMessenger messenger = Mvx.Resolve<IMessenger>();
				var mngr = Mvx.Resolve<IDownloadManagerService>();

				_downloadListener = messenger.Subscribe<DownloadMangaMessage>((obj) => {


				});

				mngr.StartDownload();

			});
	
		}

		protected override void FillValueConverters (Cirrious.CrossCore.Converters.IMvxValueConverterRegistry registry)
		{
			base.FillValueConverters (registry);

			// AddOrOverwrite replaces any converter of the same name that base.FillValueConverters
			// registered. Each converter is built with IocConstruct, so its constructor parameters
			// come from the container. Layouts refer to converters by these names, for example
			// "BooleanToVisibility".
			registry.AddOrOverwrite ("Language", Mvx.IocConstruct<LanguageConverter> ());
			registry.AddOrOverwrite ("BooleanToVisibility", Mvx.IocConstruct<BooleanToVisibilityConverter> ());

			registry.AddOrOverwrite ("StringToVisibility", Mvx.IocConstruct<StringToVisibilityConverter> ());

			registry.AddOrOverwrite ("ReferenceToVisibility", Mvx.IocConstruct<ReferenceToVisibilityConverter> ());

			registry.AddOrOverwrite ("ShortDate", Mvx.IocConstruct<ShortDateConverter> ());

			registry.AddOrOverwrite ("PlusOne", Mvx.IocConstruct<PlusOneValueConverter> ());
		}

		protected override void FillTargetFactories (Cirrious.MvvmCross.Binding.Bindings.Target.Construction.IMvxTargetBindingFactoryRegistry registry)
		{
			base.FillTargetFactories (registry);	

			// Adds binding target names usable on any ImageView; the factory lambda gives each
			// bound view its own target binding instance.
			registry.RegisterCustomBindingFactory<ImageView> ("ImageWithName", 
				imageView => new MvxImageViewDrawableTargetBinding (imageView));

			registry.RegisterCustomBindingFactory<ImageView> ("ImageWithImageName", 
				imageView => new MvxImageViewDrawableNameTargetBinding (imageView));
		}

		protected override void FillBindingNames (Cirrious.MvvmCross.Binding.BindingContext.IMvxBindingNameRegistry registry)
		{
			base.FillBindingNames (registry);
		}

		protected override IMvxAndroidViewPresenter CreateViewPresenter ()
		{
			var presenter = Mvx.IocConstruct<TorraVexPresenter> ();

			// The instance MvvmCross uses is also registered as IBasePresenter, so code that
			// resolves IBasePresenter reaches this presenter rather than a new one.
			Mvx.RegisterSingleton<IBasePresenter>(presenter);

			return presenter;
		}

		/// <summary>
		/// Adds the assemblies of the support-library, design, page-indicator and photo-view
		/// widgets to the base list, so layouts can name those widget types.
		/// </summary>
		protected override IList<System.Reflection.Assembly> AndroidViewAssemblies {
			get {		
				var viewAssemblies = base.AndroidViewAssemblies;
	
				viewAssemblies.Add (typeof(Android.Support.V7.Widget.Toolbar).Assembly);
				viewAssemblies.Add (typeof(Android.Support.V7.Widget.CardView).Assembly);
				viewAssemblies.Add (typeof(Android.Support.V4.Widget.DrawerLayout).Assembly);
				viewAssemblies.Add (typeof(Android.Support.V4.View.ViewPager).Assembly);
				viewAssemblies.Add (typeof(Android.Support.Design.Widget.CoordinatorLayout).Assembly);
				viewAssemblies.Add (typeof(Android.Support.Design.Widget.AppBarLayout).Assembly);
				viewAssemblies.Add (typeof(Android.Support.Design.Widget.TabLayout).Assembly);
				viewAssemblies.Add (typeof(CirclePageIndicator).Assembly);
				viewAssemblies.Add (typeof(PhotoView).Assembly);

				return viewAssemblies;
			}
		}

		protected override MvxAndroidBindingBuilder CreateBindingBuilder ()
		{
			// Replaces the default builder only to supply AppCompatViewFactory as the Android view
			// factory.
			return new BindingBuilder ();
		}

		public class BindingBuilder : MvxAndroidBindingBuilder
		{
			protected override IMvxAndroidViewFactory CreateAndroidViewFactory ()
			{
				return new AppCompatViewFactory ();
			}
		}

		public class AppCompatViewFactory : MvxAndroidViewFactory
		{
			public override View CreateView(View parent, string name, Context context, IAttributeSet attrs) 
			{
				// Below Lollipop (API 21), the listed framework widget names get AppCompat
				// versions; for example, "Button" on API 19 becomes AppCompatButton. Names not in
				// the switch, and every name on API 21 or later, go to the base factory. Matching
				// is on the exact name string.
				if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop) {
					switch (name) {
					case "EditText":
						return new AppCompatEditText (context, attrs);
					case "Spinner":
						return new AppCompatSpinner (context, attrs);
					case "CheckBox":
						return new AppCompatCheckBox (context, attrs);
					case "RadioButton":
						return new AppCompatRadioButton (context, attrs);
					case "CheckedTextView":
						return new AppCompatCheckedTextView (context, attrs);
					case "AutoCompleteTextView":
						return new AppCompatAutoCompleteTextView (context, attrs);
					case "MultiAutoCompleteTextView":
						return new AppCompatMultiAutoCompleteTextView (context, attrs);
					case "RatingBar":
						return new AppCompatRatingBar (context, attrs);
					case "Button":
						return new AppCompatButton (context, attrs);
					}
				}
				return base.CreateView (parent, name, context, attrs);
			}

		}
	}
}
