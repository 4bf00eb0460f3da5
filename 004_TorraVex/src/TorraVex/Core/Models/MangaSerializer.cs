/*
 * Connects Manga to ModelSerializer's file format, with its Guid from StringTable.
 */
namespace TorraVex.Core.Models
{
	public class MangaSerializer : ModelSerializer<Manga>
	{
		public MangaSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(17704);
			}
		}
	}
}
