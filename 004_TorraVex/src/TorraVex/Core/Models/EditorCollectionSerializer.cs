/*
 * Connects EditorCollection to ModelSerializer's file format, with a Guid taken from StringTable.
 */
namespace TorraVex.Core.Models
{
	public class EditorCollectionSerializer : ModelSerializer<EditorCollection>
	{
		public EditorCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(18142);
			}
		}
	}
}
