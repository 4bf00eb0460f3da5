/*
 * Looks up localized text for a namespace and type key through ILocaleService. The service is
 * taken from the Mvx container on first use.
 */
using System;
using Cirrious.MvvmCross.Localization;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;

namespace TorraVex.Core.Services
{
	public class LocaleObject
	{
		private ILocaleService _localeService;
		private string _namespace;
		private string _type;

		public LocaleObject(string @namespace, object type)
			: this(@namespace, type.GetType())
		{ }

		public LocaleObject(string @namespace, Type type)
		{
			this.Namespace = @namespace;
			// Only the "ui" namespace gets a TypeKey. In every other namespace TypeKey stays null.
			if (this.Namespace == "ui")
			{
				string name = type.Name;
				// Removes a generic arity suffix, so "ListView`1" becomes "ListView".
				int index = name.LastIndexOf('`');
				if(index >= 0)
				{
					name = name.Substring(0, index);
				}
				// "ViewController" is removed before "View" so that no "Controller" is left
				// behind. For example, "SettingsViewController" becomes "Settings".
				this.TypeKey = name.Replace("ViewController", "").Replace("View", "").Replace("Plugin", "");
			}
		}

		public string Namespace { 
			get{ return _namespace; }
			set{ _namespace = value; }
		}

		public string TypeKey { 
			get{ return _type; }
			set{ _type = value; }
		}

		public ILocaleService LocaleService {
			get {
				if (_localeService == null) {
					_localeService = Mvx.Resolve<ILocaleService> ();
				}
				return _localeService;
			}
			private set {
				_localeService = value;
			}
		}

		public string GetText(string key)
		{
			if(string.IsNullOrEmpty(key))
			{
				return "";
			}
			// A key that contains a dot is taken as already complete and is passed on unchanged.
			if(key.IndexOf('.') >= 0)
			{
				return LocaleService.GetText(key);
			}
			string fullKey = LocaleService.BuildKey(Namespace, TypeKey, key);
			string value;
			if(LocaleService.TryGetText(fullKey, out value))
			{
				return value;
			}
			// If the type-specific key is missing, the lookup falls back to the namespace with an
			// empty type key.
			return LocaleService.GetText(Namespace, "", key);
		}

		public MvxLanguageBinder CreateLanguageBinder()
		{
			return new MvxLanguageBinder (Namespace, TypeKey);
		}
	}
}
