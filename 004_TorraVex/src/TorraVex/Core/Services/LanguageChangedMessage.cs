/*
 * A messenger message that announces a language change. The flag passed in tells whether the
 * change is to the content language.
 */
using TorraVex.Core.Services;

namespace TorraVex.Core.Services
{
	public class LanguageChangedMessage : TorraVex.Messenger.Message
	{
		public LanguageChangedMessage(object sender, bool contentLanguage, LanguageCode code)
			: base(sender)
		{
			IsContentLanguage = contentLanguage;
			LanguageCode = code;
		}

		public bool IsContentLanguage { get; set; }
		public LanguageCode LanguageCode { get; private set; }
	}
}
