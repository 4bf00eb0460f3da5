/*
 * Keeps text keys as constants whose values equal their names, so code refers to a key through the
 * compiler and a misspelled reference fails to build.
 */
namespace TelreRex.Core
{
    /// <summary>
    /// Text keys of the tutorial, the language chooser and the source list (the key that the app's
    /// text provider resolves, not the text).
    /// </summary>
    public static class T
    {
        /// <summary>
        /// Keys for the title and subtext of the sources-not-found message.
        /// </summary>
        public const string e_msg_sources_not_found_title = "e_msg_sources_not_found_title";
        public const string e_msg_sources_not_found_subtext = "e_msg_sources_not_found_subtext";
        /// <summary>
        /// Key of the change-language message in the language chooser.
        /// </summary>
        public const string s_msg_change_language = "s_msg_change_language";

        /// <summary>
        /// Four tutorial pages, each with a title, a description and a sub description; the words
        /// one to four number the pages in the key.
        /// </summary>
        public const string s_tutorial_one_title = "s_tutorial_one_title";
        public const string s_tutorial_one_description = "s_tutorial_one_description";
        public const string s_tutorial_one_sub_description = "s_tutorial_one_sub_description";
        public const string s_tutorial_two_title = "s_tutorial_two_title";
        public const string s_tutorial_two_description = "s_tutorial_two_description";
        public const string s_tutorial_two_sub_description = "s_tutorial_two_sub_description";
        public const string s_tutorial_three_title = "s_tutorial_three_title";
        public const string s_tutorial_three_description = "s_tutorial_three_description";
        public const string s_tutorial_three_sub_description = "s_tutorial_three_sub_description";
        public const string s_tutorial_four_title = "s_tutorial_four_title";
        public const string s_tutorial_four_description = "s_tutorial_four_description";
        public const string s_tutorial_four_sub_description = "s_tutorial_four_sub_description";
    }
}
