/*
 * Builds tokens of the form "base64 signature timestamp". The JSON is UTF-8 encoded and then
 * Base64 encoded, and a Unix timestamp in seconds is added. The ASCII bytes of "base64 timestamp"
 * are signed with HMAC-SHA1, keyed by the ASCII bytes of a credential from AppSettings2.
 * GetPayload signs the user fields and LogoutUser signs an empty object. GenerateSimplePayload
 * only Base64-encodes its input and adds no signature.
 */
using System;
using System.Security.Cryptography;
using System.Text;

using Newtonsoft.Json;

using AdCallbacks;

namespace TorraVex.Core.Services
{
	public static class CommentSSO
	{
		/// <summary>
		/// Builds the sign-in token: the user fields as JSON, Base64 encoded with an HMAC-SHA1 signature and timestamp.
		/// </summary>
		public static string GetPayload (string userId, string userName, string userEmail, string avatarUrl = "", string websiteUrl = "")
		{
			var data = new {
				id = userId,
				username = userName,
				email = userEmail,
				avatar = avatarUrl,
				url = websiteUrl
			};
			var json = JsonConvert.SerializeObject (data);
			// The user JSON goes through the same signing helper that LogoutUser uses.
			var message = GenerateLogoutPayload (json);
			return message;
		}

		public static string GenerateSimplePayload (string data)
		{
			var jsonBytes = Encoding.UTF8.GetBytes (data);
			var message = Convert.ToBase64String (jsonBytes);
			return message;
		}

		public static string LogoutUser ()
		{
			// An empty anonymous object serializes to "{}".
			var data = new { };
			var json = JsonConvert.SerializeObject (data);
			return GenerateLogoutPayload (json);
		}

		private static string GenerateLogoutPayload (string data)
		{
			var jsonBytes = Encoding.UTF8.GetBytes (data);
			var base64 = Convert.ToBase64String (jsonBytes);
			// These are the seconds elapsed since the Unix epoch; Convert.ToInt32 rounds away the
			// fractional part.
			var timeSpan = DateTime.UtcNow - new DateTime (1970, 1, 1, 0, 0, 0);
			var timeStamp = Convert.ToInt32 (timeSpan.TotalSeconds).ToString ();
			// The signature covers both the Base64 body and the timestamp, so a verifier needs the
			// same "base64 timestamp" string to check it.
			var unsignedHash = Encoding.ASCII.GetBytes (base64 + " " + timeStamp);
			var bytes = Encoding.ASCII.GetBytes (AppSettings2.ForumSettings.PrimaryCredential);
			HMACSHA1 sha1 = new HMACSHA1 (bytes);
			var hash = sha1.ComputeHash (unsignedHash);
			return base64 + " " + BitConverter (hash) + " " + timeStamp;
		}

		/// <summary>
		/// Writes each byte as two lowercase hex digits, so the 20-byte HMAC-SHA1 hash becomes 40
		/// characters.
		/// </summary>
		private static string BitConverter (byte[] hash)
		{
			var result = "";
			for (int i = 0; i < hash.Length; i++) {
				result += hash [i].ToString ("x2");
			}
			return result;
		}
	}
}
