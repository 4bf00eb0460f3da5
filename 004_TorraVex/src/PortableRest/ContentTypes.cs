namespace PortableRest
{
    /// <summary>
    /// Content types used throughout Portable.Rest
    /// </summary>
    public enum ContentTypes
    {
        /// <summary>
        /// URL Encoded Form - x-www-form-urlencoded
        /// </summary>
        FormUrlEncoded,

        /// <summary>
        /// Byte Array - application/octet-stream
        /// </summary>
        ByteArray,

        /// <summary>
        /// JSON formatted content - application/json
        /// </summary>
        Json,

        /// <summary>
        /// XML formatted content - application/xml
        /// </summary>
        Xml
    }
}
