namespace PortableRest
{
    /// <summary>
    /// Allows you to specify how a parameter should be encoded
    /// </summary>
    public enum ParameterEncoding
    {
        /// <summary>
        /// Base64 encoding
        /// </summary>
        Base64,

        /// <summary>
        /// Byte array
        /// </summary>
        ByteArray,

        /// <summary>
        /// HTTP Url encoded
        /// </summary>
        UriEncoded,

        /// <summary>
        /// Do not encode the parameter
        /// </summary>
        Unencoded
    }
}
