namespace TorraVex.Strings
{
    /// <summary>
    /// Text keys of the dialog fragments (the key that the app's text provider resolves, not the
    /// text).
    /// </summary>
    public static class I18NStrings
    {
        public const string AnnouncementFragmentTitle = "AnnouncementFragmentTitle";
        public const string CommonReset = "CommonReset";
        public const string FilterApplu = "FilterApplu";
        public const string FilterCancel = "FilterCancel";
        public const string FilterGenreOptionAnd = "FilterGenreOptionAnd";
        public const string FilterGenreOptionOr = "FilterGenreOptionOr";
        public const string FilterTitle = "FilterTitle";
    }
}
