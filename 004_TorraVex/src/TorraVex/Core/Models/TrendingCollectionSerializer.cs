/*
 * Connects TrendingCollection to ModelSerializer's headered format, with its Guid read from
 * StringTable.
 */
namespace TorraVex.Core.Models
{
	public class TrendingCollectionSerializer : ModelSerializer<TrendingCollection>
	{
		public TrendingCollectionSerializer()
		{

		}

		public override string Guid
		{
			get
			{
				return AdCallbacks.StringTable.GetString(18215);
			}
		}
	}
}
