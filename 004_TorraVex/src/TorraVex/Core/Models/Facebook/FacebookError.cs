/*
 * Carries the fields of a Facebook error object, and maps error_subcode explicitly because that
 * JSON key is snake-case.
 */
namespace TorraVex.Core.Models.Facebook
{
	public class FacebookError
	{
		public string Message
		{
			set;
			get;
		}

		public string Type
		{
			set;
			get;
		}

		public int Code
		{
			set;
			get;
		}

		[Newtonsoft.Json.JsonProperty("error_subcode")]
		public int ErrorSubcode
		{
			set;
			get;
		}

		public FacebookError()
		{
		}
	}
}
