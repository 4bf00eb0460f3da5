/*
 * Text provider extending IMvxTextProvider. It has a settable language and builds keys from a
 * namespace, a group and a key. Its lookups can test for a key or try to read it without failing,
 * and Start begins the service.
 */
using Cirrious.MvvmCross.Localization;

namespace TorraVex.Core.Services
{
    public interface ILocaleService : IMvxTextProvider
    {
        LanguageCode Language { get; set; }

        string BuildKey(string @namespace, string group, string key);

        string GetText(string key);
        bool HasKey(string key);
        bool TryGetText(string key, out string text);

        void Start();
    }
}
