/*
 * Connects BannerCollection to ModelSerializer's file format, with a Guid taken from StringTable.
 */
namespace TorraVex.Core.Models
{
	public class BannerCollectionSerializer : ModelSerializer<BannerCollection>
	{
		public BannerCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(18288);
			}
		}
	}
}
