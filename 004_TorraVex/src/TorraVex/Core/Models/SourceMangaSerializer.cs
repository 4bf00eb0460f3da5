/*
 * Connects SourceManga to ModelSerializer's file format, with a Guid taken from StringTable.
 */
namespace TorraVex.Core.Models
{
	public class SourceMangaSerializer : ModelSerializer<SourceManga>
	{
		public SourceMangaSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(17850);
			}
		}
	}
}
