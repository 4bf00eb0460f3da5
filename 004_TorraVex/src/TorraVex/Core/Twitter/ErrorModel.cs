/*
 * Models a Twitter API error list. Message and NeedToReLogin look only at the first entry. A null
 * or empty list gives a null message and no re-login.
 */
using System;
using TorraVex.Core.Models;

namespace TorraVex.Core.Twitter
{
	public class TwitterErrorDetail
	{
		public Int32 Code { get; set; }
		public String Message { get; set; }
	}

	public class TwitterError : ISocialError
	{
		public TwitterErrorDetail[] Errors { get; set; }

		#region ISocialError implementation

		public string Message {
			get {
				if (Errors != null && Errors.Length > 0) {
					return Errors [0].Message;
				}

				return null;
			}
		}

		public bool NeedToReLogin ()
		{
			if (Errors != null && Errors.Length > 0) {
				return Errors [0].Code == 89;
			}

			return false;
		}

		#endregion
	}
}
