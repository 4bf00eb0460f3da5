namespace TorraVex.Core.ViewModels
{
    // Text keys the view models pass to GetText/GetButtonText/GetCommonText. Each holds the KEY
    // that the app's text provider resolves (AndroidLocaleService: the Resource.String of that
    // name, dots and spaces read as '_'), never the text itself.

    /// <summary>
    /// Keys of the chapter list's texts (ResourceHelper.String) and names of its pictures
    /// (ResourceHelper.Image), named as the Android resources are.
    /// </summary>
    public static class ResourceHelper
    {
        public static class String
        {
            public const string chapter_not_downloaded = "chapter_not_downloaded";
            public const string chapter_not_downloaded_msg = "chapter_not_downloaded_msg";
            public const string download = "download";
            public const string manga_chapter_none = "manga_chapter_none";
            public const string manga_source_invalid = "manga_source_invalid";
            public const string manga_source_no = "manga_source_no";
            public const string manga_source_no_subtitle = "manga_source_no_subtitle";
            public const string ok = "ok";
            public const string show_download = "show_download";
            public const string storage_no_space = "storage_no_space";
            public const string try_again = "try_again";
        }

        public static class Image
        {
            public const string find = "find";
            public const string warning = "warning";
        }
    }

    /// <summary>
    /// Keys of the texts of the copyright and discussion screens, named after the views that show
    /// them (Resource.Id.x is the key "x").
    /// </summary>
    public static class Resource
    {
        public static class Id
        {
            public const string lbl_copyright = "lbl_copyright";
            public const string lbl_noCommentTitle = "lbl_noCommentTitle";
            public const string lbl_noCommentDesc = "lbl_noCommentDesc";
            public const string lbl_signInToPost = "lbl_signInToPost";
            public const string lbl_signInToPostBody = "lbl_signInToPostBody";
            public const string lbl_siteUpdateTitle = "lbl_siteUpdateTitle";
            public const string btn_ok = "btn_ok";
        }
    }

    /// <summary>
    /// Keys of the reader's texts.
    /// </summary>
    public static class StringId
    {
        public const string NO_LOCAL_PAGE = "NO_LOCAL_PAGE";
        public const string OK = "OK";
    }

    /// <summary>
    /// Keys of the shared (common) texts.
    /// </summary>
    public static class TID
    {
        public const string EMPTY_VIEW_GENERAL_TEXT = "EMPTY_VIEW_GENERAL_TEXT";
    }

    /// <summary>
    /// Button keys.
    /// </summary>
    public static class ButtonOptions
    {
        public const string Ok = "Ok";
    }

    /// <summary>
    /// Keys grouped by screen part; a key is "Group.name".
    /// </summary>
    public static class LocalizationKeys
    {
        public static class Buttons
        {
            public const string ok = "Buttons.ok";
        }

        public static class Main
        {
            public const string readTapnTelvavioTotheFullest = "Main.readTapnTelvavioTotheFullest";
        }
    }
}
