/*
 * Holds the id and name of a Facebook location nested inside FacebookUser.
 */
namespace TorraVex.Core.Models.Facebook
{
	public class FacebookLocation
	{
		public long Id
		{
			set;
			get;
		}

		public string Name
		{
			set;
			get;
		}

		public FacebookLocation()
		{
		}
	}
}
