/*
 * Connects Chapter to ModelSerializer's file format, with its Guid from StringTable.
 */
namespace TorraVex.Core.Models
{
	public class ChapterSerializer : ModelSerializer<Chapter>
	{
		public ChapterSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(17996);
			}
		}
	}
}
