/*
 * Models a Google API error body. NeedToReLogin treats a Code of 401 as meaning the user must sign
 * in again.
 */
using System;

namespace TorraVex.Core.Models.Google
{
	public class GoogleErrorDetail
	{
		public String Reason { get; set; }
		public String Message { get; set; }
	}

	public class GoogleError : ISocialError
	{
		public Int32 Code { get; set; }
		public String Message { get; set; }
		public GoogleErrorDetail[] Errors { get; set; }

		public bool NeedToReLogin ()
		{
			return Code == 401;
		}
	}
}
