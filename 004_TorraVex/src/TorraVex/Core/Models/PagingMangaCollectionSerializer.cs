/*
 * Connects PagingMangaCollection to ModelSerializer's headered format, with its Guid read from
 * StringTable.
 */
namespace TorraVex.Core.Models
{
	public class PagingMangaCollectionSerializer : ModelSerializer<PagingMangaCollection>
	{
		public PagingMangaCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(17558);
			}
		}
	}
}
