/*
 * Connects SourceMangaCollection to ModelSerializer's headered format, with its Guid read from
 * StringTable.
 */
namespace TorraVex.Core.Models
{
	public class SourceMangaCollectionSerializer : ModelSerializer<SourceMangaCollection>
	{
		public SourceMangaCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(17777);
			}
		}
	}
}
