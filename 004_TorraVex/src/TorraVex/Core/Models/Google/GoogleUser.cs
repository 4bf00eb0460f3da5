/*
 * Holds a Google profile read by Newtonsoft.Json. JsonProperty maps the snake_case fields, and the
 * other properties rely on the serializer's default case-insensitive name matching.
 */
using System;
using Newtonsoft.Json;

namespace TorraVex.Core.Models.Google
{
	public class GoogleUser : ISocialUser
	{
		public String Id { get; set; }

		public String Email { get; set; }

		[JsonProperty ("verified_email")]
		public bool VerifiedEmail { get; set; }

		public String Name { get; set; }

		[JsonProperty ("given_name")]
		public String GivenName { get; set; }

		[JsonProperty ("family_name")]
		public String FamilyName { get; set; }

		public String Link { get; set; }

		public String Picture { get; set; }

		public String Gender { get; set; }
	}
}
