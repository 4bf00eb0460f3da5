namespace TorraVex.Core.Services
{
    /// <summary>
    /// Keys of the button texts of messages shown to the user (the key that the locale service
    /// resolves, not the text).
    /// </summary>
    public static class LocaleId
    {
        public const string MessageToUser_OK = "MessageToUser_OK";
        public const string MessageToUser_Cancel = "MessageToUser_Cancel";
        public const string MessageToUser_ReadMore = "MessageToUser_ReadMore";
        public const string MessageToUser_Update = "MessageToUser_Update";
        public const string MessageToUser_IgnoreForever = "MessageToUser_IgnoreForever";
    }
}
