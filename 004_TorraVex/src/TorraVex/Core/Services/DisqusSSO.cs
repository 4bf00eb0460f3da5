/*
 * Builds the signed single-sign-on string that CreateFormRequest sends as remote_auth. GetPayload
 * serializes user fields to JSON, and LogoutUser serializes an empty object. Both pass through
 * Build, which base64-encodes the JSON, appends a Unix timestamp and signs both with HMAC-SHA1
 * keyed by the forum's primary credential.
 */
using System;
using System.Text;
using Android.App;
using Android.Runtime;
using Android.Widget;
using Newtonsoft.Json;
using System.Security.Cryptography;
using AdCallbacks;

namespace TorraVex.Core.Services
{
    /// <summary>
    /// DisqusSSO
    /// See http://help.disqus.com/customer/portal/articles/236206
    /// </summary>
    public static class DisqusSSO
    {
        /// <summary>
        /// Return the payload to be sent to disqus
        /// </summary>
        public static string GetPayload(
            string userId,
            string userName,
            string userEmail,
            string avatarUrl = "",
            string websiteUrl = "")
        {
            // The anonymous type's property names become the JSON keys. avatar and url default to
            // empty strings.
            var userInfoObject = new
            {
                id = userId,
                username = userName,
                email = userEmail,
                avatar = avatarUrl,
                url = websiteUrl
            };

            string jsonString = JsonConvert.SerializeObject(userInfoObject);
            var message = Build(jsonString);

            return message;
        }

        public static string LogoutUser()
        {
            // An empty anonymous object serializes as "{}", which Build encodes as "e30=".
            var jsonString = new
            {

            };
            var jsonString1 = JsonConvert.SerializeObject(jsonString);

            return Build(jsonString1);
        }

        /// <summary>
        /// Build the message for disqus
        /// </summary>
        private static String Build(string jsonString)
        {
            byte[] messageBytes = System.Text.Encoding.UTF8.GetBytes(jsonString);

            string encodedMessage = Convert.ToBase64String(messageBytes);

            // The timestamp is whole seconds since the Unix epoch, taken from UTC, and it is sent
            // alongside the signature.
            TimeSpan timestamp = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0);
            String seconds = Convert.ToInt32(timestamp.TotalSeconds).ToString();

            // The signed text is the base64 message, one space, then the seconds. The returned
            // string has to use the same pieces in the same order for the signature to match.
            byte[] data = System.Text.Encoding.ASCII.GetBytes(encodedMessage + " " + seconds);
            byte[] key = System.Text.Encoding.ASCII.GetBytes(AppSettings2.ForumSettings.PrimaryCredential);

            var hashor = new HMACSHA1(key);
            var hmac = hashor.ComputeHash(data);
            // The result has the form "message signature timestamp", separated by single spaces.
            return encodedMessage + " " + ToHexString(hmac) + " " + seconds;
        }

        private static string ToHexString(byte[] array)
        {
            // Each byte becomes two lowercase hex digits, so 0x0A gives "0a", and the 20-byte
            // HMAC-SHA1 gives 40 characters.
            string hex = "";
            for (int i = 0; i < array.Length; i++)
                hex += array[i].ToString("x2");
            return hex;
        }
    }
}
