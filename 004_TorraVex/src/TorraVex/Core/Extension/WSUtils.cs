namespace TorraVex.Core.Extension
{
    /// <summary>
    /// Names used in web-service requests. Nothing hides them, so each is its plain name.
    /// </summary>
    public static class WSUtils
    {
        public static class RestHeader
        {
            public const string AUTHORIZATION = "Authorization";
        }
    }
}
