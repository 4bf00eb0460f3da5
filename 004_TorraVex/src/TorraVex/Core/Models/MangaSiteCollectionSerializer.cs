/*
 * Connects MangaSiteCollection to ModelSerializer's headered format, with its Guid read from
 * StringTable.
 */
namespace TorraVex.Core.Models
{
	public class MangaSiteCollectionSerializer : ModelSerializer<MangaSiteCollection>
	{
		public MangaSiteCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(18507);
			}
		}
	}
}
