// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Localization: the text provider (the app's locale
// service implements it) and MvxLanguageBinder, which reads texts of one namespace and type from
// the provider registered in IoC.
using Cirrious.CrossCore;

namespace Cirrious.MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        string GetText(string namespaceKey, string typeKey, string name);
        string GetText(string namespaceKey, string typeKey, string name, params object[] formatArgs);
    }

    public interface IMvxLanguageBinder
    {
        string GetText(string entryKey);
        string GetText(string entryKey, params object[] args);
    }

    public class MvxLanguageBinder : IMvxLanguageBinder
    {
        private readonly string _namespaceName;
        private readonly string _typeName;
        private IMvxTextProvider _textProvider;

        public MvxLanguageBinder(string namespaceName = null, string typeName = null)
        {
            _namespaceName = namespaceName;
            _typeName = typeName;
        }

        private IMvxTextProvider TextProvider
        {
            get { return _textProvider ?? (_textProvider = Mvx.Resolve<IMvxTextProvider>()); }
        }

        public string GetText(string entryKey)
        {
            return TextProvider.GetText(_namespaceName, _typeName, entryKey);
        }

        public string GetText(string entryKey, params object[] args)
        {
            return TextProvider.GetText(_namespaceName, _typeName, entryKey, args);
        }
    }
}
