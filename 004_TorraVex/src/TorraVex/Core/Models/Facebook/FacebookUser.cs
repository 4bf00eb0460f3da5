/*
 * Holds a Facebook user profile, filled from JSON and exposed as an ISocialUser.
 */
namespace TorraVex.Core.Models.Facebook
{
	public class FacebookUser : ISocialUser
	{
		public string Id
		{
			set;
			get;
		}

		public string Name
		{
			set;
			get;
		}

		public string Username
		{
			set;
			get;
		}

		public string Gender
		{
			set;
			get;
		}

		public string Locale
		{
			set;
			get;
		}

		public string Link
		{
			set;
			get;
		}

		/// <summary>
		/// Snake-case keys are mapped explicitly here and on LastName and UpdatedTime, while the
		/// other properties rely on Newtonsoft's case-insensitive name matching.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("first_name")]
		public string FirstName
		{
			set;
			get;
		}

		[Newtonsoft.Json.JsonProperty("last_name")]
		public string LastName
		{
			set;
			get;
		}

		public string Timezone
		{
			set;
			get;
		}

		public bool Verified
		{
			set;
			get;
		}

		[Newtonsoft.Json.JsonProperty("updated_time")]
		public string UpdatedTime
		{
			set;
			get;
		}

		/// <summary>
		/// This nested object stays null when the JSON carries no location.
		/// </summary>
		public TorraVex.Core.Models.Facebook.FacebookLocation Location
		{
			set;
			get;
		}

		public FacebookUser()
		{
		}
	}
}
