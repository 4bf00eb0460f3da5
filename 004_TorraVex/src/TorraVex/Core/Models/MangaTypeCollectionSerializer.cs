/*
 * Connects MangaTypeCollection to ModelSerializer's headered format, with its Guid read from
 * StringTable.
 */
namespace TorraVex.Core.Models
{
	public class MangaTypeCollectionSerializer : ModelSerializer<MangaTypeCollection>
	{
		public MangaTypeCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(18434);
			}
		}
	}
}
