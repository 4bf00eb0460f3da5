/*
 * Holds the current app theme and publishes a ThemeMessage when the theme changes.
 * ValidateProTheme applies the saved theme and, without full access, replaces a pro theme with the
 * default and saves that choice.
 */
using TorraVex.Messenger;

namespace TorraVex.Core.Services
{
	public class ThemeMessage : Message
	{
		public ThemeMessage(object sender, AppTheme appTheme)
			: base(sender)
		{
			AppTheme = appTheme;
		}

		public AppTheme AppTheme { get; private set; }
	}

	public class ThemeService : IThemeService
	{
		readonly IMessenger _messenger;
		readonly IUserPreferenceService _userPref;
		AppTheme _theme;
		public ThemeService(IMessenger messenger, IUserPreferenceService userPref)
		{
			_messenger  = messenger;
			_userPref = userPref;
		}
		public AppTheme Theme { 
			get { return _theme; }
			set { 
				// Setting the current theme again publishes nothing.
				if (_theme == value)
					return;
				_theme = value;
				_messenger.Publish<ThemeMessage>(new ThemeMessage (this, value));
			}
		}
		public static bool IsProTheme(AppTheme theme)
		{
			return theme == AppTheme.DarkBlue;
		}
		public void ValidateProTheme()
		{
			
			// The saved theme is applied first, so reverting a pro theme can publish two messages
			// in a row.
			Theme =  _userPref.AppSettings.Theme;			
			if(!_userPref.PurchasedContent.IsFullAccess)
			{
				if(IsProTheme(_userPref.AppSettings.Theme))
				{
					//Revert to default Theme
					Theme = AppTheme.Default;
					_userPref.AppSettings.Theme = AppTheme.Default;
					_userPref.AppSettings.SaveLocal ();
				}
			}
		}
	}
}
