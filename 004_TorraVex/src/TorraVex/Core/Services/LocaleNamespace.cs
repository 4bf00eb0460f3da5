/*
 * Namespace names used to group localization keys. LocaleObject checks for "ui" literally, and
 * LanguageUtil uses Enum for language display names.
 */
using Cirrious.MvvmCross.Binding.Droid.BindingContext;

using TorraVex.Messenger;

using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using System;
using Cirrious.MvvmCross.Localization;

namespace TorraVex.Core.Services
{
	public class LocaleNamespace
	{
		public const string Enum = "enum";
		public const string Data = "data";
		public const string View = "view";
		public const string Button = "button";
		public const string UI = "ui";
		public const string Error = "error";
	}
}
