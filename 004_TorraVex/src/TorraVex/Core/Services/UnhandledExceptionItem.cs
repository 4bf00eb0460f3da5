/*
 * Exception record holding the type name, the full text and the user id.
 */
namespace TorraVex.Core.Services
{
	public class UnhandledExceptionItem
	{
		public UnhandledExceptionItem ()
		{
		}

		public int UserId { get; set; }

		public string Type { get; set; }

		public string Desc { get; set; }
	}
}
