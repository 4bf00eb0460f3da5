/*
 * Connects ChapterDownloadStatuses to ModelSerializer's headered format, with its Guid taken from
 * a StringTable entry.
 */
namespace TorraVex.Core.Models
{
	public class ChapterDownloadStatusesSerializer : ModelSerializer<TorraVex.Core.Services.ChapterDownloadStatuses>
	{
		public ChapterDownloadStatusesSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(18580);
			}
		}
	}
}
