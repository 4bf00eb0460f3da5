/*
 * Connects GenreCollection to ModelSerializer's file format, with a Guid taken from StringTable.
 */
namespace TorraVex.Core.Models
{
	public class GenreCollectionSerializer : ModelSerializer<GenreCollection>
	{
		public GenreCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(18361);
			}
		}
	}
}
