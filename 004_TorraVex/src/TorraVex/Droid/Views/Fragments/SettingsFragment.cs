/*
 * Builds the settings screen from the fragment_settings preference XML and connects each
 * preference to the SettingsViewModel or to a resolved service. OnViewCreated looks up the root
 * screen and then runs one setup step per group. Each step reads the current value from the view
 * model, shows it in the preference, and subscribes a handler that writes changes back or runs a
 * command. Changing the interface language asks for confirmation on the main thread and then
 * restarts the process.
 */
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Newtonsoft.Json;
using TorraVex.Core;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.UI.Views;
using TorraVex.Droid.Utilities;
using System;
using System.Linq;
using Cirrious.CrossCore;
using AdCallbacks;
using Com.Jakewharton.Processphoenix;

namespace TorraVex.Droid.Views.Fragments
{
	[Register ("torravex.droid.views.fragments.SettingsFragment")]
	[MvxOwnedViewModelFragment]
	public class SettingsFragment : FragmentPreferenceBase<SettingsViewModel>
	{
		readonly IFreeRideService Free;
		readonly IPlatformService Platform;
		readonly ILocaleService Locale;
		readonly Handler Handler;

		/// <summary>
		/// These are fields because the language dialog's cancel path restores the picker from them
		/// after HandleLanguagePref has returned.
		/// </summary>
		IconPickerPreference UILanguagePref;
		PreferenceScreen PreferenceScreen;
		string[] Languages;

		public SettingsFragment() : base(Resource.Xml.fragment_settings)
		{
			Platform = Mvx.Resolve<IPlatformService>();
			Locale = Mvx.Resolve<ILocaleService>();
			Free = Mvx.Resolve<IFreeRideService>();
			// Bound to the main looper so that callbacks posted by OnLanguageCodeSelected run on
			// the UI thread, where dialogs can be shown.
			Handler = new Handler(Looper.MainLooper);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			Console.WriteLine(nameof(SettingsFragment) + ": OnViewCreated");

			// Must be assigned before HandleRemindLater runs, because that step removes a category
			// from this screen when the free ride feature is off.
			PreferenceScreen = (PreferenceScreen)FindPreference(nameof(PreferenceScreen));

			HandleHeader();
			HandleRemindLater();
			HandleOtherPrefs();
			HandleDownloadPrefs();
			HandleLanguagePref();
			HandleThemePref();
			HandleCacheClearing();
		}

		private void HandleHeader()
		{
			Console.WriteLine(nameof(SettingsFragment) + ": Handling Header");

			HeaderPreference header = (HeaderPreference)FindPreference("about_preference");

			header.SettingsViewModel = ViewModel;
		}

		private void HandleRemindLater()
		{
			// When the feature is on, the checkbox mirrors the service's RemindEnabled flag and
			// writes each toggle back to it. When it is off, the whole reminder category is
			// removed from the screen.
			if (Free.Enable)
			{
				//Reminder Settings
				CheckBoxPreference checkboxPref = (CheckBoxPreference)FindPreference("showfreeride_preference");
				checkboxPref.SetDefaultValue(Free.RemindEnabled);

				checkboxPref.PreferenceChange += (object sender, Preference.PreferenceChangeEventArgs e) =>
				{
					Free.RemindEnabled = (bool)e.NewValue;
				};
			}
			else
			{
				PreferenceCategory rootPref = (PreferenceCategory)FindPreference("preferencecategory_reminder");
				bool removed = PreferenceScreen.RemovePreference(rootPref); 
			}
		}

		void HandleOtherPrefs()
		{
			Preference upgradePref = FindPreference("upgrade_preference");
			Preference tutorialPref = FindPreference("tutorial_preference");
			Preference supportPref = FindPreference("support_preference");
			Preference emailUsPref = FindPreference("emailus_preference");

			supportPref.PreferenceClick += (sender, e) =>
							{
								try
								{
									ViewModel.SendSupportMailCommand.Execute(null);
								}
								catch (Exception)
								{
								}
							};

			emailUsPref.PreferenceClick += (sender, e) => ViewModel.EmailUsCommand.Execute(null);

			upgradePref.PreferenceClick += (sender, e) =>
			   {
				   AlertDialog.Builder alert = new AlertDialog.Builder (Activity, Resource.Style.AppTheme_AlertDialogStyle);
				   // Each Builder setter returns the same builder, so alert, dialog and alert2 all
				   // refer to one object and every setting lands on it.
				   AlertDialog.Builder dialog = alert.SetPositiveButton (GetButtonText("alert_ok"), (dialogSender, dialogEvents) =>
			       {
					   (dialogSender as AlertDialog).Dismiss();
				   });
				   // Literal "<p>" tags are stripped from the localized message before it is
				   // shown.
				   AlertDialog.Builder alert2 = alert.SetTitle(GetText("myupgrade_Title")).SetMessage(GetText("myupgrade_Message").Replace("<p>", ""));
				   alert.SetCancelable(true);
				   AlertDialog diag = alert.Create();
				   diag.Show();
			   };


			tutorialPref.PreferenceClick += (object sender, Preference.PreferenceClickEventArgs e) =>
						{
							ViewModel.ViewTutorialCommand.Execute(null);
						};
		}

		void HandleDownloadPrefs()
		{
			//Download only with Wifi?
			CheckBoxPreference onlyWifiPref = (CheckBoxPreference)FindPreference("onlydownloadwithwifi_preference");
			// The checkbox default comes from the view model, and each toggle is written straight
			// back to OnlyDownloadWithWifi.
			onlyWifiPref.SetDefaultValue(ViewModel.OnlyDownloadWithWifi);
			onlyWifiPref.PreferenceChange += (sender, e) =>
			{
				bool value = (bool)e.NewValue;
				ViewModel.OnlyDownloadWithWifi = value;
			};
		}

		void OnLanguageCodeSelected(UILanguage selectedLanguage)
		{
			// Picking the language that is already in use does nothing, so no dialog or restart
			// follows.
			if (ViewModel.UILanguage == selectedLanguage)
			{
				return;
			}

			// The confirmation dialog is posted to the main thread and shown 250 ms later.
			Handler.PostDelayed(() =>
			{
				var builder = new AlertDialog.Builder(SupportActionBar.ThemedContext, Resource.Style.AppTheme_AlertDialogStyle)
					.SetTitle(GetText("appchangelanguagerequest_title"))
					.SetMessage(GetText("appchangelanguagerequest_body"))
					.SetPositiveButton(GetButtonText("alert_ok"), (senderAlert, e) =>
					{
						// OK applies the locale to the activity, stores the choice in the view
						// model, then restarts the process with SplashScreen as the first screen,
						// so the app comes back up in the new language.
						LanguageLocaleHelper.ApplyUILanguage(Activity, selectedLanguage);
						ViewModel.UILanguage = selectedLanguage;
						var i = new Intent(Activity, typeof(SplashScreen));
						ProcessPhoenix.TriggerRebirth(Android.App.Application.Context, i);
					})
					.SetNegativeButton(GetButtonText("alert_cancel"), (senderAlert, e) =>
					{
						// Cancel puts the picker and its summary back on the language still in
						// use. For example, if ViewModel.UILanguage casts to 2, SelectedIndex
						// becomes 2 and the summary becomes Languages[2].
						UILanguagePref.SelectedIndex = (int)ViewModel.UILanguage;
						UILanguagePref.Summary = Languages[UILanguagePref.SelectedIndex];
					});
				builder.Create().Show();
			}, 250);
		}

		void HandleLanguagePref()
		{
			//Prepare UI Language control
			UILanguagePref = (IconPickerPreference)FindPreference("uilanguage_preference");
			// There is one localized display name per UILanguage name. The int cast of a
			// UILanguage is used as an index into this array, which holds only if the enum's
			// values run 0, 1, 2… in the order Enum.GetNames returns them.
			Languages = Enum.GetNames(typeof(UILanguage)).Select(lang => Locale.GetText("ene" + lang)).ToArray();
			UILanguagePref.Flags = IconPickerPreference.ButtonFlags.ButtonOk | IconPickerPreference.ButtonFlags.ButtonCancel;
			UILanguagePref.Summary = Locale.GetText("ene" + ViewModel.UILanguage);
			UILanguagePref.SetEntries(Languages);
			UILanguagePref.SetEntryIconResources(LanguageLocaleHelper.GetUILanguageFlagIds());
			UILanguagePref.SelectedIndex = (int)ViewModel.UILanguage;
			// Only an OK dismissal goes on to the language change. Any other button resets the
			// picker to the current language.
			UILanguagePref.Dismissed += (sender, e) =>
			{
				if (UILanguagePref.LastButtonPressed == IconPickerPreference.ButtonFlags.ButtonOk)
				{
					UILanguage selectedLanguage = (UILanguage)UILanguagePref.SelectedIndex;
					OnLanguageCodeSelected(selectedLanguage);
				}
				else
				{
					UILanguagePref.SelectedIndex = (int)ViewModel.UILanguage;
					UILanguagePref.Summary = Languages[UILanguagePref.SelectedIndex];
				}
			};

			IconPickerPreference contentLanguagePref = (IconPickerPreference)FindPreference("contentlanguage_preference");
			string[] contentLanguages = Enum.GetNames(typeof(LanguageCode)).Select(lang => Locale.GetText("ene" + lang)).ToArray();
			UILanguagePref.Flags = IconPickerPreference.ButtonFlags.ButtonOk | IconPickerPreference.ButtonFlags.ButtonCancel;
			contentLanguagePref.Summary = Locale.GetText("ene" + ViewModel.ContentLanguage);
			contentLanguagePref.SetEntries(contentLanguages);
			contentLanguagePref.SetEntryIconResources(LanguageLocaleHelper.GetLanguageFlagIds());
			contentLanguagePref.SelectedIndex = (int)ViewModel.ContentLanguage;
			// The content picker closes on the first tap, and its dismissal saves a changed choice
			// at once, with no confirmation or restart.
			contentLanguagePref.DismissOnClick = true;
			contentLanguagePref.Dismissed += (sender, e) =>
			{
				var languageCode = (LanguageCode)contentLanguagePref.SelectedIndex;
				if (ViewModel.ContentLanguage == languageCode)
				{
					return;
				}
				ViewModel.ContentLanguage = (LanguageCode)contentLanguagePref.SelectedIndex;
			};
		}

		void HandleThemePref()
		{
			// Entries and values are the enum's names, in its declaration order.
			var themePref = (ListPreference)FindPreference("theme_preference");
			themePref.SetEntries(Enum.GetNames(typeof(AppTheme)));
			themePref.SetEntryValues(Enum.GetNames(typeof(AppTheme)));
			themePref.Value = themePref.Summary = ViewModel.AppTheme.ToString();
			themePref.PreferenceChange += (sender, e) =>
			{
				ViewModel.AppTheme = (AppTheme)Enum.Parse(typeof(AppTheme), e.NewValue.ToString());
				// A pro theme the view model refused is not kept: the picker stays on the theme in use.
				e.Handled = ViewModel.AppTheme.ToString() == e.NewValue.ToString();
				// The summary is read back from the view model, so it names the theme actually
				// applied rather than the one tapped.
				themePref.Summary = ViewModel.AppTheme.ToString();
			};
		}

		void HandleCacheClearing()
		{
			var cachePref = FindPreference("clearcache_preference");
			var downloadPref = FindPreference("cleardownload_preference");
			var exportPref = FindPreference("clearexport_preference");

			// Each summary shows the size string the view model reports for that store.
			cachePref.Summary = ViewModel.CacheSize;
			downloadPref.Summary = ViewModel.DownloadSize;
			exportPref.Summary = ViewModel.ExportSize;

			// Each clear button runs its view model command and then re-reads the matching size
			// into its summary. The download and export handlers below follow the same pattern.
			cachePref.PreferenceClick += (sender, e) => {
				ViewModel.ClearCacheCommand.Execute(null);
				cachePref.Summary = ViewModel.CacheSize;
			};

			downloadPref.PreferenceClick += (sender, e) => {
				ViewModel.ClearDownloadCommand.Execute(null);
				downloadPref.Summary = ViewModel.DownloadSize;
			};

			exportPref.PreferenceClick += (sender, e) => {
				ViewModel.ClearExportCommand.Execute(null);
				exportPref.Summary = ViewModel.ExportSize;
			};

		}

		public override void Close()
		{
			base.Close();
		}
	}
}
