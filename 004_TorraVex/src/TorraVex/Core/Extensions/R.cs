namespace TorraVex.Core.Extensions
{
    /// <summary>
    /// Text keys of the announcement screens, named as the Android resources are (R.String.x is
    /// the key "x", resolved by the app's text provider).
    /// </summary>
    public static class R
    {
        public static class String
        {
            public const string AnnoucementMessageEmptyIndTitle = "AnnoucementMessageEmptyIndTitle";
        }
    }
}
