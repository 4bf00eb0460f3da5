/*
 * Wraps a deserialized Facebook error body as an ISocialError and copes with a missing Error
 * object.
 */
namespace TorraVex.Core.Models.Facebook
{
	public class FacebookErrorResponse : ISocialError
	{
		public TorraVex.Core.Models.Facebook.FacebookError Error
		{
			set;
			get;
		}

		/// <summary>
		/// Re-login is requested only when Type equals one fixed StringTable entry, and never when
		/// Error is null.
		/// </summary>
		public bool NeedToReLogin()
		{
			if (this.Error != null)
			{
				return this.Error.Type == AdCallbacks.StringTable.GetString(18653);
			}
			return false;
		}

		public string Message
		{
			get
			{
				if (this.Error == null)
				{
					return AdCallbacks.StringTable.GetString(18682);
				}
				return this.Error.Message;
			}
		}

		public FacebookErrorResponse()
		{
		}
	}
}
