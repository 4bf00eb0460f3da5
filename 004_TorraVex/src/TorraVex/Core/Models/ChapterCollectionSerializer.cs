/*
 * Connects ChapterCollection to ModelSerializer's headered format, with its Guid read from
 * StringTable.
 */
namespace TorraVex.Core.Models
{
	public class ChapterCollectionSerializer : ModelSerializer<ChapterCollection>
	{
		public ChapterCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(17923);
			}
		}
	}
}
