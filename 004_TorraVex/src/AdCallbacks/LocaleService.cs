/*
 * Looks up localized text by key in the data service's string records and returns one language
 * column, chosen through a selector delegate that is swapped whenever Language is set. Start reads
 * the language from the user's app settings; until Language is set the selector is null, so a
 * found key yields an empty string. A missing key falls back to the key or name itself, and a
 * language change is published through the messenger.
 */
using Cirrious.MvvmCross.Localization;
using TorraVex.Messenger;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;
using System;
using System.Text;

namespace AdCallbacks {
  internal class LocaleService : ILocaleService, IMvxTextProvider {
    public LocaleService(IDataService dataService, IMessenger messenger, IUserPreferenceService userPreferenceService) {
      _messenger = messenger;
      _dataService = dataService;
      _userPreferenceService = userPreferenceService;
    }

    public LanguageCode Language {
      get {
        return _language;
      }
      set {
        _language = value;
        // Only Vietnamese and Italian get their own columns; every other code, English included,
        // reads the EN column.
        switch (value) {
          case LanguageCode.Vietnamese:
          if (_vietnameseSelector == null) _vietnameseSelector = GetVietnameseText;
          _textSelector = _vietnameseSelector;
          break;
          case LanguageCode.Italian:
          if (_italianSelector == null) _italianSelector = GetItalianText;
          _textSelector = _italianSelector;
          break;
          default:
          if (_englishSelector == null) _englishSelector = GetEnglishText;
          _textSelector = _englishSelector;
          break;
        }
        // The new language and selector are stored whether or not a message is published, so a
        // change with no subscribers is silent.
        if (_messenger.HasSubscriptionsFor<LanguageChangedMessage>()) {
          _messenger.Publish(new LanguageChangedMessage(this, false, _language));
        }
      }
    }

    /// <summary>
    /// Puts the same StringTable separator between all three parts; the three-argument GetText
    /// looks up keys built this way.
    /// </summary>
    public string BuildKey(string @namespace, string group, string key) {
      return @namespace + StringTable.GetString(148) + group +
             StringTable.GetString(148) + key;
    }

    public bool HasKey(string key) {
      ConfigStringRecord record = _dataService.StringData.GetStringRecord(key);
      return record != null;
    }

    /// <summary>
    /// Unlike GetText, a missing key gives false with null text rather than echoing the key, while
    /// a found key before any language is set gives true with "".
    /// </summary>
    public bool TryGetText(string key, out string text) {
      text = null;
      ConfigStringRecord record = _dataService.StringData.GetStringRecord(key);
      if (record == null) return false;
      if (_textSelector != null) text = _textSelector(record);
      else text = "";
      return true;
    }

    public void Start() {
      Language = _userPreferenceService.AppSettings.Language;
    }

    /// <summary>
    /// A missing record returns the key unchanged, so callers see the raw key rather than null.
    /// </summary>
    public string GetText(string key) {
      ConfigStringRecord record = _dataService.StringData.GetStringRecord(key);
      if (record == null) return key;
      if (_textSelector != null) return _textSelector(record);
      return "";
    }

    public string GetText(string namespaceKey, string typeKey, string name) {
      ConfigStringRecord record =
        _dataService.StringData.GetStringRecord(BuildKey(namespaceKey, typeKey, name));
      if (record == null) return name;
      if (_textSelector != null) return _textSelector(record);
      return "";
    }

    /// <summary>
    /// Formats only non-empty text; when the record is missing, the fallback name itself becomes
    /// the format string.
    /// </summary>
    public string GetText(string namespaceKey, string typeKey, string name, params object[] formatArgs) {
      string text = GetText(namespaceKey, typeKey, name);
      if (string.IsNullOrEmpty(text)) return text;
      return string.Format(text, formatArgs);
    }

    private readonly IMessenger _messenger;
    private readonly IDataService _dataService;
    private readonly IUserPreferenceService _userPreferenceService;
    /// <summary>
    /// Null until Language is first set, which is why the lookups check it.
    /// </summary>
    private Func<ConfigStringRecord, string> _textSelector;
    private LanguageCode _language;
    /// <summary>
    /// These are static, so all instances share one cached delegate per language once it is
    /// created.
    /// </summary>
    private static Func<ConfigStringRecord, string> _vietnameseSelector;
    private static Func<ConfigStringRecord, string> _italianSelector;
    private static Func<ConfigStringRecord, string> _englishSelector;

    private static string GetVietnameseText(ConfigStringRecord record) {
      return record.VI;
    }

    private static string GetItalianText(ConfigStringRecord record) {
      return record.IT;
    }

    private static string GetEnglishText(ConfigStringRecord record) {
      return record.EN;
    }
  }
}
