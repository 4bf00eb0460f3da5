/*
 * Wraps an integer key for a stored parameter, starting at zero.
 */
namespace TorraVex.Core.Services
{
	public class ParameterKey
	{
		public ParameterKey()
		{
			this.Key = 0;
		}
		public int Key { get; set; }
	}
}
