/*
 * Connects MangaCollection to ModelSerializer's file format, with its Guid read from StringTable.
 */
namespace TorraVex.Core.Models
{
	public class MangaCollectionSerializer : ModelSerializer<MangaCollection>
	{
		public MangaCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(17631);
			}
		}
	}
}
