// Stand-in for Mono.Android's Android.App.SearchManager: the search-suggestion column names.
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/SearchManager", DoNotGenerateAcw = true)]
    public class SearchManager : Java.Lang.Object
    {
        public const string SuggestColumnText1 = "suggest_text_1";
        public const string SuggestColumnText2 = "suggest_text_2";
        public const string SuggestColumnIcon1 = "suggest_icon_1";

        SearchManager() { }
    }
}
