/*
 * Lets the user pick the interface language and the content language, then moves on to the
 * tutorial. Each choice is written to AppSettings and saved locally at once. Setting Language also
 * passes the value to the locale service and re-reads the help text. UILanguage is a converted
 * view of Language, and its writes go through the same setter.
 */
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;
using Cirrious.CrossCore;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
	public class ChooseLanguageViewModel: BaseViewModel
	{
		ILocaleService _localeService;

		public ChooseLanguageViewModel (IViewModelServiceLocator serviceLocator, ILocaleService localeService) : base (serviceLocator)
		{
			_localeService = localeService;
			HelpText = GetText (TelreRex.Core.T.s_msg_change_language);
		}



		#region Properties

		public LanguageCode Language {
			get {
				return AppSettings.Language;
			}
			set {
				// The locale service receives the new value before HelpText is re-read at the end
				// of this setter.
				_localeService.Language = value;
				AppSettings.Language = value;
				AppSettings.SaveLocal ();
				RaisePropertyChanged (() => Language);
				HelpText = GetText (TelreRex.Core.T.s_msg_change_language);
			}
		}

		public UILanguage UILanguage {
			get {
				return LanguageUtil.ToUILanguage (Language);
			}
			set {
				// The value is converted back to a LanguageCode so the saving and notification
				// steps of the Language setter still run.
				Language = LanguageUtil.ToLanguageCode (value);
			}
		}

		public LanguageCode ContentLanguage {
			get {
				return AppSettings.ContentLanguage;
			}
			set {
				AppSettings.ContentLanguage = value;
				AppSettings.SaveLocal ();
				RaisePropertyChanged (() => ContentLanguage);
			}
		}

		string _helpText;

		public string HelpText {
			get {
				return _helpText;
			}
			set {
				if (_helpText == value)
					return;

				_helpText = value;
				RaisePropertyChanged (() => HelpText);
			}
		}
		#endregion

		public void ShowNext ()
		{
			// Closed is passed as the tutorial's onClose callback.
			this.ShowViewModelExt<TutorialViewModel> (onClose: Closed);
		}

		MvxCommand _showNextCommand;

		public ICommand ShowNextCommand {
			get {
				// The command is built on the first get and the same instance is returned
				// afterwards.
				_showNextCommand = _showNextCommand ?? new MvxCommand (() => {
					ShowNext ();
				});
				
				return _showNextCommand;
			}
		}
	}
}
