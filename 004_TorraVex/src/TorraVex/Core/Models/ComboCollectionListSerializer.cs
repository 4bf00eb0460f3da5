/*
 * Connects ComboCollectionList to ModelSerializer's headered format, with its Guid read from
 * StringTable.
 */
namespace TorraVex.Core.Models
{
	public class ComboCollectionListSerializer : ModelSerializer<ComboCollectionList>
	{
		public ComboCollectionListSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(18069);
			}
		}
	}
}
