namespace TorraVex.Core.Properties
{
    /// <summary>
    /// Fixed strings of the core: how text keys are written (AndroidLocaleService turns a key into
    /// a Resource.String name by putting LanguageKeyAssignString for its dots and spaces) and
    /// format strings.
    /// </summary>
    public static class Resources
    {
        public const string LanguageKeyAssignString = "_";
        public const string LanguageKeySpace = " ";
        public const string LanguageKeyDot = ".";

        public static class Strings
        {
            /// <summary>
            /// The Authorization value of a portal login: the OAuth2 bearer form, {0} the access
            /// token.
            /// </summary>
            public const string MangaFoxAccessTokenAuthorizationFormat = "Bearer {0}";
        }
    }
}
